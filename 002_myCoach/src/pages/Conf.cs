/*
 * A settings page lets the user choose the interface language and install training-plan updates
 * from the site named by the updateURL setting. "Get available updates" downloads and decompresses
 * the update list, then fills a checkable list with one row per product file. A row starts checked
 * when its hash matches an installed plan. "Download checked updates" fetches each checked file
 * into a temp file and decompresses it into the plans folder. Both handlers show a Downloading
 * window during the work and close it in finally.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Web;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Resources;

namespace myCoach.pages
{
	public class Conf : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panelUpdate;
		private System.Windows.Forms.GroupBox grUpdate;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblUpdateDesc;
		private System.Windows.Forms.ListView lstDownload;
		private System.Windows.Forms.Button btnDownloadList;
		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.GroupBox grGui;
		private System.Windows.Forms.Label label25;
		public  System.Windows.Forms.ComboBox cmbLanguage;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private CoachLib.CoachManager coaman = null;
		private Globalize gb = null;

		private System.ComponentModel.Container components = null;

		public Conf()
		{
			InitializeComponent();
			// Inside the Visual Studio designer process the shared managers are not fetched, so
			// coaman and gb stay null there.
			if(Process.GetCurrentProcess().ProcessName.ToLower() != "devenv")
			{
				coaman = CoachLib.CoachManager.GetInstance();
				gb = Globalize.GetInstance();
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
				
		private void btnDownload_Click(object sender, System.EventArgs e)
		{
			Downloading dlForm = new Downloading();
			dlForm.Show();
			dlForm.Refresh();
			// Both network handlers run on the UI thread, so pending messages are pumped here to
			// let the progress window paint before the blocking calls start.
			Application.DoEvents();
			try
			{
				// CanClose stays false while the work runs and is set back to true in finally,
				// just before Close.
				dlForm.CanClose = false;
				// Get the url of the updater site
				AppSettingsReader settings = new AppSettingsReader();
				object returned = settings.GetValue("updateURL", typeof(String));
				// If the setting has no slash, LastIndexOf returns -1 and Substring throws, which
				// lands in the catch below. For example, "updates/list" becomes "updates/".
				string baseurl = "";
				if(returned != null)
				{
					baseurl = returned.ToString();
					// Get the base directory for the updates making the url a valid one
					baseurl = baseurl.Substring(0, baseurl.LastIndexOf("/")) + "/";
				}
				foreach(ListViewItem item in lstDownload.Items)
				{
					CoachLib.WebTools.ProductFile af = (CoachLib.WebTools.ProductFile) item.Tag;
					if(item.Checked)
					{
						string url = "";
						// Filling url with an absolute path if the stored url is relative
						if(!af.Url.ToLower().StartsWith("http"))
							url = baseurl + af.Url;
						else
							url = af.Url;
						string planDir = Application.StartupPath + @"\plans\";
						// GetFullPath resolves ".." segments, so the prefix test below compares
						// real locations and not the raw name.
						string pfile = Path.GetFullPath(planDir + af.Name);
						// Only plan files that end up inside the plans folder are installed
						if(!pfile.StartsWith(Path.GetFullPath(planDir), StringComparison.OrdinalIgnoreCase))
							continue;
						// Download the file
						string tempFile = Path.GetTempFileName();
						CoachLib.WebTools.Downloader.DownloadFile(url, tempFile);
						// Extracting the file name without extension
						pfile = Path.GetDirectoryName(pfile) + @"\" + Path.GetFileNameWithoutExtension(pfile);
						if(File.Exists(tempFile)) //extracting the file
						{
							// The target path has no extension, for example plans\foo.zip becomes
							// plans\foo.
							coaman.decompressFile(tempFile, pfile);
							File.Delete(tempFile);
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Any exception stops the loop, so the remaining checked items are skipped, while
				// files already extracted stay in place.
				MessageBox.Show(this,gb.GetString("cantopennet"), gb.GetString("myCoachError"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Debug.WriteLine(ex.Message);
			}
			finally
			{
				dlForm.CanClose = true;
				dlForm.Close();
			}
		}

		private void cmbLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The cast needs every combo item to be a Globalize.mycLanguage. The label on the page
			// says the change only takes effect after a restart.
			Globalize.mycLanguage lang = (Globalize.mycLanguage) cmbLanguage.SelectedItem;
			gb.SetLanguage(lang);
		}

		private void btnDownloadList_Click(object sender, System.EventArgs e)
		{
			Downloading dlForm = new Downloading();
			dlForm.Show();
			dlForm.Refresh();
			Application.DoEvents();
			try
			{
				// Get the url where the list of updates are
				AppSettingsReader settings = new AppSettingsReader();
				object returned = settings.GetValue("updateURL", typeof(String));
				string remoteUpdate = "";
				if(returned != null)
					remoteUpdate = returned.ToString();
				// Get the update list via web
				CoachLib.WebTools.DownloadInfo di;
				// The response stream is decompressed by coaman before it is parsed, and both the
				// client and the stream are disposed when parsing ends.
				using (WebClient wc = new WebClient())
				using (Stream wcs = wc.OpenRead(remoteUpdate))
					// Convert the file into a DownloadInfo
					di = CoachLib.WebTools.DownloadInfo.OpenDI(coaman.DecompressStream(wcs));
				// Populate the items with the list
				lstDownload.Items.Clear();
				// The old rows are cleared only after the list has been parsed, so a failed fetch
				// leaves the earlier rows in place.
				foreach(CoachLib.WebTools.ProductFile af in di.ProductFiles)
				{
					ListViewItem item = new ListViewItem();
					item.Text = af.Name;
					item.Tag = af;
					item.SubItems.Add(af.Language);
					
					// Every installed plan is scanned for each product file, and a matching hash
					// marks the row as already installed.
					foreach( CoachLib.TrainingPlan tp in coaman.trainingplans(true, false))
						if(tp.hash == af.Hash)
							item.Checked = true;
					// The size is divided by 1024 for display, so for example 2048 shows as "2
					// kB".
					item.SubItems.Add(Math.Round(Convert.ToDouble(af.Size/1024), 1) + " kB");

					lstDownload.Items.Add(item);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(this,gb.GetString("cantopennet"), gb.GetString("myCoachError"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Debug.WriteLine(ex.Message);
			}
			finally
			{
				dlForm.CanClose = true;
				dlForm.Close();
			}
		}

		private void lstDownload_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The description is shown only when exactly one row is selected. With no rows or
			// several rows selected, it is cleared.
			if(lstDownload.SelectedItems.Count == 1)
			{
				CoachLib.WebTools.ProductFile af = (CoachLib.WebTools.ProductFile) lstDownload.SelectedItems[0].Tag;
				lblUpdateDesc.Text = af.Description;
			}
			else
				lblUpdateDesc.Text = "";
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Conf));
			this.panelUpdate = new System.Windows.Forms.Panel();
			this.grUpdate = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.lblUpdateDesc = new System.Windows.Forms.Label();
			this.lstDownload = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.btnDownloadList = new System.Windows.Forms.Button();
			this.btnDownload = new System.Windows.Forms.Button();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.grGui = new System.Windows.Forms.GroupBox();
			this.label25 = new System.Windows.Forms.Label();
			this.cmbLanguage = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.panelUpdate.SuspendLayout();
			this.grUpdate.SuspendLayout();
			this.grGui.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelUpdate
			// 
			this.panelUpdate.Controls.Add(this.grUpdate);
			this.panelUpdate.Controls.Add(this.grGui);
			this.panelUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelUpdate.Location = new System.Drawing.Point(0, 0);
			this.panelUpdate.Name = "panelUpdate";
			this.panelUpdate.Size = new System.Drawing.Size(712, 408);
			this.panelUpdate.TabIndex = 1;
			// 
			// grUpdate
			// 
			this.grUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.grUpdate.Controls.Add(this.label9);
			this.grUpdate.Controls.Add(this.lblUpdateDesc);
			this.grUpdate.Controls.Add(this.lstDownload);
			this.grUpdate.Controls.Add(this.btnDownloadList);
			this.grUpdate.Controls.Add(this.btnDownload);
			this.grUpdate.Controls.Add(this.pictureBox7);
			this.grUpdate.Location = new System.Drawing.Point(8, 112);
			this.grUpdate.Name = "grUpdate";
			this.grUpdate.Size = new System.Drawing.Size(688, 232);
			this.grUpdate.TabIndex = 6;
			this.grUpdate.TabStop = false;
			this.grUpdate.Text = "Update";
			this.grUpdate.Visible = false;
			// 
			// label9
			// 
			this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label9.Location = new System.Drawing.Point(8, 200);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(40, 23);
			this.label9.TabIndex = 5;
			this.label9.Text = "Desc.";
			// 
			// lblUpdateDesc
			// 
			this.lblUpdateDesc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUpdateDesc.Location = new System.Drawing.Point(64, 208);
			this.lblUpdateDesc.Name = "lblUpdateDesc";
			this.lblUpdateDesc.Size = new System.Drawing.Size(328, 16);
			this.lblUpdateDesc.TabIndex = 4;
			// 
			// lstDownload
			// 
			this.lstDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lstDownload.CheckBoxes = true;
			this.lstDownload.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.columnHeader4,
																						  this.columnHeader6});
			this.lstDownload.FullRowSelect = true;
			this.lstDownload.Location = new System.Drawing.Point(56, 57);
			this.lstDownload.Name = "lstDownload";
			this.lstDownload.Size = new System.Drawing.Size(480, 149);
			this.lstDownload.TabIndex = 1;
			this.lstDownload.View = System.Windows.Forms.View.Details;
			this.lstDownload.SelectedIndexChanged += new System.EventHandler(this.lstDownload_SelectedIndexChanged);
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Name";
			this.columnHeader4.Width = 191;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Size";
			this.columnHeader6.Width = 65;
			// 
			// btnDownloadList
			// 
			this.btnDownloadList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDownloadList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDownloadList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnDownloadList.Location = new System.Drawing.Point(552, 65);
			this.btnDownloadList.Name = "btnDownloadList";
			this.btnDownloadList.Size = new System.Drawing.Size(112, 32);
			this.btnDownloadList.TabIndex = 3;
			this.btnDownloadList.Text = "Get available updates ";
			this.btnDownloadList.Click += new System.EventHandler(this.btnDownloadList_Click);
			// 
			// btnDownload
			// 
			this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnDownload.Location = new System.Drawing.Point(552, 105);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(112, 32);
			this.btnDownload.TabIndex = 3;
			this.btnDownload.Text = "Download checked updates";
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox7.Location = new System.Drawing.Point(8, 24);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(48, 48);
			this.pictureBox7.TabIndex = 0;
			this.pictureBox7.TabStop = false;
			// 
			// grGui
			// 
			this.grGui.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.grGui.Controls.Add(this.label25);
			this.grGui.Controls.Add(this.cmbLanguage);
			this.grGui.Controls.Add(this.label23);
			this.grGui.Controls.Add(this.pictureBox10);
			this.grGui.Location = new System.Drawing.Point(8, 8);
			this.grGui.Name = "grGui";
			this.grGui.Size = new System.Drawing.Size(688, 96);
			this.grGui.TabIndex = 7;
			this.grGui.TabStop = false;
			this.grGui.Text = "GUI settings";
			// 
			// label25
			// 
			this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label25.Location = new System.Drawing.Point(400, 24);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(112, 56);
			this.label25.TabIndex = 5;
			this.label25.Text = "Language settings apply only after the program has been restarted";
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLanguage.Location = new System.Drawing.Point(72, 48);
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.Size = new System.Drawing.Size(320, 21);
			this.cmbLanguage.TabIndex = 4;
			this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
			// 
			// label23
			// 
			this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label23.Location = new System.Drawing.Point(472, 248);
			this.label23.Name = "label23";
			this.label23.TabIndex = 3;
			this.label23.Text = "Nyelv";
			// 
			// pictureBox10
			// 
			this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox10.Location = new System.Drawing.Point(8, 32);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(56, 48);
			this.pictureBox10.TabIndex = 0;
			this.pictureBox10.TabStop = false;
			// 
			// Conf
			// 
			this.Controls.Add(this.panelUpdate);
			this.Name = "Conf";
			this.Size = new System.Drawing.Size(712, 408);
			this.panelUpdate.ResumeLayout(false);
			this.grUpdate.ResumeLayout(false);
			this.grGui.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
