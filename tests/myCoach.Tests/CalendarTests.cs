/*
 * Checks how calendar items reach the month view, the Today page, the item dialog and the Results
 * button. All of them read and write the singleton UsersettingsManager's settings and
 * CoachManager's training plan. Private controls and handlers are reached by reflection through
 * Member. Items are put straight into us.calendar before a page is built or refreshed. Each item
 * is tied to a user by userhash, and the tests expect to see only items whose userhash equals the
 * current settings' Hash.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CoachLib;
using Pabo.Calendar;
using MonthCalendar = Pabo.Calendar.MonthCalendar;
using Xunit;

namespace myCoach.Tests
{
	public class CalendarTests : IDisposable
	{
		private readonly ProgramFolder folder = new ProgramFolder();
		/// <summary>
		/// Read after folder is created, since field initializers run in order; every helper adds
		/// to this settings object.
		/// </summary>
		private readonly Usersettings us = UsersettingsManager.GetInstance().US;

		public void Dispose() { folder.Dispose(); }

		/// <summary>
		/// Reads a private instance field by name, or else invokes a private instance method with
		/// args; a field wins over a method of the same name.
		/// </summary>
		private static object Member(object o, string name, params object[] args)
		{
			Type t = o.GetType();
			BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
			if (t.GetField(name, f) != null)
				return t.GetField(name, f).GetValue(o);
			return t.GetMethod(name, f).Invoke(o, args);
		}

		/// <summary>
		/// repeatDays is the step in days for Daily items, the weekday (1 Monday to 7 Sunday) for
		/// Weekly ones and -1 for Once; the item joins the user's calendar at once.
		/// </summary>
		private CalendarItem Item(string user, CalendarRepeatTypes repeat, int repeatDays, DateTime start, string training)
		{
			CalendarItem ci = new CalendarItem();
			ci.Text = "Run";
			ci.userhash = user;
			ci.repeat = repeat;
			ci.repeatDays = repeatDays;
			ci.StartDate = start;
			ci.TrainingHash = training;
			us.calendar.Add(ci);
			return ci;
		}

		/// <summary>
		/// The training goes into the singleton training plan, so the calendar can find it by hash.
		/// </summary>
		private static Training AddTraining(string name, params string[] exercises)
		{
			Training t = ProgramFolder.NewTraining(name, exercises);
			CoachManager.GetInstance().TP.trainings.Add(t);
			return t;
		}

		// The days of December 2026 on which the month shows the item.
		private static string Days(MonthCalendar cal, CalendarItem ci)
		{
			string days = "";
			// Walks each day of the month and matches the shown DateItems to the item by Tag,
			// which holds the item's Hash.
			for (DateTime d = new DateTime(2026, 12, 1); d.Month == 12; d = d.AddDays(1))
				foreach (DateItem di in cal.GetDateInfo(d))
					if ((string)di.Tag == ci.Hash)
						days += d.Day + " ";
			return days.Trim();
		}

		[Fact]
		public void MonthOpensOnTodayAndShowsWeeklyDailyAndTrainingItemsOnTheirDays()
		{
			// Starts on a Wednesday with weekday 4, a Thursday, so it first shows on the 10th and
			// then every seven days: 10, 17, 24, 31.
			CalendarItem weekly = Item(us.Hash, CalendarRepeatTypes.Weekly, 4, new DateTime(2026, 12, 9), "");
			// Starts in the previous month on the 24th; steps of eight days land on the 2nd, then
			// 10, 18 and 26.
			CalendarItem daily = Item(us.Hash, CalendarRepeatTypes.Daily, 8, new DateTime(2026, 11, 24), "");
			// Starting inside the month, the start day itself counts: the 10th, then every five
			// days up to 30.
			CalendarItem dailyLater = Item(us.Hash, CalendarRepeatTypes.Daily, 5, new DateTime(2026, 12, 10), "");
			CalendarItem legs = Item(us.Hash, CalendarRepeatTypes.Once, -1, new DateTime(2026, 12, 14), AddTraining("Leg day").hash);
			pages.calendar page = new pages.calendar();
			MonthCalendar cal = (MonthCalendar)Member(page, "cal");
			// Year*12+month folds both into one number, so year and month are compared together.
			Assert.Equal(DateTime.Today.Year * 12 + DateTime.Today.Month, cal.ActiveMonth.Year * 12 + cal.ActiveMonth.Month);

			// Moving to another month redraws it from the user's items.
			cal.ActiveMonth.Year = 2026;
			cal.ActiveMonth.Month = 12;

			Assert.Equal("10 17 24 31", Days(cal, weekly));
			Assert.Equal("2 10 18 26", Days(cal, daily));
			Assert.Equal("10 15 20 25 30", Days(cal, dailyLater));
			Assert.Equal("14", Days(cal, legs));
			DateItem training = cal.GetDateInfo(new DateTime(2026, 12, 14))[0];
			Assert.Equal("Leg day", training.Text);
			Assert.Equal(Color.LightGreen, training.BackColor);
		}

		[Fact]
		public void TodayListsTheUsersItemsDueToday()
		{
			// DayOfWeek gives Sunday as 0; mapping it to 7 gives the 1 to 7 weekday numbers that
			// Weekly items use.
			int weekday = DateTime.Today.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)DateTime.Today.DayOfWeek;
			// Started four days ago with a step of two, so today is a due day.
			Item(us.Hash, CalendarRepeatTypes.Daily, 2, DateTime.Today.AddDays(-4), "").Text = "every 2 days";
			Item(us.Hash, CalendarRepeatTypes.Weekly, weekday, DateTime.Today.AddDays(-30), "").Text = "weekly";
			// This item and the next start in the future, so they are not due yet; the Once item
			// falls tomorrow and the last one belongs to another user.
			Item(us.Hash, CalendarRepeatTypes.Daily, 5, DateTime.Today.AddDays(5), "").Text = "not started";
			Item(us.Hash, CalendarRepeatTypes.Weekly, weekday, DateTime.Today.AddDays(7), "").Text = "weekly, not started";
			Item(us.Hash, CalendarRepeatTypes.Once, -1, DateTime.Today.AddDays(1), "").Text = "tomorrow";
			Item("another user", CalendarRepeatTypes.Once, -1, DateTime.Today, "").Text = "not mine";

			pages.Today today = new pages.Today();
			today.refreshCalendar();

			ListBox list = (ListBox)Member(today, "lstCalendar");
			// Only this user's two due items, in the order they were added.
			Assert.Equal(new object[] { "every 2 days", "weekly" }, new System.Collections.ArrayList(list.Items).ToArray());
		}

		[Fact]
		public void ItemOfAnotherUserIsNotShown()
		{
			Item("another user", CalendarRepeatTypes.Once, -1, DateTime.Today, "");
			CalendarItem own = Item(us.Hash, CalendarRepeatTypes.Once, -1, DateTime.Today, "");

			MonthCalendar cal = (MonthCalendar)Member(new pages.calendar(), "cal");

			DateItem[] shown = cal.GetDateInfo(DateTime.Today);
			Assert.Single(shown);
			Assert.Equal(own.Hash, shown[0].Tag);
		}

		[Fact]
		public void DialogMakesAndEditsAnItemOfTheSignedInUser()
		{
			frmCalendarItem fci = new frmCalendarItem();
			// The date reaches the dialog as a string and becomes the item's StartDate.
			fci.setDate = new DateTime(2026, 12, 3).ToString();
			((TextBox)Member(fci, "txtText")).Text = "Run";
			((RadioButton)Member(fci, "rdDaily")).Checked = true;
			((NumericUpDown)Member(fci, "numDays")).Value = 3;
			// Calls the OK handler directly instead of clicking, then reads back the item it
			// built.
			Member(fci, "btnOK_Click", fci, EventArgs.Empty);

			CalendarItem ci = fci.calItem;
			Assert.Equal(DialogResult.OK, fci.DialogResult);
			Assert.Equal(new object[] { "Run", CalendarRepeatTypes.Daily, 3, new DateTime(2026, 12, 3), us.Hash },
				new object[] { ci.Text, ci.repeat, ci.repeatDays, ci.StartDate, ci.userhash });

			frmCalendarItem edit = new frmCalendarItem();
			edit.calItem = ci;
			// Assigning calItem loads the item's values into the controls.
			Assert.Equal(3m, ((NumericUpDown)Member(edit, "numDays")).Value);
			((RadioButton)Member(edit, "rdWeekly")).Checked = true;
			((ComboBox)Member(edit, "cmbWeekday")).SelectedIndex = 6;
			Member(edit, "btnOK_Click", edit, EventArgs.Empty);

			Assert.Same(ci, edit.calItem);
			Assert.Equal(CalendarRepeatTypes.Weekly, ci.repeat);
			Assert.Equal(7, ci.repeatDays);
		}

		[Fact]
		public void ResultsAddOneRowPerExerciseOfTheTrainingForTheDay()
		{
			Training t = AddTraining("Leg day", "Squats", "Lunges");
			Item(us.Hash, CalendarRepeatTypes.Once, -1, DateTime.Today, t.hash);
			// The user already has a 9:00 result today for the first exercise, Squats.
			StatisticsEntry earlier = new StatisticsEntry();
			earlier.dateadded = DateTime.Today.AddHours(9);
			earlier.exercisehash = ((Exercise)t.exercises[0]).hash;
			earlier.userhash = us.Hash;
			us.statistics.Add(earlier);
			AppForm form = new AppForm();
			pages.calendar page = (pages.calendar)Member(form, "calendar");
			page.mainForm = form;
			page.selectedday = DateTime.Today.ToShortDateString();

			Member(page, "btnResults_Click", page, EventArgs.Empty);
			// A second click must not add rows again: the count stays at two, the earlier entry
			// plus one for Lunges dated today at midnight.
			Member(page, "btnResults_Click", page, EventArgs.Empty);

			Assert.Equal(2, us.statistics.Count);
			StatisticsEntry added = (StatisticsEntry)us.statistics[1];
			Assert.Equal(new object[] { ((Exercise)t.exercises[1]).hash, "Lunges", DateTime.Today, us.Hash },
				new object[] { added.exercisehash, added.exercisename, added.dateadded, added.userhash });
			// The click also moves the journal into panelTP.
			Assert.Same(form.panelTP, form.journal.Parent);
			form.Dispose();
		}
	}
}
