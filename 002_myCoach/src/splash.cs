/*
 * Start-up window showing the product name and version; the timer's Tick and clicks on the form or
 * either label all run splash_Click, which removes the window.
 */
namespace myCoach
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Start-up screen, shown modeless; it closes itself after three seconds or on a click.
	/// </summary>
	public class splash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Timer timerClose;
		private System.ComponentModel.IContainer components;

		public splash()
		{
			InitializeComponent();
			// Replaces the placeholder text "Version" that InitializeComponent set.
			lblVersion.Text = "Version " + Application.ProductVersion;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.timerClose = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblTitle.Location = new System.Drawing.Point(16, 40);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(328, 48);
			this.lblTitle.Text = "myCoach";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTitle.Click += new System.EventHandler(this.splash_Click);
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(16, 104);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(328, 24);
			this.lblVersion.Text = "Version";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblVersion.Click += new System.EventHandler(this.splash_Click);
			// 
			// timerClose
			// 
			this.timerClose.Enabled = true;
			this.timerClose.Interval = 3000;
			this.timerClose.Tick += new System.EventHandler(this.splash_Click);
			// 
			// splash
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(360, 160);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "myCoach";
			this.Click += new System.EventHandler(this.splash_Click);
			this.ResumeLayout(false);
		}

		private void splash_Click(object sender, EventArgs e)
		{
			// Stopping the timer first keeps a later Tick from running this again.
			timerClose.Enabled = false;
			// Dispose, not Close: Mono ignores Close on a form disabled by a modal dialog (the wizard or login).
			Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
