/*
 * Start page showing today's date, the calendar entries of usman.US that are due today, and the
 * headlines of the feeds read from the news folder beside the executable. refreshCalendar and
 * showNews are public and are not called in this class, so the owner decides when they run.
 * mainForm must be set before a headline is double-clicked.
 */
namespace myCoach.pages
{
	using System;
	using System.IO;
	using System.Threading;
	using System.Windows.Forms;
	using CoachLib;

	/// <summary>
	/// Start page: the signed-in user's calendar items for today and the headlines of the cached news.
	/// </summary>
	public class Today : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblCalendar;
		private System.Windows.Forms.ListBox lstCalendar;
		private System.Windows.Forms.Label lblNews;
		private System.Windows.Forms.ListView lstNews;
		private System.Windows.Forms.ColumnHeader colHeadline;
		private System.Windows.Forms.ColumnHeader colSource;

		public AppForm mainForm = null;
		private UsersettingsManager usman = UsersettingsManager.GetInstance();
		private CoachManager coaman = CoachManager.GetInstance();

		public Today()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblDate = new System.Windows.Forms.Label();
			this.lblCalendar = new System.Windows.Forms.Label();
			this.lstCalendar = new System.Windows.Forms.ListBox();
			this.lblNews = new System.Windows.Forms.Label();
			this.lstNews = new System.Windows.Forms.ListView();
			this.colHeadline = new System.Windows.Forms.ColumnHeader();
			this.colSource = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lblDate
			// 
			this.lblDate.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(500, 36);
			this.lblDate.Text = "Today";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCalendar
			// 
			this.lblCalendar.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblCalendar.Name = "lblCalendar";
			this.lblCalendar.Size = new System.Drawing.Size(500, 24);
			this.lblCalendar.Text = "Planned for today";
			this.lblCalendar.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lstCalendar
			// 
			this.lstCalendar.Dock = System.Windows.Forms.DockStyle.Top;
			this.lstCalendar.IntegralHeight = false;
			this.lstCalendar.Name = "lstCalendar";
			this.lstCalendar.Size = new System.Drawing.Size(500, 120);
			this.lstCalendar.TabIndex = 0;
			// 
			// lblNews
			// 
			this.lblNews.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblNews.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblNews.Name = "lblNews";
			this.lblNews.Size = new System.Drawing.Size(500, 24);
			this.lblNews.Text = "News (double-click a headline to open it)";
			this.lblNews.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lstNews
			// 
			this.lstNews.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colHeadline,
			this.colSource});
			this.lstNews.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstNews.FullRowSelect = true;
			this.lstNews.MultiSelect = false;
			this.lstNews.Name = "lstNews";
			this.lstNews.TabIndex = 1;
			this.lstNews.View = System.Windows.Forms.View.Details;
			this.lstNews.DoubleClick += new System.EventHandler(this.lstNews_DoubleClick);
			// 
			// colHeadline
			// 
			this.colHeadline.Text = "Headline";
			this.colHeadline.Width = 360;
			// 
			// colSource
			// 
			this.colSource.Text = "Source";
			this.colSource.Width = 160;
			// 
			// Today
			// 
			this.Controls.Add(this.lstNews);
			this.Controls.Add(this.lblNews);
			this.Controls.Add(this.lstCalendar);
			this.Controls.Add(this.lblCalendar);
			this.Controls.Add(this.lblDate);
			this.Name = "Today";
			this.Size = new System.Drawing.Size(500, 400);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The items of the signed-in user that fall on today, by the rules of the calendar page.
		/// </summary>
		public void refreshCalendar()
		{
			DateTime today = DateTime.Today;
			lblDate.Text = today.ToLongDateString();
			lstCalendar.Items.Clear();
			foreach (CalendarItem ci in usman.US.calendar) {
				// Entries whose userhash differs from usman.US.Hash are skipped.
				if (ci.userhash != usman.US.Hash) continue;
				bool due = false;
				if (ci.repeat == CalendarRepeatTypes.Once) due = ci.StartDate.Date == today;
				if (ci.repeat == CalendarRepeatTypes.Weekly) due = today >= ci.StartDate.Date && today.DayOfWeek == calendar.getweekday(ci.repeatDays);
				// The entry is due on every repeatDays-th day from its start: with a start 6 days
				// ago and repeatDays 3, 6 % 3 is 0, so it is due; at 7 days it is not. The
				// repeatDays > 0 test runs first and keeps the modulo from dividing by zero. Any
				// other repeat type leaves due false.
				if (ci.repeat == CalendarRepeatTypes.Daily) due = ci.repeatDays > 0 && today >= ci.StartDate.Date && (today - ci.StartDate.Date).Days % ci.repeatDays == 0;
				if (!due) continue;
				string text = ci.Text;
				foreach (Training tr in coaman.TP.trainings)
					if (ci.TrainingHash != "" && tr.hash == ci.TrainingHash) text = tr.name.ToString();
				lstCalendar.Items.Add(text);
			}
			if (lstCalendar.Items.Count == 0) lstCalendar.Items.Add("Nothing planned for today.");
		}

		/// <summary>
		/// Headlines of the feeds cached in news\; waits at most two seconds for them to be parsed.
		/// </summary>
		public void showNews()
		{
			lstNews.Items.Clear();
			if (!Directory.Exists(Path.Combine(Application.StartupPath, "news"))) return;
			NewsManager nm = NewsManager.GetInstance();
			nm.RefreshFeedCount();
			if (nm.FeedCount > nm.NewsSources.Count) nm.ReadLocalFeeds();
			// Polls up to 20 times 100 ms for the parsed sources to reach FeedCount, then lists
			// whatever has been parsed by then.
			for (int i = 0; i < 20 && nm.NewsSources.Count < nm.FeedCount; i++) Thread.Sleep(100);
			lock (nm.NewsSources.SyncRoot)
				foreach (NewsSource ns in nm.NewsSources)
					foreach (NewsArticle a in ns.Articles) {
						ListViewItem li = new ListViewItem(a.Title);
						li.SubItems.Add(ns.Title);
						// The link kept in the Tag is what the double-click handler opens.
						li.Tag = a.Link;
						lstNews.Items.Add(li);
					}
		}

		private void lstNews_DoubleClick(object sender, EventArgs e)
		{
			if (lstNews.SelectedItems.Count == 1)
				mainForm.OpenNews((string)lstNews.SelectedItems[0].Tag);
		}
	}
}
