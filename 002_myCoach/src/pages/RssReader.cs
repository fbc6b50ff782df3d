/*
 * Shows cached RSS feeds as a two-column SourceGrid list and lets the toolbar reconfigure,
 * re-download or delete them. Downloads are written to news\<hash>.xml under the startup folder.
 * NewsManager reads those files into its NewsSources list, and showNews turns each source into a
 * colored header row, followed by two rows per article when the source is expanded. Every toolbar
 * action ends with loadNews(false), which empties NewsManager's list so the grid is rebuilt from
 * the files on disk. The constructor calls initNews first, so the columns are set up before any
 * rows are added.
 */
namespace myCoach.pages
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Diagnostics;
	using System.IO;
	using System.Threading;
	using System.Windows.Forms;
	using CoachLib;
	using CoachLib.WebTools;
	using SourceGrid2;
	using SourceGrid2.Cells;
	using SourceGrid2.Cells.Real;

	public class RssReader : System.Windows.Forms.UserControl
	{
		private SourceGrid2.Grid lstNews;
		private System.Windows.Forms.ToolBar tbNews;
		private System.Windows.Forms.ToolBarButton tbNewsConfig;
		private System.Windows.Forms.ToolBarButton tbNewsRefresh;
		private System.Windows.Forms.ToolBarButton tbNewsClearCache;
		private System.Windows.Forms.ImageList ilRss;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Null until the first download; OnUpdateNewsDownload only reports progress while it
		/// exists.
		/// </summary>
		private Progress pgNews = null;
		public bool m_initNewsF = false;
		private Globalize gb = null;
		public AppForm MainForm = null;
		// one font each for the source and article titles, shared by all their cells
		private Font fntSource = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		private Font fntArticle = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

		public RssReader()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower() != "devenv")
			{
				gb = Globalize.GetInstance();
				initNews();
			}
		}

		private void tbNews_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Tags are the button names set in InitializeComponent; a button without a tag does
			// nothing.
			if (e.Button.Tag == null) return;
			switch (e.Button.Tag.ToString())
			{
				case "tbNewsConfig": {
										 NewsConfig ncon = new NewsConfig();
										 ncon.ShowDialog(this);
										 ncon.Dispose();
										 loadNews(false);
										 break;
									 }
				case "tbNewsRefresh": {
										  downloadNews();
										  loadNews(false);
										  break;
									  }
				case "tbNewsClearCache": {
											 clearCache();
											 loadNews(false);
											 break;
										 }
			}
		}

		private void OnUpdateNewsDownload(object sender, EventArgs e)
		{
			if (pgNews != null)
			{
				NewsManager nm = NewsManager.GetInstance();
				// Copies NewsManager's current message into the progress window and advances it
				// one step.
				pgNews.Status = nm.message;
				pgNews.ProgressOneStep();
			}
		}
		private void clearCache()
		{
			// Every file in the cache folder is deleted; a file that cannot be deleted is skipped
			// and the rest are still removed.
			string newsFolder = Application.StartupPath + "\\news\\";
			string[] fls = System.IO.Directory.GetFiles(newsFolder);
			foreach (string fl in fls)
			{
				try
				{
					File.Delete(fl);
				}
				catch
				{
				}
			}
		}

		private void downloadNews() {
			// The toolbar keeps the mouse while its click runs; release it, or Cancel cannot be pressed.
			tbNews.Capture = false;
			pgNews = new Progress();
			pgNews.Title = gb.GetString("downloadNews");
			pgNews.Show();
			UsersettingsManager usman = UsersettingsManager.GetInstance();
			string newsFolder = Application.StartupPath + "\\news\\";
			foreach (FeedSourceItem feed in usman.US.FeedSources.Values) {
				if (feed.Selected && feed.Url != "") {
					pgNews.ProgressOneStep();
					pgNews.Status = feed.Name;
					// DoEvents lets the progress window repaint and register Cancel between feeds.
					// After a cancel, the remaining feeds are skipped and keep their cached copy.
					Application.DoEvents();
					if (pgNews.Cancelled) break;
					// The old copy is removed first, so a failed download leaves that feed with no
					// cached file.
					if (File.Exists(newsFolder + feed.Hash + ".xml")) File.Delete(newsFolder + feed.Hash + ".xml");
					// A feed that cannot be fetched is left out; the others are still fetched.
					try { Downloader.DownloadFile(feed.Url, newsFolder + feed.Hash + ".xml"); } catch (Exception) {}
				}
			}
			pgNews.Finished();
		}

		public void TriggerNewsSource(NewsSource ns)
		{
			NewsManager nm = NewsManager.GetInstance();
			// The source is located with IndexOf; if it is not in NewsManager's list, nothing
			// changes. Its Expanded flag decides in insertNewsSource whether its articles are
			// drawn.
			int j = nm.NewsSources.IndexOf(ns);
			if (j > -1)
			{
				ns.Expanded = !ns.Expanded;
				nm.NewsSources[j] = ns;
			}
		}

		public void showNews()
		{
			if (lstNews.RowsCount > 0) lstNews.Rows.RemoveRange(0, lstNews.RowsCount);
			NewsManager nm = NewsManager.GetInstance();
			nm.RefreshFeedCount();
			// Local feeds are parsed only when more feed files exist than sources are loaded, for
			// example after loadNews(false) has emptied the list.
			if (nm.FeedCount > nm.NewsSources.Count) nm.ReadLocalFeeds();
			int i = 0;
			int k = 1;
			// If fewer sources than FeedCount are ready, the loop waits 500 ms and checks again
			// instead of advancing.
			while (i < nm.FeedCount)
			{
				if (nm.NewsSources.Count > i) {
					NewsSource ns = (NewsSource) nm.NewsSources[i];
					i += 1;
					Color c1 = Color.Peru;
					Color c2 = Color.LemonChiffon;
					// Colors cycle by source number k, with the later check winning: 1 Peru, 2
					// DarkSeaGreen, 3 Peru, 4 CadetBlue, 6 Peru, 8 CadetBlue, 10 DarkSeaGreen, 12
					// CadetBlue.
					if (k % 2 == 0)
					{
						c1 = Color.DarkSeaGreen;
						c2 = Color.Honeydew;
					}
					if (k % 3 == 0)
					{
						c1 = Color.Peru;
						c2 = Color.LemonChiffon;
					}
					if (k % 4 == 0)
					{
						c1 = Color.CadetBlue;
						c2 = Color.AliceBlue;
					}
					insertNewsSource(ns, c1, c2);
					k += 1;
				}
				else
				{
					Thread.Sleep(500);
				}
			}
		}

		public void loadNews(bool refreshOnly)
		{
			if (lstNews.RowsCount > 0) lstNews.Rows.RemoveRange(0, lstNews.RowsCount);
			NewsManager nm = NewsManager.GetInstance();
			// Without refreshOnly the feeds are read again from news\, e.g. after a download.
			if (!refreshOnly) nm.NewsSources.Clear();
			showNews();
		}

		private void insertNewsSource(NewsSource ns, Color color1, Color color2)
		{
			NewsBehavior nb = new NewsBehavior(MainForm);
			// The header row holds an empty colored cell in column 0 and the source title in
			// column 1. It is 100 pixels high, tagged with the NewsSource, and carries the same
			// NewsBehavior as the article detail rows.
			lstNews.Rows.Insert(lstNews.RowsCount);
			Cell c1, c2, c3, c4;
			c1 = new Cell(ns.Title, null, null);
			c2 = new Cell(null);
			c1.BackColor = color1; c2.BackColor = color1;
			c1.Font = fntSource;
			lstNews[lstNews.RowsCount - 1, 0] = c2;
			lstNews[lstNews.RowsCount - 1, 1] = c1;
			lstNews[lstNews.RowsCount - 1, 0].Behaviors.Add(nb);
			lstNews[lstNews.RowsCount - 1, 1].Behaviors.Add(nb);
			lstNews.Rows[lstNews.RowsCount - 1].Height = 100;
			lstNews.Rows[lstNews.RowsCount - 1].Tag = ns;
			int i = 0;
			// A collapsed source shows its header row only.
			if (ns.Expanded)
			foreach (NewsArticle na in ns.Articles)
			{
				// Each article takes two rows: the bold title row at j-1 and, below it, a wrapped
				// detail row. The detail row holds author, publish date and description, each on
				// its own line and left out when empty.
				lstNews.Rows.Insert(lstNews.RowsCount);
				lstNews.Rows.Insert(lstNews.RowsCount);
				int j = lstNews.RowsCount - 1;
				string title = Environment.NewLine;
				if (na.Author != "") title += na.Author + Environment.NewLine;
				if (na.Published != "") title += na.Published + Environment.NewLine;
				if (na.Description != "") title += na.Description + Environment.NewLine;
				c1 = new Cell(title, null, null);
				c2 = new Cell(na.Title, null, null);
				c2.Font = fntArticle;
				c3 = new Cell(null);
				c4 = new Cell(null);
				// Articles at i = 0, 2, 4 and so on get the light background color2; the others
				// keep the grid's default.
				if (i % 2 == 0)
				{
					c2.BackColor = color2;
					c1.BackColor = color2;
					c3.BackColor = color2;
					c4.BackColor = color2;
				}
				c2.Border = RectangleBorder.NoBorder;
				c1.Border = RectangleBorder.NoBorder;
				c4.Border = RectangleBorder.NoBorder;
				c1.WordWrap = true;
				c1.RowSpan = 1;
				c3.Border = RectangleBorder.NoBorder;
				lstNews[j-1, 0] = c4;
				lstNews[j-1, 1] = c2;
				lstNews[j, 0] = c3;
				lstNews[j, 1] = c1;
				lstNews.Rows[j-1].Tag = na;
				lstNews.Rows[j].Tag = na;
				// Only the detail row's cells get the behavior; the title row's cells have none.
				lstNews[j, 0].Behaviors.Add(nb);
				lstNews[j, 1].Behaviors.Add(nb);
				i += 1;
			}
			// Rows are sized after all of them are added, so wrapped descriptions get their full
			// height; then column 1 is stretched to the grid's width.
			lstNews.Rows.AutoSize(true);
			lstNews.AutoSize();
			lstNews.StretchColumnsToFitWidth();
		}

		public void initNews()
		{
			lstNews.ColumnsCount = 2;
			// Column 0 is a fixed 100-pixel margin, and column 1 stretches to fill the rest.
			lstNews.Columns[0].AutoSizeMode = SourceGrid2.AutoSizeMode.None;
			lstNews.Columns[0].Width = 100;
			lstNews.Columns[1].AutoSizeMode = SourceGrid2.AutoSizeMode.EnableStretch;
			lstNews.Selection.SelectionMode = GridSelectionMode.Row;
			lstNews.Selection.BackColor = Color.Transparent;
			lstNews.Selection.EnableMultiSelection = false;
			lstNews.AutoStretchColumnsToFitWidth = true;
			// Set last, marking that the grid has been configured.
			m_initNewsF = true;
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The shared fonts belong to this control and are released with it.
				fntSource.Dispose();
				fntArticle.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RssReader));
			this.lstNews = new SourceGrid2.Grid();
			this.tbNews = new System.Windows.Forms.ToolBar();
			this.tbNewsConfig = new System.Windows.Forms.ToolBarButton();
			this.tbNewsRefresh = new System.Windows.Forms.ToolBarButton();
			this.tbNewsClearCache = new System.Windows.Forms.ToolBarButton();
			this.ilRss = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// lstNews
			// 
			this.lstNews.AutoSizeMinHeight = 10;
			this.lstNews.AutoSizeMinWidth = 10;
			this.lstNews.AutoStretchColumnsToFitWidth = false;
			this.lstNews.AutoStretchRowsToFitHeight = false;
			this.lstNews.BackColor = System.Drawing.Color.White;
			this.lstNews.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
			this.lstNews.CustomSort = false;
			this.lstNews.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstNews.GridToolTipActive = true;
			this.lstNews.Location = new System.Drawing.Point(0, 34);
			this.lstNews.Name = "lstNews";
			this.lstNews.Size = new System.Drawing.Size(496, 342);
			this.lstNews.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
			this.lstNews.TabIndex = 5;
			// 
			// tbNews
			// 
			this.tbNews.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbNews.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					  this.tbNewsConfig,
																					  this.tbNewsRefresh,
																					  this.tbNewsClearCache});
			this.tbNews.ButtonSize = new System.Drawing.Size(30, 30);
			this.tbNews.DropDownArrows = true;
			this.tbNews.ImageList = this.ilRss;
			this.tbNews.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.tbNews.Location = new System.Drawing.Point(0, 0);
			this.tbNews.Name = "tbNews";
			this.tbNews.ShowToolTips = true;
			this.tbNews.Size = new System.Drawing.Size(496, 34);
			this.tbNews.TabIndex = 4;
			this.tbNews.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbNews_ButtonClick);
			// 
			// tbNewsConfig
			// 
			this.tbNewsConfig.ImageIndex = 2;
			this.tbNewsConfig.Tag = "tbNewsConfig";
			this.tbNewsConfig.Text = "Sources";
			this.tbNewsConfig.ToolTipText = "Configure active news sources, select from a dozen news sources";
			// 
			// tbNewsRefresh
			// 
			this.tbNewsRefresh.ImageIndex = 0;
			this.tbNewsRefresh.Tag = "tbNewsRefresh";
			this.tbNewsRefresh.Text = "Refresh";
			this.tbNewsRefresh.ToolTipText = "Get the fresh news from the web";
			// 
			// tbNewsClearCache
			// 
			this.tbNewsClearCache.ImageIndex = 1;
			this.tbNewsClearCache.Tag = "tbNewsClearCache";
			this.tbNewsClearCache.Text = "Clear cache";
			this.tbNewsClearCache.ToolTipText = "Clear news cache";
			// 
			// ilRss
			// 
			this.ilRss.ImageSize = new System.Drawing.Size(22, 22);
			this.ilRss.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilRss.ImageStream")));
			this.ilRss.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// RssReader
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lstNews,
																		  this.tbNews});
			this.Name = "RssReader";
			this.Size = new System.Drawing.Size(496, 376);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
