/*
 * Round-trips CoachLib data without any UI: user settings saved to and reopened from a
 * userdata.mycoach file in a temporary folder, a LocalizedString through its Serialized form, and
 * image scaling by ImageWorker. The settings test also checks that IdGenerator gives different IDs
 * in separate AppDomains.
 */
using System;
using System.Drawing;
using System.IO;
using CoachLib;
using Xunit;

namespace myCoach.Tests
{
	public class CoachLibTests : IDisposable
	{
		/// <summary>
		/// A unique temporary folder per test, created by the constructor and deleted with its
		/// contents by Dispose.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "myc-" + Guid.NewGuid().ToString("N"));

		public CoachLibTests() { Directory.CreateDirectory(dir); }
		public void Dispose() { Directory.Delete(dir, true); }

		[Fact]
		public void UserSettingsComeBackAfterSaveAndOpen()
		{
			UsersettingsManager um = new UsersettingsManager();
			um.US.Name = "anna";
			um.US.LoginName = "annablog";
			um.US.Links = "Club#http://club.example/~";
			StatisticsEntry se = new StatisticsEntry();
			se.Type = StatisticsEntry.EntryType.GoalEntry;
			se.value = 12.5f;
			um.US.statistics.Add(se);
			CalendarItem ci = new CalendarItem();
			ci.repeat = CalendarRepeatTypes.Weekly;
			ci.repeatDays = 3;
			um.US.calendar.Add(ci);
			FeedSourceItem feed = new FeedSourceItem();
			feed.Url = "file:///tmp/feed.xml";
			// Feeds are keyed by their own Hash and custom stats by their short name, and the
			// reopened settings are looked up by the same keys.
			um.US.FeedSources.Add(feed.Hash, feed);
			um.US.CustomStatItems.Add("pulse", new CustomStatsItem("Pulse", "pulse", "bpm"));
			um.Gui.guiwidth = 800;
			string path = Path.Combine(dir, "userdata.mycoach");
			um.saveUserSettingsXML(path);

			UsersettingsManager back = new UsersettingsManager();
			back.openUserSettingsXML(path);
			Assert.Equal(um.US.Hash, back.US.Hash);
			Assert.Equal("annablog", back.US.LoginName);
			Assert.Equal(um.US.Links, back.US.Links);
			StatisticsEntry se2 = (StatisticsEntry)back.US.statistics[0];
			Assert.Equal(se.entryHash, se2.entryHash);
			Assert.Equal(StatisticsEntry.EntryType.GoalEntry, se2.Type);
			Assert.Equal(12.5f, se2.value);
			CalendarItem ci2 = (CalendarItem)back.US.calendar[0];
			Assert.Equal(CalendarRepeatTypes.Weekly, ci2.repeat);
			Assert.Equal(3, ci2.repeatDays);
			Assert.Equal(feed.Url, ((FeedSourceItem)back.US.FeedSources[feed.Hash]).Url);
			Assert.Equal("bpm", ((CustomStatsItem)back.US.CustomStatItems["pulse"]).measurementUnit);
			Assert.Equal(800, back.Gui.guiwidth);
			// Opening also records the file's path as CurrentPath.
			Assert.Equal(path, back.CurrentPath);

			// Each program start (here an AppDomain of its own) makes IDs of its own.
			string[] ids = new string[2];
			for (int i = 0; i < 2; i++)
			{
				// Each domain has its own static fields, so IdGenerator starts afresh in it; the
				// string crosses back through SetData and GetData before the domain is unloaded.
				AppDomain session = AppDomain.CreateDomain("session" + i, null, AppDomain.CurrentDomain.SetupInformation);
				session.DoCallBack(() => AppDomain.CurrentDomain.SetData("id", IdGenerator.GenerateHash()));
				ids[i] = (string)session.GetData("id");
				AppDomain.Unload(session);
			}
			Assert.NotEqual(ids[0], ids[1]);
		}

		[Fact]
		public void LocalizedStringSerializedRoundTrip()
		{
			LocalizedString s = new LocalizedString();
			s.SetResource("en", "Run");
			s.SetResource("hu", "Futás");
			LocalizedString back = new LocalizedString();
			// Copying only the Serialized string carries every language's text over.
			back.Serialized = s.Serialized;
			Assert.Equal("Run", back.GetLocalized("en"));
			Assert.Equal("Futás", back.GetLocalized("hu"));
			// No text was set for de, and the English one comes back instead.
			Assert.Equal("Run", back.GetLocalized("de"));
		}

		[Fact]
		public void ConvertImageKeepsTheAspectWithinTheLimits()
		{
			// 400×300 scaled by 0.25 fits exactly into 100×75.
			Image landscape = ImageWorker.ConvertImage(new Bitmap(400, 300), 100, 75);
			Assert.Equal(new Size(100, 75), landscape.Size);
			Image portrait = ImageWorker.ConvertImage(new Bitmap(300, 400), 100, 75);
			// For 300×400 the height limit rules: 75/400 = 0.1875, and 300 × 0.1875 = 56.25, which
			// ends up as 56.
			Assert.Equal(new Size(56, 75), portrait.Size);
		}
	}
}
