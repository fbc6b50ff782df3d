/*
 * Tests news reading by writing RSS 2.0 documents to local files and pointing feeds at their file
 * URIs, so parsing, downloading and the news cache run with no network. The NewsManager source
 * list is a singleton that ProgramFolder does not reset. The constructor and Dispose therefore
 * both clear it, so no test sees another's feeds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CoachLib;
using myCoach.pages;
using Xunit;

namespace myCoach.Tests
{
	/// <summary>
	/// News feeds (News and Today pages, the Sources dialog, Refresh and Clear cache) and the configuration page.
	/// </summary>
	public class NewsTests : IDisposable
	{
		private readonly ProgramFolder folder = new ProgramFolder();
		private readonly string feeds = ProgramFolder.PathOf("data");

		public NewsTests()
		{
			NewsManager.GetInstance().NewsSources.Clear();
		}

		public void Dispose()
		{
			NewsManager.GetInstance().NewsSources.Clear();
			folder.Dispose();
		}

		/// <summary>
		/// Builds one channel in which each article's text becomes its title and description. Each
		/// link ends in the text's length, so two articles of equal length share a link.
		/// </summary>
		private static string Rss(string title, params string[] articles)
		{
			string items = "";
			foreach (string a in articles)
				items += "<item><title>" + a + "</title><link>http://example.org/" + a.Length + "</link><description>About " + a + "</description><pubDate>Sat, 02 May 2026 08:00:00 GMT</pubDate></item>";
			return "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>" + title + "</title>" + items + "</channel></rss>";
		}

		private string FeedUrl(string name, string xml)
		{
			// Written under data, outside the news cache, so a download has to copy it before it
			// counts as cached.
			string path = Path.Combine(feeds, name + ".xml");
			File.WriteAllText(path, xml);
			return new Uri(path).AbsoluteUri;
		}

		private static Control Find(Control parent, string name)
		{
			// Searches all nested controls and takes the first match. A missing name throws
			// IndexOutOfRangeException.
			return parent.Controls.Find(name, true)[0];
		}

		private static FeedSourceItem AddFeed(NewsConfig dialog, string name, string url)
		{
			Find(dialog, "txtName").Text = name;
			Find(dialog, "txtUrl").Text = url;
			((Button)Find(dialog, "btnAdd")).PerformClick();
			CheckedListBox list = (CheckedListBox)Find(dialog, "lstFeeds");
			// The newest item is taken to be the last one in the list.
			return (FeedSourceItem)list.Items[list.Items.Count - 1];
		}

		[Fact]
		public void NewsPageListsFeedsCollapsedAndAFeedRowExpandsToItsArticles()
		{
			// A file already in news is read by showNews as a cached feed with no download.
			File.WriteAllText(ProgramFolder.PathOf("news", "feed.xml"), Rss("Running World", "Marathon record", "Ten tips"));
			RssReader reader = new RssReader();
			SourceGrid2.Grid grid = (SourceGrid2.Grid)Find(reader, "lstNews");

			reader.showNews();

			NewsSource ns = (NewsSource)NewsManager.GetInstance().NewsSources[0];
			Assert.Equal("Running World", ns.Title);
			Assert.Equal("Ten tips", ((NewsArticle)ns.Articles[1]).Title);
			Assert.Equal("Sat, 02 May 2026 08:00:00 GMT", ((NewsArticle)ns.Articles[1]).Published);
			// Collapsed, the feed takes one grid row. Expanded and reloaded, the feed and its two
			// articles take five.
			Assert.Equal(1, grid.RowsCount);
			reader.TriggerNewsSource(ns);
			reader.loadNews(true);
			Assert.Equal(5, grid.RowsCount);
			Today today = new Today();
			today.showNews();
			Assert.Equal(2, ((ListView)Find(today, "lstNews")).Items.Count);
		}

		[Fact]
		public void SourcesAddSelectAndRemoveFeedsAndRefreshDownloadsOnlySelectedOnes()
		{
			RssReader reader = new RssReader();
			NewsConfig dialog = new NewsConfig();
			dialog.Show();
			FeedSourceItem running = AddFeed(dialog, "Running", FeedUrl("running", Rss("Running World", "Marathon")));
			FeedSourceItem cycling = AddFeed(dialog, "Cycling", FeedUrl("cycling", Rss("Cycling Daily", "Stage")));
			((CheckedListBox)Find(dialog, "lstFeeds")).SetItemChecked(1, false);
			AddFeed(dialog, "Old", FeedUrl("old", Rss("Old", "x")));
			((CheckedListBox)Find(dialog, "lstFeeds")).SelectedIndex = 2;
			((Button)Find(dialog, "btnRemove")).PerformClick();
			dialog.Close();

			Ui.Press((ToolBar)Find(reader, "tbNews"), "tbNewsRefresh");

			// Two sources remain. Only the checked one is downloaded, to news under its Hash, and
			// it becomes the first news source.
			Assert.Equal(2, UsersettingsManager.GetInstance().US.FeedSources.Count);
			Assert.True(File.Exists(ProgramFolder.PathOf("news", running.Hash + ".xml")));
			Assert.False(File.Exists(ProgramFolder.PathOf("news", cycling.Hash + ".xml")));
			Assert.Equal("Running World", ((NewsSource)NewsManager.GetInstance().NewsSources[0]).Title);
		}

		[Fact]
		public void RefreshGoesOnPastAnUnreachableFeedAndClearCacheForgetsTheShownFeeds()
		{
			FeedSourceItem gone = new FeedSourceItem(), ok = new FeedSourceItem();
			gone.Url = new Uri(Path.Combine(feeds, "missing.xml")).AbsoluteUri;
			ok.Url = FeedUrl("ok", Rss("Ok", "a"));
			// Both sources are selected, but only ok points at an existing file.
			gone.Selected = ok.Selected = true;
			UsersettingsManager.GetInstance().US.FeedSources.Add(gone.Hash, gone);
			UsersettingsManager.GetInstance().US.FeedSources.Add(ok.Hash, ok);
			RssReader reader = new RssReader();

			Ui.Press((ToolBar)Find(reader, "tbNews"), "tbNewsRefresh");
			// The missing file must not stop Refresh before ok is fetched.
			Assert.True(File.Exists(ProgramFolder.PathOf("news", ok.Hash + ".xml")));
			Ui.Press((ToolBar)Find(reader, "tbNews"), "tbNewsClearCache");

			// Clear cache must leave news empty, and a new Today page then lists no articles.
			Assert.Empty(Directory.GetFiles(ProgramFolder.PathOf("news")));
			Today today = new Today();
			today.showNews();
			Assert.Empty(((ListView)Find(today, "lstNews")).Items);
		}

		[Fact]
		public void SettingsButtonShowsTheConfigurationPageWithItsLanguageComboFilled()
		{
			AppForm form = new AppForm();

			Ui.Press((ToolBar)Find(form, "tbMain"), "tbUpdate");

			Conf conf = (Conf)Find(form, "conf");
			Assert.Same(Find(form, "panelTP"), conf.Parent);
			// The language combo holds one item per loaded language and starts on the language in
			// use.
			Assert.Equal(Globalize.GetInstance().mycLanguages.Count, conf.cmbLanguage.Items.Count);
			Assert.Same(Globalize.GetInstance().loadedLang, conf.cmbLanguage.SelectedItem);
		}
	}
}
