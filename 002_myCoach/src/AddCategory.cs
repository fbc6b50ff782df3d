/*
 * A fixed dialog asks for a category name and its unit. OK and Cancel close it with their
 * DialogResult, and Enter and Escape press them.
 */
namespace myCoach
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Name and unit of a new custom statistic.
	/// </summary>
	public class AddCategory : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCategory;
		private System.Windows.Forms.Label lblUnit;
		/// <summary>
		/// Public, so the code that shows the dialog can read both boxes after OK.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxCategory;
		public System.Windows.Forms.TextBox textBoxUnit;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public AddCategory()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblCategory = new System.Windows.Forms.Label();
			this.lblUnit = new System.Windows.Forms.Label();
			this.textBoxCategory = new System.Windows.Forms.TextBox();
			this.textBoxUnit = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCategory
			// 
			this.lblCategory.Location = new System.Drawing.Point(8, 11);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.Size(72, 16);
			this.lblCategory.Text = "Category";
			// 
			// textBoxCategory
			// 
			this.textBoxCategory.Location = new System.Drawing.Point(88, 8);
			this.textBoxCategory.Name = "textBoxCategory";
			this.textBoxCategory.Size = new System.Drawing.Size(160, 20);
			this.textBoxCategory.TabIndex = 0;
			// 
			// lblUnit
			// 
			this.lblUnit.Location = new System.Drawing.Point(8, 39);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Size = new System.Drawing.Size(72, 16);
			this.lblUnit.Text = "Unit";
			// 
			// textBoxUnit
			// 
			this.textBoxUnit.Location = new System.Drawing.Point(88, 36);
			this.textBoxUnit.Name = "textBoxUnit";
			this.textBoxUnit.Size = new System.Drawing.Size(160, 20);
			this.textBoxUnit.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(92, 68);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(173, 68);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// AddCategory
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(256, 100);
			this.Controls.Add(this.lblCategory);
			this.Controls.Add(this.textBoxCategory);
			this.Controls.Add(this.lblUnit);
			this.Controls.Add(this.textBoxUnit);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddCategory";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New category";
			this.ResumeLayout(false);
		}
	}
}
