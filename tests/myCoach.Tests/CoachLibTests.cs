using System;
using System.Drawing;
using System.IO;
using CoachLib;
using Xunit;

namespace myCoach.Tests
{
	public class CoachLibTests : IDisposable
	{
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
			Assert.Equal(path, back.CurrentPath);
		}

		[Fact]
		public void DatesRoundTripAndAnUnreadableDateIsMinValue()
		{
			UsersettingsManager um = new UsersettingsManager();
			DateTime d = new DateTime(2026, 3, 4, 5, 6, 7);
			Assert.Equal(d, um.readDate(um.writeDate(d), "US-US"));
			Assert.Equal(DateTime.MinValue, um.readDate(um.writeDate(DateTime.MinValue), "hu-HU"));
			Assert.Equal(DateTime.MinValue, um.readDate("not a date", "xx"));
		}

		[Fact]
		public void MergeModeReadsIntoMergeUsAndSaveBeforeAnyFileIsOpenDoesNothing()
		{
			UsersettingsManager other = new UsersettingsManager();
			other.US.Name = "other";
			string path = Path.Combine(dir, "other.mycRes");
			other.saveUserSettingsXML(path);

			UsersettingsManager um = new UsersettingsManager();
			um.saveUserSettingsXML();
			Assert.Single(Directory.GetFiles(dir));
			string ownHash = um.US.Hash;
			um.mergeMode = true;
			um.openUserSettingsXML(path);
			Assert.Equal("other", um.mergeUs.Name);
			Assert.Equal(ownHash, um.US.Hash);
			Assert.Equal("", um.CurrentPath);
		}

		[Fact]
		public void TrainingPlanSavedAndOpenedAgainAndInformativeLoadStopsAtThePlan()
		{
			TrainingPlan tp = new TrainingPlan();
			tp.name.SetResource("en", "Strength");
			tp.Keywords = "gym";
			Training t = ProgramFolder.NewTraining("Monday", "Squat");
			((Exercise)t.exercises[0]).disabled = true;
			tp.trainings.Add(t);
			string path = Path.Combine(dir, "plan.mco");
			CoachManager cm = new CoachManager();
			cm.saveXML(path, tp);

			TrainingPlan back = cm.openXML(path, false, false);
			Assert.Equal(tp.hash, back.hash);
			Assert.Equal("gym", back.Keywords);
			Exercise e = (Exercise)((Training)back.trainings[0]).exercises[0];
			Assert.Equal("Squat", e.name.ToString());
			Assert.True(e.disabled);
			Assert.Equal(path, cm.lastTPPath);

			TrainingPlan info = cm.openXML(path, true, false);
			Assert.Equal("Strength", info.name.GetLocalized("en"));
			Assert.Empty(info.trainings);
		}

		[Fact]
		public void CompressThenDecompressGivesSameBytes()
		{
			byte[] data = new byte[10000];
			new Random(1).NextBytes(data);
			string src = Path.Combine(dir, "a.bin"), gz = Path.Combine(dir, "a.gz"), back = Path.Combine(dir, "b.bin");
			File.WriteAllBytes(src, data);
			CoachManager cm = new CoachManager();
			cm.compressFile(src, gz);
			cm.decompressFile(gz, back);
			Assert.Equal(data, File.ReadAllBytes(back));
		}

		[Fact]
		public void LocalizedStringSerializedRoundTrip()
		{
			LocalizedString s = new LocalizedString();
			s.SetResource("en", "Run");
			s.SetResource("hu", "Futás");
			LocalizedString back = new LocalizedString();
			back.Serialized = s.Serialized;
			Assert.Equal("Run", back.GetLocalized("en"));
			Assert.Equal("Futás", back.GetLocalized("hu"));
			Assert.Equal("Run", back.GetLocalized("de"));
		}

		[Fact]
		public void ConvertImageKeepsTheAspectWithinTheLimits()
		{
			Image landscape = ImageWorker.ConvertImage(new Bitmap(400, 300), 100, 75);
			Assert.Equal(new Size(100, 75), landscape.Size);
			Image portrait = ImageWorker.ConvertImage(new Bitmap(300, 400), 100, 75);
			Assert.Equal(new Size(56, 75), portrait.Size);
		}
	}
}
