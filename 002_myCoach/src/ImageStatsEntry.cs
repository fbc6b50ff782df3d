/*
 * Dialog for choosing a picture and its notes. Browse fills the read-only path box, and every
 * change to that text reloads the preview. OK stays disabled until a picture has loaded. Callers
 * set and read Path and Notes, which go straight to the text boxes.
 */
namespace myCoach
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// Picks a picture file, with a preview, and its notes.
	/// </summary>
	public class ImageStatsEntry : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox picPreview;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Label lblNotes;
		private System.Windows.Forms.TextBox txtNotes;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.OpenFileDialog openFileDlg;

		public ImageStatsEntry()
		{
			InitializeComponent();
		}

		public string Path
		{
			get { return txtPath.Text; }
			set { txtPath.Text = value; }
		}

		public string Notes
		{
			get { return txtNotes.Text; }
			set { txtNotes.Text = value; }
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			if (openFileDlg.ShowDialog(this) == DialogResult.OK)
				txtPath.Text = openFileDlg.FileName;
		}

		private void txtPath_TextChanged(object sender, System.EventArgs e)
		{
			// Read through a stream: GDI+ under Mono can't open paths written with backslashes.
			try {
				picPreview.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(txtPath.Text)));
			} catch (Exception) {
				picPreview.Image = null;
			}
			// Any read or decode failure, including an empty or missing path, leaves Image null
			// and so keeps OK disabled.
			btnOK.Enabled = picPreview.Image != null;
		}

		private void InitializeComponent()
		{
			this.picPreview = new System.Windows.Forms.PictureBox();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.lblNotes = new System.Windows.Forms.Label();
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// picPreview
			// 
			this.picPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picPreview.Location = new System.Drawing.Point(8, 8);
			this.picPreview.Name = "picPreview";
			this.picPreview.Size = new System.Drawing.Size(320, 240);
			this.picPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// txtPath
			// 
			this.txtPath.Location = new System.Drawing.Point(8, 256);
			this.txtPath.Name = "txtPath";
			this.txtPath.ReadOnly = true;
			this.txtPath.Size = new System.Drawing.Size(232, 20);
			this.txtPath.TabIndex = 0;
			this.txtPath.TextChanged += new System.EventHandler(this.txtPath_TextChanged);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(248, 254);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(80, 23);
			this.btnBrowse.TabIndex = 1;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblNotes
			// 
			this.lblNotes.Location = new System.Drawing.Point(8, 284);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Size = new System.Drawing.Size(100, 16);
			this.lblNotes.Text = "Notes";
			// 
			// txtNotes
			// 
			this.txtNotes.AcceptsReturn = true;
			this.txtNotes.Location = new System.Drawing.Point(8, 302);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNotes.Size = new System.Drawing.Size(320, 80);
			this.txtNotes.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(172, 392);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(253, 392);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// openFileDlg
			// 
			this.openFileDlg.Filter = "Pictures (*.jpg;*.jpeg;*.png;*.gif;*.bmp)|*.jpg;*.jpeg;*.png;*.gif;*.bmp|All files (*.*)|*.*";
			this.openFileDlg.Title = "Picture";
			// 
			// ImageStatsEntry
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(336, 424);
			this.Controls.Add(this.picPreview);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.lblNotes);
			this.Controls.Add(this.txtNotes);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImageStatsEntry";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Picture";
			this.ResumeLayout(false);
		}
	}
}
