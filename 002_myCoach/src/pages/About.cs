/*
 * A page control that shows the program name, a short description, and the version read from
 * Application.ProductVersion.
 */
namespace myCoach.pages
{
	using System;
	using System.Windows.Forms;

	public class About : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblText;

		public About()
		{
			InitializeComponent();
			lblVersion.Text = "Version " + Application.ProductVersion;
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblTitle.Location = new System.Drawing.Point(24, 24);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(400, 40);
			this.lblTitle.Text = "myCoach";
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(24, 72);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(400, 20);
			this.lblVersion.Text = "Version";
			// 
			// lblText
			// 
			this.lblText.Location = new System.Drawing.Point(24, 104);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(400, 80);
			this.lblText.Text = "Your personal training coach: training plans and their exercises, a journal of your results, body measurements, graphs, a calendar, sports news and a sports blog.";
			// 
			// About
			// 
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblText);
			this.Name = "About";
			this.Size = new System.Drawing.Size(460, 220);
			this.ResumeLayout(false);
		}
	}
}
