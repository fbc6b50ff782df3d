/*
 * A fixed, always-on-top window with an indeterminate progress bar. Both the Cancel button and
 * closing the window set the flag, so Cancelled also reads true after Finished, because Close
 * raises Closing.
 */
namespace myCoach.pages
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Modeless progress window of unknown length with a Cancel button. The caller polls
	/// Cancelled and ends it with Finished.
	/// </summary>
	public class Progress : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.ProgressBar pbProgress;
		private System.Windows.Forms.Button btnCancel;
		private bool cancelled = false;

		public Progress()
		{
			InitializeComponent();
		}

		public string Title
		{
			set { Text = value; }
		}

		public string Status
		{
			set { lblStatus.Text = value; }
		}

		public bool Cancelled
		{
			get { return cancelled; }
		}

		public void ProgressOneStep()
		{
			// Wraps from Maximum (10) back to 0, so the bar shows activity, not an amount.
			pbProgress.Value = pbProgress.Value == pbProgress.Maximum ? 0 : pbProgress.Value + 1;
		}

		public void Finished()
		{
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			cancelled = true;
			btnCancel.Enabled = false;
		}

		private void Progress_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			cancelled = true;
		}

		private void InitializeComponent()
		{
			this.lblStatus = new System.Windows.Forms.Label();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblStatus.Location = new System.Drawing.Point(12, 12);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(300, 16);
			this.pbProgress.Location = new System.Drawing.Point(12, 34);
			this.pbProgress.Maximum = 10;
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(300, 20);
			this.btnCancel.Location = new System.Drawing.Point(237, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.ClientSize = new System.Drawing.Size(324, 99);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.pbProgress);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Progress";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Progress";
			this.TopMost = true;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Progress_Closing);
			this.ResumeLayout(false);
		}
	}
}
