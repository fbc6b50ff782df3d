/*
 * Tests the exchange of statistics between the desktop settings and a mobile device whose folder
 * is named by the MYCOACH_DEVICE variable, inside the test's program folder. Entries on both sides
 * share entry hashes through Copy, and the flags on the incoming side decide the merge. A dirty
 * entry replaces or adds, a deleted entry is removed even when also dirty, and a changed value
 * without the dirty flag is ignored. The full sync test drives the app's sync menu item, then
 * checks both sides and uninstalling. The last test runs every call in a separate AppDomain
 * without the variable.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CoachLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace myCoach.Tests
{
	/// <summary>
	/// Disposable so that each test's program folder and the files written beside the test program
	/// are removed after it.
	/// </summary>
	public class SynchronizationTests : IDisposable
	{
		private readonly ProgramFolder folder = new ProgramFolder();
		private readonly string device = ProgramFolder.PathOf("data", "device");

		public SynchronizationTests()
		{
			// Set for each instance, so each test starts with a device present. The no-device test
			// clears it again.
			Environment.SetEnvironmentVariable("MYCOACH_DEVICE", device);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("MYCOACH_DEVICE", null);
			// The sync test writes these two files next to the test program, outside the program
			// folder.
			foreach (string file in new string[] { "myCoachMobile.exe", "myCoach.ini" })
				File.Delete(Path.Combine(Application.StartupPath, file));
			folder.Dispose();
		}

		/// <summary>
		/// All entries share the exercise and the signed-in user's hash, so they differ only in
		/// value and entry hash.
		/// </summary>
		private static StatisticsEntry Entry(float value)
		{
			StatisticsEntry se = new StatisticsEntry();
			se.exercisehash = "squat";
			se.userhash = UsersettingsManager.GetInstance().US.Hash;
			se.value = value;
			return se;
		}

		/// <summary>
		/// A new entry carrying over only the value and the entry hash, so both sides match it
		/// without sharing the original's flags.
		/// </summary>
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
			// Traced: same (100, not dirty) stays 1, changed (dirty) becomes 20, and deleted and
			// both (deleted and dirty) are removed. That leaves 1 and 20.
			StatisticsEntry same = Entry(1), both = Entry(4), changed = Entry(2), deleted = Entry(3);
			exporter.US.statistics.AddRange(new object[] { same, both, changed, deleted });
			UsersettingsManager.GetInstance().US.statistics.AddRange(new object[] { Copy(same), Copy(both), Copy(changed), Copy(deleted) });
			same.value = 100;
			changed.value = 20;
			changed.dirty = true;
			deleted.deleted = true;
			both.deleted = both.dirty = true;
			string file = ProgramFolder.PathOf("data", "export.mycRes");
			exporter.saveUserSettingsXML(file);

			// a failed merge shows its error in a message box
			Timer error = Ui.Answer<Form>(delegate(Form box) { box.DialogResult = DialogResult.OK; });
			mycSynchronization.Synchronize(file);
			// Stopped so the handler can't answer a dialog raised later.
			error.Stop();

			System.Collections.ArrayList stats = UsersettingsManager.GetInstance().US.statistics;
			Assert.Equal(2, stats.Count);
			Assert.Equal(1f, ((StatisticsEntry)stats[0]).value);
			Assert.Equal(20f, ((StatisticsEntry)stats[1]).value);
		}

		[Fact]
		public void SyncNowInstallsMergesAndCommitsThroughTheDeviceFolderAndUninstallEmptiesIt()
		{
			Directory.CreateDirectory(device);
			// Placed beside the test program for the install to use. The exe is expected on the
			// device afterwards.
			File.WriteAllText(Path.Combine(Application.StartupPath, "myCoachMobile.exe"), "mobile program");
			File.WriteAllText(Path.Combine(Application.StartupPath, "myCoach.ini"), "\\myCoach\\");
			StatisticsEntry onDesktop = Entry(1), gone = Entry(2), goneToo = Entry(4);
			UsersettingsManager.GetInstance().US.statistics.AddRange(new object[] { onDesktop, gone, goneToo });
			// the desktop settings file as an earlier sync left it
			UsersettingsManager.GetInstance().saveUserSettingsXML(Path.Combine(Directory.GetParent(Application.UserAppDataPath).FullName, "myCoach.settings"));
			UsersettingsManager mobile = new UsersettingsManager();
			// Traced: changed (7, dirty) replaces onDesktop, deleted removes gone, both removes
			// goneToo, and added (dirty) joins. Both sides should end with 7, then added.
			StatisticsEntry changed = Copy(onDesktop), deleted = Copy(gone), added = Entry(3), both = Copy(goneToo);
			changed.value = 7;
			changed.dirty = added.dirty = deleted.deleted = true;
			both.deleted = both.dirty = true;
			mobile.US.statistics.AddRange(new object[] { both, changed, deleted, added });
			mobile.saveUserSettingsXML(Path.Combine(device, "myCoach", "myCoach.settings"));
			// A plan the sync is expected to copy to the device.
			new CoachManager().saveXML(ProgramFolder.PathOf("plans", "week.mco"), new TrainingPlan());
			Synchronization sync = Synchronization.GetInstance();
			using (AppForm app = new AppForm()) {
				// as Form1_Load takes the sync and shows its stages
				typeof(AppForm).GetField("syn", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app, sync);
				sync.UpdateStatus += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), app, "SyncStatus");

				// a failed synchronization shows its error in a message box
				Timer error = Ui.Answer<Form>(delegate(Form box) { box.DialogResult = DialogResult.OK; });
				((MenuItem)typeof(AppForm).GetField("menuItemSync", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app)).PerformClick();
				error.Stop();

				Assert.True(File.Exists(Path.Combine(device, "myCoach", "myCoachMobile.exe")));
				Assert.True(File.Exists(Path.Combine(device, "Windows", "Start Menu", "Programs", "myCoach.lnk")));
				Assert.True(File.Exists(Path.Combine(device, "myCoach", "week.mco")));
				Assert.Equal("myCoach - Synchronization finished", app.Text);
				Assert.Equal(3, ((SourceGrid2.Grid)app.journal.Controls.Find("lstJournal", true)[0]).RowsCount);
			}
			UsersettingsManager back = new UsersettingsManager();
			back.openUserSettingsXML(Path.Combine(device, "myCoach", "myCoach.settings"));
			// The desktop singleton and the settings written back to the device must agree after
			// the commit.
			foreach (System.Collections.ArrayList stats in new System.Collections.ArrayList[] { UsersettingsManager.GetInstance().US.statistics, back.US.statistics }) {
				Assert.Equal(2, stats.Count);
				Assert.Equal(7f, ((StatisticsEntry)stats[0]).value);
				Assert.Equal(added.entryHash, ((StatisticsEntry)stats[1]).entryHash);
			}

			// Uninstalling is expected to remove the ini from the device root and the program
			// folder, after which the mobile install is no longer found.
			sync.UninstallMobile();
			Assert.False(File.Exists(Path.Combine(device, "myCoach.ini")));
			Assert.False(Directory.Exists(Path.Combine(device, "myCoach")));
			Assert.False(sync.CheckMycMobile());
		}

		/// <summary>
		/// Derives from MarshalByRefObject so that Run executes inside the other domain and only
		/// its string result comes back.
		/// </summary>
		public class NoDevice : MarshalByRefObject
		{
			public string Run(string dir)
			{
				Synchronization sync = Synchronization.GetInstance();
				sync.InstallMobile();
				sync.Synchronize();
				sync.CommitChanges();
				sync.UninstallMobile();
				// Joins CheckMycMobile's result with the number of entries left in the device
				// folder.
				return sync.CheckMycMobile() + " " + Directory.GetFileSystemEntries(dir).Length;
			}
		}

		[Fact]
		public void WithoutADeviceEveryCallReturnsWithoutEffect()
		{
			Directory.CreateDirectory(device);
			// The folder exists but the variable is cleared, so only the variable's absence can
			// hide the device.
			Environment.SetEnvironmentVariable("MYCOACH_DEVICE", null);
			// Static state such as the Synchronization singleton is per AppDomain. A fresh domain
			// keeps anything this domain already set up from reaching the probe.
			AppDomain domain = AppDomain.CreateDomain("nodevice", null, AppDomain.CurrentDomain.SetupInformation);
			try
			{
				NoDevice probe = (NoDevice)domain.CreateInstanceAndUnwrap(typeof(NoDevice).Assembly.FullName, typeof(NoDevice).FullName);
				// False and 0: no install is found and the device folder stays empty.
				Assert.Equal("False 0", probe.Run(device));
			}
			finally
			{
				// Unloaded in finally so that a failed assertion doesn't leave the domain loaded.
				AppDomain.Unload(domain);
			}
		}
	}
}
