/*
 * Shows a fixed, centred dialog with a single label and ties its Closing event to the public
 * CanClose flag.
 */
namespace myCoach
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Modeless "please wait" window; it refuses to close while CanClose is false.
	/// </summary>
	public class Downloading : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblWait;
		/// <summary>
		/// Starts true, so the window closes normally until a caller sets it to false.
		/// </summary>
		public bool CanClose = true;

		public Downloading()
		{
			InitializeComponent();
		}

		private void Downloading_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = !CanClose;
		}

		private void InitializeComponent()
		{
			this.lblWait = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.lblWait.Location = new System.Drawing.Point(12, 20);
			this.lblWait.Name = "lblWait";
			this.lblWait.Size = new System.Drawing.Size(260, 20);
			this.lblWait.Text = "Downloading, please wait...";
			this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ClientSize = new System.Drawing.Size(284, 60);
			this.Controls.Add(this.lblWait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Downloading";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "myCoach";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Downloading_Closing);
			this.ResumeLayout(false);
		}
	}
}
