using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using CoachLib;
using myCoach.pages;
using PrintManager;
using Xunit;

namespace myCoach.Tests
{
	public class GraphPrintingTests
	{
		/// <summary>
		/// Prints the report onto white Letter-sized bitmaps, raising its begin-print and print-page events as a
		/// print controller would: Mono's controllers and page settings throw when no printer is installed.
		/// The pages are drawn in points (612 x 792 at 72 dpi), as Mono's printer graphics are.
		/// </summary>
		private static List<Bitmap> Print(Report report)
		{
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			typeof(PrintDocument).GetMethod("OnBeginPrint", flags).Invoke(report, new object[] { new PrintEventArgs() });
			List<Bitmap> pages = new List<Bitmap>();
			PrintPageEventArgs e;
			do
			{
				Bitmap page = new Bitmap(612, 792);
				page.SetResolution(72, 72);
				Graphics g = Graphics.FromImage(page);
				g.Clear(Color.White);
				e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
				typeof(PrintDocument).GetMethod("OnPrintPage", flags).Invoke(report, new object[] { e });
				pages.Add(page);
			} while (e.HasMorePages && pages.Count < 50);
			return pages;
		}

		private static bool Inked(Bitmap page, Rectangle area)
		{
			for (int x = area.Left; x < area.Right; x += 3)
				for (int y = area.Top; y < area.Bottom; y += 3)
					if (page.GetPixel(x, y).GetBrightness() < 0.5)
						return true;
			return false;
		}

		private static StatisticsEntry Entry(string user, Exercise ex, float value, int daysAgo)
		{
			StatisticsEntry se = new StatisticsEntry();
			se.userhash = user;
			se.exercisehash = ex.hash;
			se.exercisename = ex.name.ToString();
			se.value = value;
			se.dateadded = DateTime.Today.AddDays(-daysAgo);
			UsersettingsManager.GetInstance().US.statistics.Add(se);
			return se;
		}

		private static Exercise Squat()
		{
			Exercise squat = new Exercise();
			squat.name.SetResource("Squat");
			squat.repetitions = "3x10";
			return squat;
		}

		[Fact]
		public void GraphDrawsOnlyTheChosenExercisesEntriesAndItsGoal()
		{
			using (new ProgramFolder())
			{
				string me = UsersettingsManager.GetInstance().US.Hash;
				Exercise squat = Squat(), run = new Exercise();
				Entry(me, squat, 50, 3);
				StatisticsEntry sixty = Entry(me, squat, 60, 1);
				Entry(me, run, 10, 2);
				Entry("someone else", squat, 99, 2);
				StatisticsEntry goal = Entry(me, squat, 70, 0);
				goal.Type = StatisticsEntry.EntryType.GoalEntry;
				goal.dateTo = DateTime.Today.AddDays(30);

				Graph graph = new Graph();
				graph.Category = squat;

				ZedGraph.CurveList curves = graph.zedgraph.GraphPane.CurveList;
				ZedGraph.IPointList values = curves.OfType<ZedGraph.LineItem>().First().Points;
				Assert.Equal(new double[] { 50, 60 }, Enumerable.Range(0, values.Count).Select(i => values[i].Y));
				Assert.True(values[0].X < values[1].X);
				Assert.Equal(70, curves.OfType<ZedGraph.BarItem>().Single().Points[0].Y);
				// the dotted goal line starts at the result within three days of the goal's start
				Assert.Equal(60, curves.OfType<ZedGraph.LineItem>().Last().Points[1].Y);
				// without a result of mine near it, someone else's is not drawn on my goal line
				UsersettingsManager.GetInstance().US.statistics.Remove(sixty);
				graph.Category = squat;
				Assert.Equal(1, curves.OfType<ZedGraph.LineItem>().Last().Points.Count);
			}
		}

		[Theory]
		[InlineData(PrintType.stat)]
		[InlineData(PrintType.trainingplan)]
		[InlineData(PrintType.datagrid)]
		public void EachReportPrintsAPageHoldingThePlansOrJournalsItems(PrintType type)
		{
			using (new ProgramFolder())
			{
				Usersettings us = UsersettingsManager.GetInstance().US;
				TrainingPlan tp = CoachManager.GetInstance().TP;
				tp.name.SetResource("Winter plan");
				tp.trainings.Add(ProgramFolder.NewTraining("Monday", "Squat"));
				Exercise squat = (Exercise)((Training)tp.trainings[0]).exercises[0];
				Entry(us.Hash, squat, 42, 1);
				Graph graph = new Graph();
				graph.Category = squat;

				// As Printing.CreateReport joins them for the Preview and Print buttons.
				Report report = new Report(type, graph.zedgraph.GetImage(), tp, us);
				List<Bitmap> pages = Print(report);

				Assert.Single(pages);
				Assert.True(Inked(pages[0], new Rectangle(0, 0, 612, 264)));
				string[] items = type == PrintType.stat ? new string[0]
					: type == PrintType.datagrid ? new[] { "Squat", "42" } : new[] { "Winter plan", "Monday", "Squat", "3x10" };
				Assert.Subset(new HashSet<string>(report.rows.Cast<string[]>().SelectMany(r => r).Select(c => c.Trim())), new HashSet<string>(items));
			}
		}

		[Fact]
		public void ALongJournalGoesOnOverFurtherPagesAndARowTallerThanAPageStillEnds()
		{
			using (new ProgramFolder())
			{
				Usersettings us = UsersettingsManager.GetInstance().US;
				Exercise squat = Squat();
				for (int i = 0; i < 120; i++)
					Entry(us.Hash, squat, i, i);
				Entry(us.Hash, squat, 1, 0).notes = string.Join(" ", Enumerable.Repeat("very long notes", 300));

				List<Bitmap> pages = Print(new Report(PrintType.datagrid, null, CoachManager.GetInstance().TP, us));

				Assert.InRange(pages.Count, 3, 6);
				Assert.All(pages, p => Assert.True(Inked(p, new Rectangle(0, 0, 612, 264))));
				// No row runs into the bottom margin (72 points), and the last row shows its notes in the fifth column.
				Assert.All(pages, p => Assert.False(Inked(p, new Rectangle(0, 720, 444, 72))));
				Assert.True(Inked(pages.Last(), new Rectangle(444, 72, 96, 648)));
			}
		}
	}
}
