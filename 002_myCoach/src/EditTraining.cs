/*
 * Dialog that collects one name: OK and Cancel set DialogResult, Enter and Esc press them, and the
 * caller reads the public txtTraining afterwards.
 */
namespace myCoach
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Asks for the name of a new training.
	/// </summary>
	public class EditTraining : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTraining;
		public System.Windows.Forms.TextBox txtTraining;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public EditTraining()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblTraining = new System.Windows.Forms.Label();
			this.txtTraining = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblTraining.Location = new System.Drawing.Point(12, 12);
			this.lblTraining.Name = "lblTraining";
			this.lblTraining.Size = new System.Drawing.Size(260, 16);
			this.lblTraining.Text = "Name of the new training:";
			this.txtTraining.Location = new System.Drawing.Point(12, 32);
			this.txtTraining.Name = "txtTraining";
			this.txtTraining.Size = new System.Drawing.Size(260, 20);
			this.txtTraining.TabIndex = 0;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(116, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(197, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(284, 99);
			this.Controls.Add(this.lblTraining);
			this.Controls.Add(this.txtTraining);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditTraining";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New training";
			this.ResumeLayout(false);
		}
	}
}
