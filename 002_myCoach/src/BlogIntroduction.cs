namespace myCoach
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Edits the introduction shown on the blog.
	/// </summary>
	public class BlogIntroduction : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtIntroduction;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public BlogIntroduction()
		{
			InitializeComponent();
		}

		public string IntroductionText
		{
			get { return txtIntroduction.Text; }
			set { txtIntroduction.Text = value; }
		}

		private void InitializeComponent()
		{
			this.txtIntroduction = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtIntroduction
			// 
			this.txtIntroduction.AcceptsReturn = true;
			this.txtIntroduction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtIntroduction.Location = new System.Drawing.Point(8, 8);
			this.txtIntroduction.Multiline = true;
			this.txtIntroduction.Name = "txtIntroduction";
			this.txtIntroduction.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtIntroduction.Size = new System.Drawing.Size(376, 200);
			this.txtIntroduction.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(228, 216);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(309, 216);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// BlogIntroduction
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 248);
			this.Controls.Add(this.txtIntroduction);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BlogIntroduction";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Blog introduction";
			this.ResumeLayout(false);
		}
	}
}
