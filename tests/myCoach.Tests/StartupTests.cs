/*
 * Drives the desktop program's forms end to end against a fresh program folder for each test: a
 * first start that saves a two-training plan and creates and signs in a user, then reopening that
 * plan, the exercise context menu, preferences, logging out to a second user, and the commercials
 * rotation. FirstStart and OpenLastPlan are shared setup. Tests set the user's lastTPHash between
 * calling them, because OpenLastPlan reads it. Private handlers and fields are reached by
 * reflection. Modal dialogs are answered by Ui.Answer handlers queued before the call that opens
 * them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CoachLib;
using Xunit;

namespace myCoach.Tests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test gets its own ProgramFolder and
	/// disposes it afterwards.
	/// </summary>
	public class StartupTests : IDisposable
	{
		private readonly ProgramFolder folder = new ProgramFolder();
		/// <summary>
		/// The settings singleton. The wizard and login update this same instance, which is why the
		/// tests read the signed-in user from it.
		/// </summary>
		private readonly UsersettingsManager usman = UsersettingsManager.GetInstance();

		public void Dispose()
		{
			folder.Dispose();
		}

		/// <summary>
		/// Shows the form first, because a button's PerformClick does nothing while the button
		/// can't be selected, as on a hidden form.
		/// </summary>
		private static void Click(Form form, string button)
		{
			form.Show();
			((Button)form.Controls[button]).PerformClick();
		}

		/// <summary>A plan of two trainings saved in plans\, and a user made and signed in as on a first start.</summary>
		private TrainingPlan FirstStart()
		{
			TrainingPlan tp = new TrainingPlan();
			tp.name.SetResource("Strength");
			tp.trainings.Add(ProgramFolder.NewTraining("Upper body", "Push-ups", "Pull-ups"));
			tp.trainings.Add(ProgramFolder.NewTraining("Legs", "Squats"));
			new CoachManager().saveXML(ProgramFolder.PathOf("plans", "strength.mco"), tp);

			// With no user signed in, the wizard creates a new user from these fields. The
			// preferences test opens it again afterwards and finds Anna filled in.
			using (UserWizard uw = new UserWizard()) {
				uw.Controls["txtName"].Text = "Anna";
				uw.Controls["txtPassword"].Text = uw.Controls["txtPassword2"].Text = "pw";
				Click(uw, "btnOK");
			}
			using (Login lf = new Login(new ContextMenu())) {
				lf.Controls["txtPassword"].Text = "pw";
				Click(lf, "btnOK");
			}
			return tp;
		}

		/// <summary>What Form1_Load does after the login: the plan list, then the last plan by its hash.</summary>
		private static AppForm OpenLastPlan()
		{
			AppForm app = new AppForm();
			// The mainForm links are set before refreshTPList, in the order the summary gives for
			// Form1_Load.
			app.exercises.mainForm = app;
			app.plans.mainForm = app;
			app.plans.refreshTPList();
			// Loads the plan whose hash the signed-in user last had, so callers must set
			// lastTPHash first.
			typeof(AppForm).GetMethod("loadUserTrainingplan", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(app, new object[] { UsersettingsManager.GetInstance().US.lastTPHash });
			return app;
		}

		[Fact]
		public void FirstStartSignsInTheNewUserAndReopensTheLastPlanOnTheExercisesPage()
		{
			TrainingPlan tp = FirstStart();
			Assert.Equal("Anna", usman.US.Name);
			Assert.Equal(ProgramFolder.PathOf("Users", "Anna", "userdata.mycoach"), usman.CurrentPath);
			// OpenLastPlan reads this hash, so it is set before the call.
			usman.US.lastTPHash = tp.hash;

			AppForm app = OpenLastPlan();
			Assert.Equal(tp.hash, CoachManager.GetInstance().TP.hash);
			Assert.Equal(2, app.exercises.cmbTraining.Items.Count);
			Assert.Equal("Push-ups", app.exercises.lstTrainingItems.Items[0].Text);

			// Changing the combo selection makes the second training current, so the list shows
			// only its single exercise.
			app.exercises.cmbTraining.SelectedIndex = 1;
			Assert.Equal("Legs", CoachManager.GetInstance().TR.name.ToString());
			Assert.Single(app.exercises.lstTrainingItems.Items);
			Assert.Equal("3x10", app.exercises.lstTrainingItems.Items[0].SubItems[1].Text);
		}

		[Fact]
		public void ExerciseContextMenuDisablesAndMovesTheSelectedExerciseAndMarksThePlanDirty()
		{
			string hash = FirstStart().hash;
			usman.US.lastTPHash = hash;
			AppForm app = OpenLastPlan();
			CoachManager coaman = CoachManager.GetInstance();
			MenuItem disabled = (MenuItem)typeof(AppForm).GetField("menuItemDisabled", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
			MenuItem moveTo = (MenuItem)typeof(AppForm).GetField("menuItemMoveTo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);

			ListView list = app.exercises.lstTrainingItems;
			IntPtr window = list.Handle; // as on screen: the list keeps a selection only once its window exists
			// Row 1 is Pull-ups, the second exercise of the first training, which the check below
			// reads back from the plan.
			list.Items[1].Selected = true;
			disabled.PerformClick();
			Exercise pullups = (Exercise)((Training)coaman.TP.trainings[0]).exercises[1];
			Assert.True(pullups.disabled);
			Assert.True(coaman.TP.dirty);

			// Calls the Popup handler directly to fill the submenu as opening it would. It should
			// list only Legs, the training the exercise isn't in.
			typeof(AppForm).GetMethod("menuItemMoveTo_Popup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, new object[] { null, EventArgs.Empty });
			Assert.Equal("Legs", ((MenuItem)Assert.Single(moveTo.MenuItems)).Text);
			// Moving the exercise leaves one row in the shown training's list and puts the same
			// object into Legs.
			moveTo.MenuItems[0].PerformClick();
			Assert.Single(list.Items);
			Assert.True(((Training)coaman.TP.trainings[1]).exercises.Contains(pullups));
		}

		[Fact]
		public void PreferencesSaveTheSignedInUserAndAnEmptyPasswordKeepsTheOldOne()
		{
			FirstStart();
			// The encoded password before the edit. The wizard's password boxes are left untouched
			// below.
			string pass = usman.US.EncodedPassGUI;
			using (UserWizard uw = new UserWizard()) {
				Assert.Equal("Anna", uw.Controls["txtName"].Text);
				uw.Controls["txtCountry"].Text = "Austria";
				Click(uw, "btnOK");
			}
			// A separate manager reads the file from disk, so the checks see what was saved rather
			// than the singleton's memory.
			UsersettingsManager saved = new UsersettingsManager();
			saved.openUserSettingsXML(ProgramFolder.PathOf("Users", "Anna", "userdata.mycoach"));
			Assert.Equal("Austria", saved.US.Country);
			Assert.Equal(pass, saved.US.EncodedPassGUI);
			// Saving preferences keeps the single user folder rather than adding another.
			Assert.Single(Directory.GetDirectories(ProgramFolder.PathOf("Users")));
		}

		[Fact]
		public void LogoutAddsASecondUserFromTheLoginListWhoSignsInWithNoPlan()
		{
			string hash = FirstStart().hash;
			usman.US.lastTPHash = hash;
			AppForm app = OpenLastPlan();
			// Queued before the logout so it can fill in the Login dialog the logout opens.
			Ui.Answer<Login>(lf => {
				ListBox users = (ListBox)lf.Controls["lstUsers"];
				// Queued before the menu click below, which opens the user wizard from within the
				// login dialog.
				Ui.Answer<UserWizard>(uw => {
					uw.Controls["txtName"].Text = "Bob";
					uw.Controls["txtPassword"].Text = uw.Controls["txtPassword2"].Text = "b";
					Ui.Click(uw.Controls["btnOK"]);
				});
				// The first item of the user list's context menu adds a user. After it, Bob is in
				// the list and can be selected.
				users.ContextMenu.MenuItems[0].PerformClick();
				users.SetSelected(users.FindStringExact("Bob"), true);
				lf.Controls["txtPassword"].Text = "b";
				Ui.Click(lf.Controls["btnOK"]);
			});
			typeof(AppForm).GetMethod("menuItemLogout_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, new object[] { null, EventArgs.Empty });
			Assert.Equal("Bob", usman.US.Name);
			Assert.Empty(CoachManager.GetInstance().TP.trainings);
			Assert.Empty(app.exercises.lstTrainingItems.Items);
		}

		[Fact]
		public void CommercialsRotateThroughTheCacheSkippingOtherLanguagesAndCountShowings()
		{
			File.WriteAllLines(ProgramFolder.PathOf("commercials", "list.txt"), new[] {
				"side||http://a.example/||A", "side||http://b.example/|xx|B", "side||http://c.example/|en|C",
				"banner||http://d.example/||D", "broken line" });
			CommercialsManager cman = new CommercialsManager();
			// Loading runs on another thread. The loop polls for the banner up to 50 times, 100 ms
			// apart, about five seconds in all. A banner still null fails at the wwwlink check.
			cman.RefreshCommercialsInThread();
			Commercial banner = null;
			for (int i = 0; i < 50 && banner == null; i++) {
				Thread.Sleep(100);
				banner = cman.GetCommercialBanner();
			}
			Assert.Equal("http://d.example/", banner.wwwlink);

			string shown = "";
			// Four requests yield C, A, C, A. B, D and the last line never appear in this
			// rotation.
			for (int i = 0; i < 4; i++) shown += cman.GetCommercial().headline;
			Assert.Equal("CACA", shown);
			// Showings are counted per link: two for A. B, never shown, has no entry at all.
			Assert.Equal(2, ((CommercialsManager.statsentry)cman.stats["http://a.example/"]).showed);
			Assert.False(cman.stats.ContainsKey("http://b.example/"));
		}
	}
}
