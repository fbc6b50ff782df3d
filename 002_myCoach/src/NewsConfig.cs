/*
 * Dialog that edits the signed-in user's FeedSources through the shared settings, so changes apply
 * at once and Close only ends the dialog. The list holds the FeedSourceItem objects themselves.
 * Ticking an item writes its Selected flag, and selecting one copies its fields into the text
 * boxes. Add builds a new item from the boxes, and Remove drops it from the table and the list and
 * deletes the matching .xml file under news.
 */
namespace myCoach
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using CoachLib;

	/// <summary>
	/// Lists the user's feed sources; ticked feeds are the ones Refresh downloads.
	/// </summary>
	public class NewsConfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckedListBox lstFeeds;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblUrl;
		private System.Windows.Forms.TextBox txtUrl;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.TextBox txtLanguage;
		private System.Windows.Forms.Label lblKeywords;
		private System.Windows.Forms.TextBox txtKeywords;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnClose;
		private Usersettings us = UsersettingsManager.GetInstance().US;

		public NewsConfig()
		{
			InitializeComponent();
			foreach (FeedSourceItem feed in us.FeedSources.Values)
				lstFeeds.Items.Add(feed, feed.Selected);
		}

		private void lstFeeds_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			((FeedSourceItem)lstFeeds.Items[e.Index]).Selected = e.NewValue == CheckState.Checked;
		}

		private void lstFeeds_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FeedSourceItem feed = lstFeeds.SelectedItem as FeedSourceItem;
			if (feed == null) return;
			txtName.Text = feed.Name;
			txtUrl.Text = feed.Url;
			txtLanguage.Text = feed.Language;
			txtKeywords.Text = feed.Keywords;
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			FeedSourceItem feed = new FeedSourceItem();
			feed.Name = txtName.Text;
			feed.Url = txtUrl.Text;
			feed.Language = txtLanguage.Text;
			feed.Keywords = txtKeywords.Text;
			feed.Selected = true;
			us.FeedSources.Add(feed.Hash, feed);
			// Items.Add returns the new index; ticking it raises ItemCheck, which sets Selected to
			// true again.
			lstFeeds.SetItemChecked(lstFeeds.Items.Add(feed), true);
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			FeedSourceItem feed = lstFeeds.SelectedItem as FeedSourceItem;
			if (feed == null) return;
			us.FeedSources.Remove(feed.Hash);
			lstFeeds.Items.Remove(feed);
			// File.Delete does nothing when the file is missing, so a feed with no file under news
			// is removed without error.
			File.Delete(Application.StartupPath + "\\news\\" + feed.Hash + ".xml");
		}

		private void InitializeComponent()
		{
			this.lstFeeds = new System.Windows.Forms.CheckedListBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblUrl = new System.Windows.Forms.Label();
			this.txtUrl = new System.Windows.Forms.TextBox();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.txtLanguage = new System.Windows.Forms.TextBox();
			this.lblKeywords = new System.Windows.Forms.Label();
			this.txtKeywords = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lstFeeds.CheckOnClick = true;
			this.lstFeeds.Location = new System.Drawing.Point(12, 12);
			this.lstFeeds.Name = "lstFeeds";
			this.lstFeeds.Size = new System.Drawing.Size(400, 124);
			this.lstFeeds.TabIndex = 0;
			this.lstFeeds.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstFeeds_ItemCheck);
			this.lstFeeds.SelectedIndexChanged += new System.EventHandler(this.lstFeeds_SelectedIndexChanged);
			this.lblName.Location = new System.Drawing.Point(12, 151);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(80, 16);
			this.lblName.Text = "Name:";
			this.txtName.Location = new System.Drawing.Point(100, 148);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(312, 20);
			this.txtName.TabIndex = 1;
			this.lblUrl.Location = new System.Drawing.Point(12, 177);
			this.lblUrl.Name = "lblUrl";
			this.lblUrl.Size = new System.Drawing.Size(80, 16);
			this.lblUrl.Text = "URL:";
			this.txtUrl.Location = new System.Drawing.Point(100, 174);
			this.txtUrl.Name = "txtUrl";
			this.txtUrl.Size = new System.Drawing.Size(312, 20);
			this.txtUrl.TabIndex = 2;
			this.lblLanguage.Location = new System.Drawing.Point(12, 203);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(80, 16);
			this.lblLanguage.Text = "Language:";
			this.txtLanguage.Location = new System.Drawing.Point(100, 200);
			this.txtLanguage.Name = "txtLanguage";
			this.txtLanguage.Size = new System.Drawing.Size(312, 20);
			this.txtLanguage.TabIndex = 3;
			this.lblKeywords.Location = new System.Drawing.Point(12, 229);
			this.lblKeywords.Name = "lblKeywords";
			this.lblKeywords.Size = new System.Drawing.Size(80, 16);
			this.lblKeywords.Text = "Keywords:";
			this.txtKeywords.Location = new System.Drawing.Point(100, 226);
			this.txtKeywords.Name = "txtKeywords";
			this.txtKeywords.Size = new System.Drawing.Size(312, 20);
			this.txtKeywords.TabIndex = 4;
			this.btnAdd.Location = new System.Drawing.Point(12, 262);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 5;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnRemove.Location = new System.Drawing.Point(93, 262);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(75, 23);
			this.btnRemove.TabIndex = 6;
			this.btnRemove.Text = "Remove";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Location = new System.Drawing.Point(337, 262);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "Close";
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(424, 297);
			this.Controls.Add(this.lstFeeds);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblUrl);
			this.Controls.Add(this.txtUrl);
			this.Controls.Add(this.lblLanguage);
			this.Controls.Add(this.txtLanguage);
			this.Controls.Add(this.lblKeywords);
			this.Controls.Add(this.txtKeywords);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewsConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "News sources";
			this.ResumeLayout(false);
		}
	}
}
