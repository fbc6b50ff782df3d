/*
 * Dialog that edits a list of title and address pairs. The caller sets LinkCollection to fill the
 * list and reads it back after OK, when the list is joined into one string again. Add and Remove
 * change only the list view.
 */
namespace myCoach
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Edits the links shown on the blog, kept as "Title#Url~Title#Url~".
	/// </summary>
	public class Links : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lstLinks;
		private System.Windows.Forms.ColumnHeader colTitle;
		private System.Windows.Forms.ColumnHeader colUrl;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblUrl;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.TextBox txtUrl;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Links()
		{
			InitializeComponent();
		}

		public string LinkCollection
		{
			get
			{
				// Each item becomes Title#Url~, so the pairs A/x and B/y give A#x~B#y~ and an
				// empty list gives an empty string.
				string links = "";
				foreach (ListViewItem item in lstLinks.Items)
					links += item.Text + "#" + item.SubItems[1].Text + "~";
				return links;
			}
			set
			{
				lstLinks.Items.Clear();
				foreach (string link in value.Split('~'))
				{
					string[] parts = link.Split('#');
					// Skips pieces that do not split into exactly two parts, such as the empty
					// piece after the final '~'.
					if (parts.Length == 2)
						lstLinks.Items.Add(new ListViewItem(parts));
				}
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// '#' and '~' separate the stored links, so they cannot be part of one.
			string title = txtTitle.Text.Replace("#", "").Replace("~", "").Trim();
			string url = txtUrl.Text.Replace("#", "").Replace("~", "").Trim();
			// Checked after stripping and trimming, so input made only of separators or spaces
			// adds nothing and the boxes keep their text.
			if (title == "" || url == "")
				return;
			lstLinks.Items.Add(new ListViewItem(new string[] { title, url }));
			txtTitle.Text = "";
			txtUrl.Text = "";
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			foreach (ListViewItem item in lstLinks.SelectedItems)
				lstLinks.Items.Remove(item);
		}

		private void InitializeComponent()
		{
			this.lstLinks = new System.Windows.Forms.ListView();
			this.colTitle = new System.Windows.Forms.ColumnHeader();
			this.colUrl = new System.Windows.Forms.ColumnHeader();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblUrl = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.txtUrl = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstLinks
			// 
			this.lstLinks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colTitle,
			this.colUrl});
			this.lstLinks.FullRowSelect = true;
			this.lstLinks.HideSelection = false;
			this.lstLinks.Location = new System.Drawing.Point(8, 8);
			this.lstLinks.Name = "lstLinks";
			this.lstLinks.Size = new System.Drawing.Size(376, 160);
			this.lstLinks.TabIndex = 0;
			this.lstLinks.View = System.Windows.Forms.View.Details;
			// 
			// colTitle
			// 
			this.colTitle.Text = "Title";
			this.colTitle.Width = 120;
			// 
			// colUrl
			// 
			this.colUrl.Text = "Address";
			this.colUrl.Width = 250;
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(8, 179);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(64, 20);
			this.lblTitle.Text = "Title:";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(72, 176);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(216, 20);
			this.txtTitle.TabIndex = 1;
			// 
			// lblUrl
			// 
			this.lblUrl.Location = new System.Drawing.Point(8, 207);
			this.lblUrl.Name = "lblUrl";
			this.lblUrl.Size = new System.Drawing.Size(64, 20);
			this.lblUrl.Text = "Address:";
			// 
			// txtUrl
			// 
			this.txtUrl.Location = new System.Drawing.Point(72, 204);
			this.txtUrl.Name = "txtUrl";
			this.txtUrl.Size = new System.Drawing.Size(216, 20);
			this.txtUrl.TabIndex = 2;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(296, 175);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(88, 23);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(296, 203);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(88, 23);
			this.btnRemove.TabIndex = 4;
			this.btnRemove.Text = "Remove";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(228, 240);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(309, 240);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			// 
			// Links
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 272);
			this.Controls.Add(this.lstLinks);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.lblUrl);
			this.Controls.Add(this.txtUrl);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Links";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Blog links";
			this.ResumeLayout(false);
		}
	}
}
