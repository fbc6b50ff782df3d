/*
 * Drives the blog service in two ways: directly through BlogManager's static methods against a
 * fresh copy of the web folder, and through the program's service proxy against a BlogHost process
 * that serves that same copy. xUnit builds a new instance for each test, so every test gets its
 * own temporary root, and the constructor must point Config.ROOT at it before anything renders.
 * Service calls return an empty string on success and a short code such as accDenied or
 * loginExists otherwise. The tests then read the stored userdata file or the rendered journal HTML
 * to see the effect. The last test also drives the blog page and the main form, with their message
 * boxes, through the singleton UsersettingsManager.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BlogEngine;
using CoachLib;
using SourceGrid2;
using Xunit;

namespace myCoach.Tests
{
	/// <summary>
	/// The blog service's jobs through BlogManager on a copy of the web folder as Config.ROOT, the page
	/// blog.aspx renders, and one round trip from the program's proxy to a BlogHost.
	/// </summary>
	public class BlogTests : IDisposable
	{
		/// <summary>
		/// A fresh folder name per test instance, so no test sees blogs or files written by
		/// another, and Dispose removes it afterwards.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), "myc-blog-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Used only for writeDate, which turns DateTime values into the string form the service
		/// methods take; being static, it is shared by all tests.
		/// </summary>
		private static readonly UsersettingsManager dates = new UsersettingsManager();
		private readonly ProgramFolder folder = new ProgramFolder();

		// Config.ROOT is set here, before any test method touches TemplateManager: its templates
		// read ROOT once, when the type is first used.
		public BlogTests()
		{
			// The web folder is copied from the test output directory, so whatever the service
			// writes never touches the built files.
			Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web"), root);
			Config.ROOT = root;
		}

		public void Dispose()
		{
			// Deletes the copy recursively, blogs created by the test included, before releasing
			// the ProgramFolder.
			Directory.Delete(root, true);
			folder.Dispose();
		}

		/// <summary>
		/// Recursive copy of files and subfolders; File.Copy does not overwrite, which never
		/// matters here because every target folder is newly made.
		/// </summary>
		private static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string f in Directory.GetFiles(from))
				File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
			foreach (string d in Directory.GetDirectories(from))
				Copy(d, Path.Combine(to, Path.GetFileName(d)));
		}

		/// <summary>
		/// Adds an entry with the fixed password pw, an 8:00 date-added and DateTime.MinValue as
		/// the second date. The type goes over as its enum name (e.g. "StatsEntry"), and the name
		/// is passed both lowercased and as given. The service's result string is returned.
		/// </summary>
		private static string Add(string login, string hash, StatisticsEntry.EntryType type, string name, float value, string notes, string path)
		{
			return BlogManager.AddEntry(login, "pw", dates.writeDate(new DateTime(2026, 5, 1, 8, 0, 0)), dates.writeDate(DateTime.MinValue), false,
				hash, name.ToLower(), name, notes, path, true, type.ToString(), "user", value);
		}

		/// <summary>
		/// Reads a blog's saved state straight from blogs/&lt;login&gt;/userdata.mycoach under the
		/// copied root, without the service, so tests can check what it stored.
		/// </summary>
		private UsersettingsManager Blog(string login)
		{
			UsersettingsManager us = new UsersettingsManager();
			us.openUserSettingsXML(Path.Combine(root, "blogs", login, "userdata.mycoach"));
			return us;
		}

		[Fact]
		public void CreateBlogOnceOnlyAndOnlyInsideBlogs()
		{
			// A second create for the same login fails whatever the password given.
			Assert.Equal("", BlogManager.CreateBlog("anna", "pw", "en-US"));
			Assert.Equal("loginExists", BlogManager.CreateBlog("anna", "other", "en-US"));
			// Logins that climb out of the blogs folder are refused, and the next check confirms
			// that no folder appeared beside blogs.
			Assert.Equal("accDenied", BlogManager.CreateBlog("..", "pw", "en-US"));
			Assert.Equal("accDenied", BlogManager.CreateBlog("../outside", "pw", "en-US"));
			Assert.False(Directory.Exists(Path.Combine(root, "outside")));
			Assert.True(BlogManager.ValidateAccess("anna", "pw"));
			Assert.False(BlogManager.ValidateAccess("anna", "other"));
			Assert.Equal("anna", Blog("anna").US.LoginName);
		}

		[Fact]
		public void EntriesAreAddedModifiedAndDeletedWithTheRightPassword()
		{
			BlogManager.CreateBlog("bob", "pw", "en-US");
			Add("bob", "e1", StatisticsEntry.EntryType.StatsEntry, "Weight", 75f, "", "");
			Add("bob", "e2", StatisticsEntry.EntryType.NotesEntry, "Notes", 0f, "easy day", "");
			// A delete with the wrong password is refused and must leave e2 in place.
			Assert.Equal("accDenied", BlogManager.DeleteEntry("bob", "wrong", "e2"));

			// Modifies e1 in place: the value 75 becomes 74, the notes become "after run", and the
			// date-added becomes midnight, replacing the 8:00 set by Add, which is what the last
			// assertion checks.
			Assert.Equal("", BlogManager.ModifyEntry("bob", "pw", dates.writeDate(new DateTime(2026, 5, 1)), dates.writeDate(DateTime.MinValue), false,
				"e1", "weight", "Weight", "after run", "", true, "StatsEntry", "user", 74f));
			Assert.Equal("", BlogManager.DeleteEntry("bob", "pw", "e2"));

			// Read back from disk: only e1 remains, carrying the modified values.
			UsersettingsManager us = Blog("bob");
			Assert.Single(us.US.statistics);
			StatisticsEntry se = (StatisticsEntry)us.US.statistics[0];
			Assert.Equal(74f, se.value);
			Assert.Equal("after run", se.notes);
			Assert.Equal(new DateTime(2026, 5, 1), se.dateadded);
		}

		[Fact]
		public void UploadStoresTheFileUnderItsNameOnly()
		{
			BlogManager.CreateBlog("cleo", "pw", "en-US");
			// The directory part of the uploaded name is dropped: C:\pictures\run.jpg is stored as
			// files/run.jpg in the blog folder, with its bytes unchanged.
			Assert.Equal("", BlogManager.UploadFile("cleo", "pw", new byte[] { 1, 2, 3 }, "C:\\pictures\\run.jpg"));
			// An empty name is refused with noFilename even with the right password; a wrong
			// password gives accDenied.
			Assert.Equal("noFilename", BlogManager.UploadFile("cleo", "pw", new byte[] { 1 }, ""));
			Assert.Equal("accDenied", BlogManager.UploadFile("cleo", "wrong", new byte[] { 1 }, "x.jpg"));
			Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(root, "blogs", "cleo", "files", "run.jpg")));
		}

		[Fact]
		public void JournalPageShowsResultsNoteImageIntroductionLinksAndDesign()
		{
			BlogManager.CreateBlog("emil", "pw", "en-US");
			Add("emil", "e1", StatisticsEntry.EntryType.StatsEntry, "Weight", 75.5f, "", "");
			Add("emil", "e2", StatisticsEntry.EntryType.NotesEntry, "Notes", 0f, "Felt strong", "");
			// Only the file name AB12.jpg of the image entry's path is used; the page links it
			// under blogs/emil/files through img.aspx.
			Add("emil", "e3", StatisticsEntry.EntryType.ImageEntry, "Photo", 0f, "Morning run", "C:\\data\\AB12.jpg");
			Assert.Equal("", BlogManager.SetDesign("emil", "pw", "forest"));
			Assert.Equal("", BlogManager.SetUserInfo("emil", "pw", "I run."));
			Assert.Equal("", BlogManager.SetLinks("emil", "pw", "Club#club.example.org~Run & Bike#club.example.org/?a=1&b=2~"));
			// Refused, so the design stays forest in the rendered page.
			Assert.Equal("accDenied", BlogManager.SetDesign("emil", "wrong", "california"));

			string html = Render("emil");

			Assert.Contains("<tr><td>Weight</td><td class=\"result\">75.5</td>", html);
			Assert.Contains("<div class=\"notes\">Felt strong</div>", html);
			Assert.Contains("<img src=\"img.aspx?f=blogs/emil/files/AB12.jpg\"", html);
			Assert.Contains("Morning run", html);
			Assert.Contains("href=\"designs/forest.css\"", html);
			Assert.Contains("<div class=\"introduction\">I run.</div>", html);
			Assert.Contains("<a href=\"http://club.example.org\" class=\"userLinks\">Club</a>", html);
			Assert.Contains("<a href=\"http://club.example.org/?a=1&amp;b=2\" class=\"userLinks\">Run &amp; Bike</a>", html);

			// The hits blog.aspx counts: the ten most visited blogs, most first.
			TopBlogs top = new TopBlogs();
			// blogN gets N hits, so blog11 leads with 11, and blog1, with a single hit, is the one
			// left out of the ten.
			for (int i = 1; i <= 11; i++)
				for (int h = 0; h < i; h++) top.AddHit("blog" + i);
			Assert.Equal(new object[] { "blog11", "blog10", "blog9", "blog8", "blog7", "blog6", "blog5", "blog4", "blog3", "blog2" }, (object[])top.TopTen());
		}

		// As blog.aspx calls it; kept apart from the constructor that sets Config.ROOT.
		private string Render(string login)
		{
			// Passes tomorrow as the date, the blogs folder under the copied root joined with a
			// backslash, and the page's own address with the login.
			return TemplateManager.GeneratePage(login, TemplateManager.Pages.Journal, DateTime.Now.AddDays(1), Config.ROOT + "\\blogs\\", "blog.aspx?login=" + login);
		}

		[Fact]
		public void ProxyPublishesToTheBlogHostAndThePageShowsIt()
		{
			// Binding to port 0 lets the system pick a free port; the listener is stopped at once
			// so the host process can take that port.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			// BlogHost.exe runs under mono with the copied root and the port as arguments, quoted
			// so that paths with spaces survive; stdout is redirected so the test can wait on it.
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BlogHost.exe") + "\" \"" + root + "\" " + port);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			Process host = Process.Start(psi);
			try
			{
				// A first output line starting with Serving is the sign that the host accepts
				// requests; ReadLine blocks until that line arrives.
				Assert.StartsWith("Serving", host.StandardOutput.ReadLine());
				string site = "http://127.0.0.1:" + port + "/";
				myCoach.myCoachBlogService.blogSrv bs = new myCoach.myCoachBlogService.blogSrv();
				// The program's proxy is pointed at the local host's blogSrv.asmx instead of its
				// default address.
				bs.Url = site + "blogSrv.asmx";

				Assert.Equal("", bs.CreateBlog("fred", "pw", "en-US"));
				Assert.True(bs.ValidateAccess("fred", "pw"));
				Assert.Equal("", bs.AddEntry("fred", "pw", dates.writeDate(DateTime.Now), dates.writeDate(DateTime.MinValue), false, "e1", "image", "Photo",
					"Finish line", "C:\\pics\\finish.jpg", true, "ImageEntry", "user", 0f));
				Assert.Equal("", bs.UploadFile("fred", "pw", new byte[] { 0xFF, 0xD8, 0xFF }, "finish.jpg"));
				Assert.Equal("", bs.SetDesign("fred", "pw", "forest"));

				// The journal page and the uploaded file are fetched over HTTP, showing that the
				// service calls reached the host's copy of the folder.
				WebClient wc = new WebClient();
				string html = wc.DownloadString(site + "blog.aspx?login=fred&p=j");
				Assert.Contains("Finish line", html);
				Assert.Contains("designs/forest.css", html);
				// The three uploaded bytes come back unchanged through img.aspx.
				Assert.Equal(new byte[] { 0xFF, 0xD8, 0xFF }, wc.DownloadData(site + "img.aspx?f=blogs/fred/files/finish.jpg"));

				// The blog page deletes two selected entries: both leave the service and the grid.
				Assert.Equal("", bs.AddEntry("fred", "pw", dates.writeDate(DateTime.Now), dates.writeDate(DateTime.MinValue), false, "e2", "weight", "Weight",
					"Heavy day", "", true, "StatsEntry", "user", 80f));
				// The chained assignment replaces the singleton's settings and keeps a reference,
				// so the page works on exactly these two published entries, e1 and e2.
				Usersettings us = UsersettingsManager.GetInstance().US = new Usersettings();
				us.LoginName = "fred";
				us.EncodedPass = "pw";
				foreach (string hash in new string[] { "e1", "e2" }) {
					StatisticsEntry se = new StatisticsEntry();
					se.entryHash = hash;
					se.userhash = us.Hash;
					se.published = true;
					us.statistics.Add(se);
				}
				using (pages.Blog page = new pages.Blog()) {
					page.bsrv.Url = bs.Url;
					page.ShowBlogPage();
					Grid grid = (Grid)page.Controls[0].Controls["lstSportsBlog"];
					// Rows 1 and 2 hold the two entries; after both are deleted, one row is left.
					grid.Rows[1].Select = grid.Rows[2].Select = true;
					// Answers the next form shown with Yes, so the delete goes ahead without the
					// test blocking.
					Ui.Answer<Form>(delegate(Form box) { box.DialogResult = DialogResult.Yes; });
					Ui.Press((ToolBar)page.Controls[0].Controls["tbSportsBlogMenu"], "tbBlogDeleteEntry");
					Assert.Equal(1, grid.RowsCount);
				}
				// Deleting also clears the published flag on both local entries.
				Assert.False(((StatisticsEntry)us.statistics[0]).published || ((StatisticsEntry)us.statistics[1]).published);
				html = wc.DownloadString(site + "blog.aspx?login=fred&p=j");
				Assert.DoesNotContain("Finish line", html);
				Assert.DoesNotContain("Heavy day", html);
				// The program publishes a journal entry: not reachable first (the message box answered), then sent again.
				UsersettingsManager usman = UsersettingsManager.GetInstance();
				usman.US = new Usersettings();
				usman.US.LoginName = "fred";
				usman.US.EncodedPass = "pw";
				StatisticsEntry note = new StatisticsEntry();
				note.Type = StatisticsEntry.EntryType.NotesEntry;
				note.notes = "Recovery walk";
				note.dateadded = DateTime.Now;
				usman.US.statistics.Add(note);
				using (AppForm app = new AppForm())
				{
					// The form's private proxy field is read by reflection so its address can be
					// changed; loopback port 1 is used as an address that refuses the connection.
					myCoach.myCoachBlogService.blogSrv appBs = (myCoach.myCoachBlogService.blogSrv)typeof(AppForm).GetField("bs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
					appBs.Url = "http://127.0.0.1:1/blogSrv.asmx";
					// The failed call brings up a box; answering OK lets publishEntry return, with
					// published still false.
					Ui.Answer<Form>(delegate(Form box) { box.DialogResult = DialogResult.OK; });
					app.publishEntry(note);
					Assert.False(note.published);
					// With the host's address, the same entry is sent again and marked published,
					// and the page then shows its notes.
					appBs.Url = site + "blogSrv.asmx";
					app.publishEntry(note);
					Assert.True(note.published);
				}
				Assert.Contains("Recovery walk", wc.DownloadString(site + "blog.aspx?login=fred&p=j"));
			}
			finally
			{
				// Kill and wait even when an assertion fails, so no host process keeps running or
				// holds the port.
				host.Kill();
				host.WaitForExit();
			}
		}
	}
}
