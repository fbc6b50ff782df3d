/*
 * Drives the journal page of the main window through the same toolbar buttons, Insert menu items
 * and grid-cell behaviors a user reaches, then checks the current user's statistics list and the
 * rows of the journal grid. Each test gets a fresh ProgramFolder and AppForm, and Dispose closes
 * the form before the folder is removed. Any modal dialog a step opens is answered by Ui.Answer,
 * which must be queued before the click that shows it. Grid cells are edited by setting the value
 * and then calling each behavior's handler, as the grid itself does.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CoachLib;
using SourceGrid2;
using SourceGrid2.BehaviorModels;
using Xunit;

namespace myCoach.Tests
{
	/// <summary>
	/// The journal, the Insert menu and the body page of a signed-in user, driven through the
	/// main window as its toolbar buttons, menu items and grid cells drive them.
	/// </summary>
	public class JournalTests : IDisposable
	{
		/// <summary>
		/// Journal grid columns: 1 holds the date, 2 the value and 4 the notes. Column 0 shows the
		/// entry's name, as the goal and result tests read it, and row 0 is the header.
		/// </summary>
		private const int DATE = 1, VALUE = 2, NOTES = 4;
		private readonly ProgramFolder folder = new ProgramFolder();
		private readonly AppForm app;
		/// <summary>
		/// Field initializers run in textual order, so this list is read after the folder field has
		/// installed a fresh Usersettings. A test that switches the user afterwards must read the
		/// manager again rather than this field.
		/// </summary>
		private readonly ArrayList stats = UsersettingsManager.GetInstance().US.statistics;

		public JournalTests()
		{
			app = new AppForm();
			// The journal's link back to the window is set by hand before the first showJournal
			// call.
			app.journal.mainForm = app;
			app.showJournal();
		}

		public void Dispose()
		{
			// The window is disposed before the folder it was started on is deleted.
			app.Dispose();
			folder.Dispose();
		}

		/// <summary>
		/// Looks only at the direct children of parent, not deeper. It returns the first control of
		/// type T whose Name matches, or the first T of any name when name is null. When nothing
		/// matches it returns null, so a wrong name fails later with a NullReferenceException
		/// rather than here.
		/// </summary>
		private static T Find<T>(Control parent, string name) where T : Control
		{
			foreach (Control c in parent.Controls)
				if (c is T && (name == null || c.Name == name))
					return (T)c;
			return null;
		}

		/// <summary>
		/// Looked up again on every access, so the grid the journal holds at that moment is always
		/// the one used.
		/// </summary>
		private Grid Grid { get { return Find<Grid>(app.journal, null); } }

		/// <summary>
		/// Searched among the children of panelTP, so it is null until the body page has been
		/// placed there.
		/// </summary>
		private pages.Body Body { get { return Find<pages.Body>(app.panelTP, null); } }

		private void Toolbar(string tag)
		{
			Ui.Press(Find<ToolBar>(app.journal, null), tag);
		}

		/// <summary>
		/// Finds the top menu titled "&amp;Insert" and returns its sub-item whose text matches
		/// exactly, ampersand included. It returns null when either one is missing.
		/// </summary>
		private MenuItem Insert(string text)
		{
			foreach (MenuItem top in app.Menu.MenuItems)
				if (top.Text == "&Insert")
					foreach (MenuItem m in top.MenuItems)
						if (m.Text == text)
							return m;
			return null;
		}

		/// <summary>
		/// Calls OnDoubleClick on every behavior of the cell, with an event naming that cell and
		/// grid. Whatever dialog a behavior opens is shown modally here, so its answer must already
		/// be queued.
		/// </summary>
		private void DoubleClick(int row, int col)
		{
			foreach (IBehaviorModel b in Grid[row, col].Behaviors)
				b.OnDoubleClick(new PositionEventArgs(new Position(row, col), Grid[row, col], Grid));
		}

		/// <summary>
		/// The value is set before the behaviors run because their OnValueChanged handlers copy the
		/// cell's new value into the entry. The test that edits the value and date checks exactly
		/// that.
		/// </summary>
		private void Type(int row, int col, object value)
		{
			Grid[row, col].Value = value;
			foreach (IBehaviorModel b in Grid[row, col].Behaviors)
				b.OnValueChanged(new PositionEventArgs(new Position(row, col), Grid[row, col], Grid));
		}

		// File→Import or File→Export with the file dialog answered by the given file.
		private void FileMenu(string item, string dialog, string file)
		{
			// The dialog and item names are private fields of AppForm, reached by reflection.
			// Setting FileName beforehand fixes the file the menu action uses.
			BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
			((FileDialog)typeof(AppForm).GetField(dialog, hidden).GetValue(app)).FileName = file;
			// Queued before the click because the click blocks while the modal form is up. The
			// timer then fires inside that form's loop and presses its accept button.
			Ui.Answer<Form>(delegate(Form d) { ((Button)d.AcceptButton).PerformClick(); });
			((MenuItem)typeof(AppForm).GetField(item, hidden).GetValue(app)).PerformClick();
		}

		/// <summary>
		/// Adds the entry for the current user straight to the statistics list, without the
		/// journal. The grid shows it only once the page is reloaded, as the clean-up and body
		/// tests do.
		/// </summary>
		private StatisticsEntry Entry(string hash, float value, DateTime date)
		{
			StatisticsEntry se = new StatisticsEntry();
			se.exercisehash = hash;
			se.value = value;
			se.dateadded = date;
			se.userhash = UsersettingsManager.GetInstance().US.Hash;
			stats.Add(se);
			return se;
		}

		[Fact]
		public void AddResultIsListedOnItsDayAndUnderItsCategory()
		{
			Toolbar("tbJournalTBAddData");

			// With no category chosen, added data is a result under the hash "weight". Its row,
			// row 1, carries the entry itself as its tag.
			StatisticsEntry se = (StatisticsEntry)Assert.Single(stats);
			Assert.Equal("weight", se.exercisehash);
			Assert.Same(se, Grid.Rows[1].Tag);
			app.journal.RefreshCategories();
			// Two rows: the header plus today's one entry.
			Assert.Equal(2, Grid.RowsCount);
			// Stepping the date away hides today's entry, and stepping back shows it again.
			Ui.Click(Find<Button>(app.journal, "btnDateDown"));
			Assert.Equal(1, Grid.RowsCount);
			Ui.Click(Find<Button>(app.journal, "btnDateUp"));
			Assert.Equal(2, Grid.RowsCount);
			Find<ComboBox>(app.journal, "cmbGroup").SelectedIndex = 0;
			ComboBox category = Find<ComboBox>(app.journal, "cmbCategory");
			// Index 4 picks a category the entry does not belong to, so only the header stays.
			// Index 0 lists it again.
			category.SelectedIndex = 4;
			Assert.Equal(1, Grid.RowsCount);
			category.SelectedIndex = 0;
			Assert.Equal(2, Grid.RowsCount);
		}

		[Fact]
		public void ValueAndDateEditedInTheGridReachTheEntry()
		{
			Toolbar("tbJournalTBAddData");
			StatisticsEntry se = (StatisticsEntry)stats[0];
			DateTime day = DateTime.Today.AddDays(-2);

			Type(1, VALUE, 72.5f);
			Type(1, DATE, day);

			Assert.Equal(72.5f, se.value);
			Assert.Equal(day, se.dateadded);
			// Besides reaching the entry, an edit must put the entry into the blog's blogDirty
			// collection.
			Assert.True(app.blog.blogDirty.Contains(se));
		}

		[Fact]
		public void NotesCellOpensTheNotesOfTheEntry()
		{
			Toolbar("tbJournalAddMemo");
			// NotesEntry is shown modally from the notes cell of the memo row, so its answer is
			// queued before the double-click.
			Ui.Answer<NotesEntry>(delegate(NotesEntry d) { d.Notes = "rest day"; d.DialogResult = DialogResult.OK; });

			DoubleClick(1, NOTES);

			Assert.Equal("rest day", ((StatisticsEntry)stats[0]).notes);
			// The text must reach both the entry and the cell without a reload.
			Assert.Equal("rest day", Grid[1, NOTES].Value);
		}

		[Fact]
		public void InsertPictureImportsItWithItsThumbAndTheCellReopensIt()
		{
			// A blank 64x48 JPEG in the data folder serves as the picture to import.
			string jpg = ProgramFolder.PathOf("data", "pic.jpg");
			using (Bitmap bmp = new Bitmap(64, 48))
				bmp.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
			Ui.Answer<ImageStatsEntry>(delegate(ImageStatsEntry d) { d.Path = jpg; d.Notes = "front"; d.DialogResult = DialogResult.OK; });

			Insert("&Picture...").PerformClick();

			StatisticsEntry se = (StatisticsEntry)Assert.Single(stats);
			Assert.Equal(StatisticsEntry.EntryType.ImageEntry, se.Type);
			// The import stores its own copy at se.path, with a thumbnail at the same path plus
			// ".thumb".
			Assert.True(File.Exists(se.path) && File.Exists(se.path + ".thumb"));
			Assert.Equal("front", Grid[1, NOTES].Value);
			// The dialog writes "side" only when it opens with the entry's stored path. The notes
			// check below therefore proves the value cell reopened this very picture.
			Ui.Answer<ImageStatsEntry>(delegate(ImageStatsEntry d) { d.Notes = d.Path == se.path ? "side" : "?"; d.DialogResult = DialogResult.OK; });
			DoubleClick(1, VALUE);
			Assert.Equal("side", se.notes);
			File.Delete(se.path);
			File.Delete(se.path + ".thumb");
		}

		[Fact]
		public void InsertNoteAndInsertGoalShowTheirEntryInTheJournal()
		{
			TrainingPlan tp = new TrainingPlan();
			tp.trainings.Add(ProgramFolder.NewTraining("Upper body", "Push-ups"));
			app.selectTrainingPlan(tp);
			Ui.Answer<NotesEntry>(delegate(NotesEntry d) { d.Notes = "menu note"; d.DialogResult = DialogResult.OK; });
			Insert("&Note...").PerformClick();
			// The note row is row 1 before the goal exists.
			Assert.Equal("menu note", Grid[1, NOTES].Value);
			Find<ComboBox>(app.journal, "cmbGroup").SelectedIndex = 0;
			// Group index 0 has to be chosen first so the category combo offers the plan's
			// exercises. The exercise object itself is then selected as the category for the goal.
			Find<ComboBox>(app.journal, "cmbCategory").SelectedItem = ((Training)tp.trainings[0]).exercises[0];
			Insert("&Goal...").PerformClick();

			// After the goal is inserted, the grid holds the header, the goal row (row 1, "Goal:
			// Push-ups") and the note below it. The statistics list keeps insertion order, with
			// the goal second.
			Assert.Equal(2, Grid.RowsCount);
			Assert.Equal("Goal: Push-ups", Grid[1, 0].Value);
			Assert.Equal(StatisticsEntry.EntryType.GoalEntry, ((StatisticsEntry)stats[1]).Type);
		}

		[Fact]
		public void DeleteRemovesTheSelectedEntryOnlyAfterYes()
		{
			Toolbar("tbJournalTBAddData");
			Toolbar("tbJournalAddGoal");
			object kept = stats[0];
			// With row 1 unselected, the delete must take the goal and keep stats[0], the first
			// result.
			Grid.Rows[1].Select = false;

			// Answering No first shows that nothing is removed without confirmation.
			Ui.Answer<Form>(delegate(Form box) { box.DialogResult = DialogResult.No; });
			Toolbar("tbJournalDeleteEntry");
			Assert.Equal(2, stats.Count);

			Ui.Answer<Form>(delegate(Form box) { box.DialogResult = DialogResult.Yes; });
			Toolbar("tbJournalDeleteEntry");

			Assert.Same(kept, Assert.Single(stats));
			Assert.Equal(2, Grid.RowsCount);
		}

		[Fact]
		public void CleanUpRemovesOnlyTheUsersEmptyResultsAndGoals()
		{
			DateTime now = DateTime.Now;
			Entry("weight", 0, now);
			StatisticsEntry valued = Entry("weight", 70, now);
			Entry("weight", 0, now).Type = StatisticsEntry.EntryType.GoalEntry;
			StatisticsEntry noted = Entry("weight", 0, now);
			noted.notes = "sick";
			StatisticsEntry note = Entry("notes", 0, now);
			note.Type = StatisticsEntry.EntryType.NotesEntry;
			StatisticsEntry other = Entry("weight", 0, now);
			other.userhash = "someone else";

			Ui.Answer<Form>(delegate(Form box) { box.DialogResult = DialogResult.OK; });
			Toolbar("tbJournalCleanUp");

			// Of six entries, only the current user's zero-valued result without notes and the
			// zero-valued goal are removed. The valued result, the result with notes, the notes
			// entry and another user's entry stay. The grid then shows the header plus three rows,
			// since the other user's entry is not listed.
			Assert.Equal(new object[] { valued, noted, note, other }, stats.ToArray());
			Assert.Equal(4, Grid.RowsCount);
		}

		[Fact]
		public void InsertResultsAddsTodaysRowsForTheTrainingOnce()
		{
			TrainingPlan tp = new TrainingPlan();
			tp.trainings.Add(ProgramFolder.NewTraining("Upper body", "Bench press", "Pull-ups"));
			app.selectTrainingPlan(tp);

			Insert("&Result").MenuItems[0].PerformClick();
			Insert("&Result").MenuItems[0].PerformClick();

			// The second click adds nothing: one entry per exercise (two) and three rows with the
			// header. Pull-ups sits in row 2.
			Assert.Equal(2, stats.Count);
			Assert.Equal(3, Grid.RowsCount);
			Assert.Equal("Pull-ups", Grid[2, 0].Value);
		}

		[Fact]
		public void ExportThenImportIntoAnotherUserBringsTheTypedResultsOnce()
		{
			TrainingPlan tp = new TrainingPlan();
			tp.trainings.Add(ProgramFolder.NewTraining("Upper body", "Bench press", "Pull-ups", "Dips"));
			app.selectTrainingPlan(tp);
			Insert("&Result").MenuItems[0].PerformClick();
			Toolbar("tbJournalTBAddData");
			// The first Result sub-item gave rows 1 and 2, and added data gave row 3. These four
			// values are typed into rows 1 to 4 in that order and must come back in the same rows
			// after import.
			float[] values = { 25, 12, 18, 70 };
			for (int row = 1; row <= 4; row++)
				Type(row, VALUE, values[row - 1]);
			string file = ProgramFolder.PathOf("data", "anna.mycRes");
			FileMenu("menuItemExport", "saveFileDlg", file);
			using (UserWizard uw = new UserWizard()) { // Anna made anew on another computer, and signed in
				uw.Controls["txtName"].Text = "Anna";
				uw.Show();
				((Button)uw.Controls["btnOK"]).PerformClick();
			}
			// Opening the new user's settings file replaces US and its statistics list, so the
			// count below is read from the manager, not from the stats field.
			UsersettingsManager.GetInstance().openUserSettingsXML(ProgramFolder.PathOf("Users", "Anna", "userdata.mycoach"));
			app.showJournal();

			FileMenu("menuItemImport", "openFileDlg", file);
			FileMenu("menuItemImport", "openFileDlg", file);

			// Importing the same file a second time must add nothing: four entries, and five rows
			// with the header.
			Assert.Equal(4, UsersettingsManager.GetInstance().US.statistics.Count);
			Assert.Equal(5, Grid.RowsCount);
			for (int row = 1; row <= 4; row++)
				Assert.Equal(values[row - 1], Grid[row, VALUE].Value);
		}

		[Fact]
		public void InsertBodyMeasurementsAddsFilledFieldsAndTheGraphButtonShowsOne()
		{
			Ui.Answer<BodyEntries>(delegate(BodyEntries d) {
				// Only the field whose tag is the weight item gets a value. The other fields stay
				// empty, so exactly one entry may be made.
				foreach (Control c in d.Controls)
					if (c.Tag is BodyStatsItem && ((BodyStatsItem)c.Tag).hash == "weight")
						c.Text = "71";
				Find<Button>(d, "btnOK").PerformClick();
			});

			Insert("&Body measurements...").PerformClick();

			StatisticsEntry se = (StatisticsEntry)Assert.Single(stats);
			Assert.Equal(71f, se.value);
			// After the dialog, the body page must be in panelTP showing the new weight.
			Assert.Same(app.panelTP, Body.Parent);
			Assert.Equal("71", Find<TextBox>(Body, "txtBodyWeight").Text);
			// The body page's window link is set by hand before its graph button is used.
			Body.mainForm = app;
			Ui.Click(Find<Button>(Body, "btnViewWaistOnGraph"));
			Assert.Equal("waist", app.zgraph.Category.hash);
			Assert.Same(app.panelTP, app.zgraph.Parent);
		}

		[Fact]
		public void BodyPageShowsTheNewestValueUpToTheChosenDate()
		{
			DateTime day = DateTime.Today.AddDays(-5);
			// The entries are 75 nine days before the chosen day, 73 at 20:00 on that day, and 70
			// and a chest value of 100 the day after.
			Entry("weight", 75, day.AddDays(-9));
			Entry("weight", 73, day.AddHours(20));
			Entry("weight", 70, day.AddDays(1));
			Entry("chest", 100, day.AddDays(1));
			app.showBody();
			MonthCalendar mc = Find<MonthCalendar>(Body, "mcBody");

			// SetDate raises DateChanged but not DateSelected, so the selection event is raised
			// through reflection.
			mc.SetDate(day);
			typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(mc, new object[] { new DateRangeEventArgs(day, day) });

			// The newest weight up to the end of the chosen day is 73, since its 20:00 time still
			// counts and the later 70 does not. Chest stays empty because its only entry comes
			// after that day.
			Assert.Equal("73", Find<TextBox>(Body, "txtBodyWeight").Text);
			Assert.Equal("", Find<TextBox>(Body, "txtBodyChest").Text);
		}
	}
}
