/*
 * Lists the designs the blog service returns and shows the preview of the selected one. bs must be
 * set before the form loads, because Load calls it. images holds the previews in the same order as
 * the list.
 */
namespace myCoach
{
	using System;
	using System.Windows.Forms;
	using CoachLib;

	/// <summary>
	/// Lists the designs the blog service offers, with their previews; Design is the chosen name.
	/// </summary>
	public class BlogDesign : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lstDesigns;
		private System.Windows.Forms.PictureBox picPreview;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public myCoach.myCoachBlogService.blogSrv bs = null;
		private string[] images = new string[0];

		public BlogDesign()
		{
			InitializeComponent();
		}

		public string Design
		{
			get { return lstDesigns.SelectedItem == null ? "" : lstDesigns.SelectedItem.ToString(); }
		}

		private void BlogDesign_Load(object sender, System.EventArgs e)
		{
			lstDesigns.Items.AddRange(bs.GetDesigns(out images));
			// IndexOf gives -1 when the saved design is not offered, so the first design is picked
			// instead. An empty list leaves OK disabled.
			int current = lstDesigns.Items.IndexOf(UsersettingsManager.GetInstance().US.Design);
			if (lstDesigns.Items.Count > 0)
				lstDesigns.SelectedIndex = current > -1 ? current : 0;
		}

		private void lstDesigns_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// images[i] is the preview of list item i, stored as a string, turned into bytes and
			// then into an image.
			picPreview.Image = ImageWorker.ImageFromByteArray(ImageWorker.ArrayFromString(images[lstDesigns.SelectedIndex]));
			btnOK.Enabled = true;
		}

		private void InitializeComponent()
		{
			this.lstDesigns = new System.Windows.Forms.ListBox();
			this.picPreview = new System.Windows.Forms.PictureBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// lstDesigns
			// 
			this.lstDesigns.Location = new System.Drawing.Point(8, 8);
			this.lstDesigns.Name = "lstDesigns";
			this.lstDesigns.Size = new System.Drawing.Size(160, 199);
			this.lstDesigns.TabIndex = 0;
			this.lstDesigns.SelectedIndexChanged += new System.EventHandler(this.lstDesigns_SelectedIndexChanged);
			// 
			// picPreview
			// 
			this.picPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picPreview.Location = new System.Drawing.Point(176, 8);
			this.picPreview.Name = "picPreview";
			this.picPreview.Size = new System.Drawing.Size(208, 199);
			this.picPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPreview.TabStop = false;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(228, 216);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(309, 216);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// BlogDesign
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 248);
			this.Controls.Add(this.lstDesigns);
			this.Controls.Add(this.picPreview);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BlogDesign";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Blog design";
			this.Load += new System.EventHandler(this.BlogDesign_Load);
			((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
