using System;
using System.IO;
using System.Windows.Forms;
using CoachLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace myCoach.Tests
{
	public class SynchronizationTests : IDisposable
	{
		private readonly ProgramFolder folder = new ProgramFolder();
		private readonly string device = ProgramFolder.PathOf("data", "device");

		public SynchronizationTests()
		{
			Environment.SetEnvironmentVariable("MYCOACH_DEVICE", device);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("MYCOACH_DEVICE", null);
			foreach (string file in new string[] { "myCoachMobile.exe", "myCoach.ini" })
				File.Delete(Path.Combine(Application.StartupPath, file));
			folder.Dispose();
		}

		private static StatisticsEntry Entry(float value)
		{
			StatisticsEntry se = new StatisticsEntry();
			se.exercisehash = "squat";
			se.value = value;
			return se;
		}

		private static StatisticsEntry Copy(StatisticsEntry se)
		{
			StatisticsEntry c = Entry(se.value);
			c.entryHash = se.entryHash;
			return c;
		}

		[Fact]
		public void ImportMergesOnlyChangedEntriesAndRemovesDeletedOnes()
		{
			UsersettingsManager exporter = new UsersettingsManager();
			StatisticsEntry same = Entry(1), changed = Entry(2), deleted = Entry(3);
			exporter.US.statistics.AddRange(new object[] { same, changed, deleted });
			UsersettingsManager.GetInstance().US.statistics.AddRange(new object[] { Copy(same), Copy(changed), Copy(deleted) });
			same.value = 100;
			changed.value = 20;
			changed.dirty = true;
			deleted.deleted = true;
			string file = ProgramFolder.PathOf("data", "export.mycRes");
			exporter.saveUserSettingsXML(file);

			mycSynchronization.Synchronize(file);

			System.Collections.ArrayList stats = UsersettingsManager.GetInstance().US.statistics;
			Assert.Equal(2, stats.Count);
			Assert.Equal(1f, ((StatisticsEntry)stats[0]).value);
			Assert.Equal(20f, ((StatisticsEntry)stats[1]).value);
		}

		[Fact]
		public void InstallSynchronizeCommitAndUninstallThroughTheDeviceFolder()
		{
			Directory.CreateDirectory(device);
			File.WriteAllText(Path.Combine(Application.StartupPath, "myCoachMobile.exe"), "mobile program");
			File.WriteAllText(Path.Combine(Application.StartupPath, "myCoach.ini"), "\\myCoach\\");
			Synchronization sync = Synchronization.GetInstance();
			sync.UpdateStatus += delegate { };

			sync.InstallMobile();
			Assert.True(File.Exists(Path.Combine(device, "myCoach", "myCoachMobile.exe")));
			Assert.True(File.Exists(Path.Combine(device, "myCoach.ini")));
			Assert.True(File.Exists(Path.Combine(device, "Windows", "Start Menu", "Programs", "myCoach.lnk")));
			Assert.True(sync.CheckMycMobile());

			StatisticsEntry onDesktop = Entry(1);
			UsersettingsManager.GetInstance().US.statistics.Add(onDesktop);
			UsersettingsManager mobile = new UsersettingsManager();
			StatisticsEntry changed = Copy(onDesktop);
			changed.value = 7;
			changed.dirty = true;
			mobile.US.statistics.Add(changed);
			mobile.saveUserSettingsXML(Path.Combine(device, "myCoach", "myCoach.settings"));
			new CoachManager().saveXML(ProgramFolder.PathOf("plans", "week.mco"), new TrainingPlan());

			sync.Synchronize();
			Assert.Equal(7f, onDesktop.value);
			Assert.True(File.Exists(Path.Combine(device, "myCoach", "week.mco")));

			sync.CommitChanges();
			UsersettingsManager back = new UsersettingsManager();
			back.openUserSettingsXML(Path.Combine(device, "myCoach", "myCoach.settings"));
			Assert.Equal(7f, ((StatisticsEntry)back.US.statistics[0]).value);

			sync.UninstallMobile();
			Assert.False(File.Exists(Path.Combine(device, "myCoach.ini")));
			Assert.False(Directory.Exists(Path.Combine(device, "myCoach")));
			Assert.False(sync.CheckMycMobile());
		}

		public class NoDevice : MarshalByRefObject
		{
			public string Run(string dir)
			{
				Synchronization sync = Synchronization.GetInstance();
				sync.InstallMobile();
				sync.Synchronize();
				sync.CommitChanges();
				sync.UninstallMobile();
				return sync.CheckMycMobile() + " " + Directory.GetFileSystemEntries(dir).Length;
			}
		}

		[Fact]
		public void WithoutADeviceEveryCallReturnsWithoutEffect()
		{
			Directory.CreateDirectory(device);
			Environment.SetEnvironmentVariable("MYCOACH_DEVICE", null);
			AppDomain domain = AppDomain.CreateDomain("nodevice", null, AppDomain.CurrentDomain.SetupInformation);
			try
			{
				NoDevice probe = (NoDevice)domain.CreateInstanceAndUnwrap(typeof(NoDevice).Assembly.FullName, typeof(NoDevice).FullName);
				Assert.Equal("False 0", probe.Run(device));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}
	}
}
