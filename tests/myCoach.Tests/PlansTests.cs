/*
 * Tests the plans page and the plan editor held by one AppForm per test. Plan files are written
 * with Plan and read back through separate CoachManager instances. Names flattens a plan into
 * "training:exercise/reps," text, so one string equality checks the order, names and repetitions
 * of what was saved against what is current. Toolbar buttons go through Ui.Press, and confirmation
 * dialogs are queued with Ui.Answer before the click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoachLib;
using myCoach.pages;
using Xunit;

namespace myCoach.Tests
{
	/// <summary>
	/// The Plans page and the plan editor as the main window holds them; buttons are pressed
	/// through the controls' own OnClick / OnButtonClick, so the designer wiring is taken too.
	/// </summary>
	public class PlansTests : IDisposable
	{
		/// <summary>
		/// Initialized before app, so the window starts on a freshly reset program folder.
		/// </summary>
		private readonly ProgramFolder folder = new ProgramFolder();
		private readonly AppForm app = new AppForm();
		private readonly PlanEdit editor;

		public PlansTests()
		{
			// Searched through all nested controls, since the editor is not a direct child of the
			// window.
			editor = (PlanEdit)app.Controls.Find("planEdit", true)[0];
			// as Form1_Load wires them
			app.plans.mainForm = app;
			editor.mainForm = app;
			// the tree and the lists select and fire their events only once they have their windows
			IntPtr[] windows = { editor.tvEditTp.Handle, editor.lstAllTrain.Handle, app.plans.lstTPS.Handle };
		}

		public void Dispose()
		{
			app.Dispose();
			folder.Dispose();
		}

		/// <summary>
		/// Writes a plan with two trainings, Monday and Friday, each holding the given exercises at
		/// 3x10. It saves through its own CoachManager instance, not the shared one. With
		/// trainingList set, the plan feeds the editor's exercise library and is left off the plans
		/// page, as the library test shows.
		/// </summary>
		private static string Plan(string file, string name, bool trainingList, params string[] exercises)
		{
			TrainingPlan tp = new TrainingPlan();
			tp.name.SetResource(name);
			tp.TrainingList = trainingList;
			foreach (string training in new string[] { "Monday", "Friday" })
				tp.trainings.Add(ProgramFolder.NewTraining(training, exercises));
			new CoachManager().saveXML(file, tp);
			return file;
		}

		private void Press(string button)
		{
			// Only the editor's toolbar is searched.
			Ui.Press((ToolBar)editor.Controls.Find("tbEditTp", true)[0], button);
		}

		/// <summary>
		/// A plan with Jog in both trainings gives "Monday:Jog/3x10,Friday:Jog/3x10,".
		/// </summary>
		private static string Names(TrainingPlan tp)
		{
			string s = "";
			foreach (Training t in tp.trainings)
			{
				s += t.name + ":";
				foreach (Exercise ex in t.exercises)
					s += ex.name + "/" + ex.repetitions + ",";
			}
			return s;
		}

		[Fact]
		public void ImportCopiesThePlanIntoPlansAndTheListShowsIt()
		{
			string file = Plan(ProgramFolder.PathOf("data", "marathon.mco"), "Marathon", false, "Jog");

			app.plans.importFile(file);
			app.plans.refreshTPList();

			// The import copies the plan into plans under its own file name, and the list shows
			// the plan's name.
			Assert.True(File.Exists(ProgramFolder.PathOf("plans", "marathon.mco")));
			Assert.Equal("Marathon", app.plans.lstTPS.Items[0].Text);
		}

		[Fact]
		public void RemoveDeletesThePlanFileAndDropsItFromTheList()
		{
			string file = Plan(ProgramFolder.PathOf("plans", "core.mco"), "Core", false, "Plank");
			app.plans.refreshTPList();
			app.plans.lstTPS.Items[0].Selected = true;
			// Queued before the click because the removal waits for this OK.
			Ui.Answer<Form>(delegate(Form box) { box.DialogResult = DialogResult.OK; });

			Ui.Click(app.plans.Controls.Find("btnRemoveTP", true)[0]);

			Assert.False(File.Exists(file));
			Assert.Empty(app.plans.lstTPS.Items);
		}

		[Fact]
		public void SavingInTheEditorWritesThePlanFileAndMakesItCurrent()
		{
			string file = Plan(ProgramFolder.PathOf("plans", "marathon.mco"), "Marathon", false, "Jog", "Strides");
			app.selectTrainingPlan(file);
			app.EditTrainingPlan();
			// Node 0 is the plan. Its child 1 is the second training, Friday, and that node's
			// child 0 is Friday's first exercise, Jog.
			editor.tvEditTp.SelectedNode = editor.tvEditTp.Nodes[0];
			editor.Controls.Find("textBoxTPName", true)[0].Text = "City marathon";
			editor.tvEditTp.SelectedNode = editor.tvEditTp.Nodes[0].Nodes[1].Nodes[0];
			editor.Controls.Find("textBoxTPExerciseReps", true)[0].Text = "5x5";

			Press("tbTPSave");

			TrainingPlan back = new CoachManager().openXML(file, false, true);
			// Only Friday's Jog changes to 5x5. The file is rewritten in place and becomes the
			// current plan, the exercises page offers both trainings, and the list shows the new
			// name.
			Assert.Equal("Monday:Jog/3x10,Strides/3x10,Friday:Jog/5x5,Strides/3x10,", Names(back));
			Assert.Equal(Names(back), Names(CoachManager.GetInstance().TP));
			Assert.Equal(2, app.exercises.cmbTraining.Items.Count);
			Assert.Equal("City marathon", app.plans.lstTPS.Items[0].Text);
		}

		[Fact]
		public void SavingInTheEditorWithNoPlanOpenWritesANewPlan()
		{
			app.EditTrainingPlan();
			// keywords for the new plan, which has none, before its node is selected
			Ui.Answer<Categories>(delegate(Categories box) { box.CategoriesString = "hills"; box.DialogResult = DialogResult.OK; });
			Ui.Click(editor.Controls.Find("btnEditTpKeywords", true)[0]);
			editor.tvEditTp.SelectedNode = editor.tvEditTp.Nodes[0];
			editor.Controls.Find("textBoxTPName", true)[0].Text = "Sprint";

			Press("tbTPSave");

			// With no plan open, saving writes a file in plans named after the plan.
			Assert.True(File.Exists(ProgramFolder.PathOf("plans", "Sprint.mco")));
			Assert.Equal("Sprint", app.plans.lstTPS.Items[0].Text);
			Assert.Equal("hills", new CoachManager().openXML(ProgramFolder.PathOf("plans", "Sprint.mco"), false, true).Keywords);

			// a name holding a slash still names a file in plans (a folder "Run" there takes nothing)
			Directory.CreateDirectory(ProgramFolder.PathOf("plans", "Run"));
			app.newTP();
			editor.tvEditTp.SelectedNode = editor.tvEditTp.Nodes[0];
			editor.Controls.Find("textBoxTPName", true)[0].Text = "Run/Walk";
			Press("tbTPSave");
			// The slash becomes an underscore, so the file lands in plans instead of under the Run
			// folder.
			Assert.True(File.Exists(ProgramFolder.PathOf("plans", "Run_Walk.mco")));
		}

		[Fact]
		public void EnterResultsTwiceMakesTodaysRowsOnce()
		{
			app.selectTrainingPlan(Plan(ProgramFolder.PathOf("plans", "marathon.mco"), "Marathon", false, "Jog", "Strides"));
			// The exercises page's window link is set by hand before its Results button is
			// clicked.
			app.exercises.mainForm = app;

			Ui.Click(app.exercises.Controls.Find("btnResults", true)[0]);
			Ui.Click(app.exercises.Controls.Find("btnResults", true)[0]);

			// Two exercises give two entries, and the second click adds none.
			Assert.Equal(2, UsersettingsManager.GetInstance().US.statistics.Count);
		}

		[Fact]
		public void LeavingTheEditorWithoutSavingKeepsTheCurrentPlan()
		{
			string file = Plan(ProgramFolder.PathOf("plans", "marathon.mco"), "Marathon", false, "Jog");
			app.selectTrainingPlan(file);
			string before = Names(CoachManager.GetInstance().TP);
			app.EditTrainingPlan();
			editor.tvEditTp.SelectedNode = editor.tvEditTp.Nodes[0].Nodes[0];
			editor.Controls.Find("textBoxTPTrainingName", true)[0].Text = "Sunday";
			editor.tvEditTp.SelectedNode = editor.tvEditTp.Nodes[0].Nodes[1];
			// A training is renamed and another deleted, only in the editor.
			Press("tbTPDeleteTP");

			Press("tbTPExit");

			// Leaving without saving must leave both the current plan and its file as they were.
			Assert.Equal(before, Names(CoachManager.GetInstance().TP));
			Assert.Equal(before, Names(new CoachManager().openXML(file, false, true)));
		}

		[Fact]
		public void ATrainingListPlanFeedsTheExerciseLibraryAndNotThePlansPage()
		{
			Plan(ProgramFolder.PathOf("plans", "library.mco"), "Library", true, "Push-up", "Squat");
			Plan(ProgramFolder.PathOf("plans", "marathon.mco"), "Marathon", false, "Jog");
			app.plans.refreshTPList();

			app.newTP();

			Assert.Equal("Marathon", Assert.Single(app.plans.lstTPS.Items.Cast<ListViewItem>()).Text);
			// The editor lists every exercise of the library plan, one item per training per
			// exercise: 2 trainings x 2 exercises = 4. Subitem 2 names the plan each item came
			// from.
			Assert.Equal(4, editor.lstAllTrain.Items.Count);
			Assert.Equal("Push-up", editor.lstAllTrain.Items[0].Text);
			Assert.Equal("Library", editor.lstAllTrain.Items[0].SubItems[2].Text);
		}

		[Fact]
		public void AddingFromTheLibraryPutsACopyIntoTheTraining()
		{
			Plan(ProgramFolder.PathOf("plans", "library.mco"), "Library", true, "Push-up");
			app.selectTrainingPlan(Plan(ProgramFolder.PathOf("plans", "marathon.mco"), "Marathon", false, "Jog"));
			app.EditTrainingPlan();
			editor.tvEditTp.SelectedNode = editor.tvEditTp.Nodes[0].Nodes[0];
			editor.lstAllTrain.Items[0].Selected = true;

			Press("tbTPAddExercise");

			TreeNode added = editor.tvEditTp.Nodes[0].Nodes[0].Nodes[1];
			// The new exercise follows Jog as Monday's second node, and its tag is the training's
			// own second exercise.
			Assert.Equal("Push-up", added.Text);
			Assert.Same(added.Tag, ((Training)editor.tvEditTp.Nodes[0].Nodes[0].Tag).exercises[1]);
			// renaming it in the plan leaves the library alone
			Assert.NotSame(editor.lstAllTrain.Items[0].Tag, added.Tag);
		}
	}
}
