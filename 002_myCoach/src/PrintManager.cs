/*
 * Builds a printable report as a list of rows, each an array of text cells with its own font, or
 * as a single picture, then paginates it. The constructor chooses the content by PrintType, and
 * OnPrintPage draws rows from the saved position until the next one would overflow the page.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using CoachLib;

namespace PrintManager
{
	public enum PrintType { stat, trainingplan, pockettp, datagrid }

	/// <summary>
	/// Pairs a PrintType with a display name; ToString returns that name so a list control shows
	/// it.
	/// </summary>
	public class PrintTypes
	{
		public PrintType ptype;
		private string name;

		public PrintTypes(PrintType type, string name)
		{
			this.ptype = type;
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}

	/// <summary>
	/// One printable report: the graph picture, or rows of cells laid out over as many pages as they need.
	/// </summary>
	public class Report : PrintDocument
	{
		private Image picture;
		public ArrayList rows = new ArrayList();
		private ArrayList fonts = new ArrayList();
		private int next;

		public Report(PrintType type, Image graph, TrainingPlan tp, Usersettings us)
		{
			// Pocket plans use 7 pt text and every other type uses 10 pt; titles below are 1.5
			// times that, so 15 pt or 10.5 pt.
			Font normal = new Font("Arial", type == PrintType.pockettp ? 7 : 10);
			Font bold = new Font(normal, FontStyle.Bold);
			if (type == PrintType.stat)
				picture = graph;
			else if (type == PrintType.datagrid)
			{
				myCoach.Globalize gb = myCoach.Globalize.GetInstance();
				Add(bold, gb.GetString("category"), gb.GetString("date"), gb.GetString("value"), gb.GetString("enddate"), gb.GetString("notes"));
				foreach (StatisticsEntry s in us.statistics)
					if (s.userhash == us.Hash)
						Add(normal, s.exercisename, s.dateadded.ToShortDateString(), s.value.ToString(),
							s.dateTo == DateTime.MinValue ? "" : s.dateTo.ToShortDateString(), s.notes);
			}
			else
			{
				if (type == PrintType.pockettp)
				{
					// PaperSize and Margins are in hundredths of an inch, so this page is 4.13 by
					// 5.83 inches with 0.3-inch margins.
					DefaultPageSettings.PaperSize = new PaperSize("Pocket", 413, 583);
					DefaultPageSettings.Margins = new Margins(30, 30, 30, 30);
				}
				Add(new Font("Arial", normal.Size * 1.5f, FontStyle.Bold), tp.name.ToString());
				Add(normal, tp.description.ToString());
				foreach (Training tr in tp.trainings)
				{
					Add(bold, tr.name.ToString());
					foreach (Exercise ex in tr.exercises)
						Add(normal, "    " + ex.name, ex.repetitions);
				}
			}
		}

		/// <summary>
		/// rows and fonts are parallel lists, so index n of each belongs to the same row.
		/// </summary>
		private void Add(Font font, params string[] cells)
		{
			rows.Add(cells);
			fonts.Add(font);
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			// Restarts at the first row, so a preview followed by a real print does not begin
			// partway through.
			next = 0;
			base.OnBeginPrint(e);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			Rectangle m = e.MarginBounds;
			// On a printer Mono draws in points, whatever the page unit: lay the page out in points there.
			if (!PrintController.IsPreview)
			{
				e.Graphics.PageUnit = GraphicsUnit.Point;
				// Converts hundredths of an inch to points, using integer math; for example, a
				// left margin of 100 becomes 72.
				m = new Rectangle(m.X * 72 / 100, m.Y * 72 / 100, m.Width * 72 / 100, m.Height * 72 / 100);
			}
			if (picture != null)
				e.Graphics.DrawImage(picture, m.Left, m.Top, m.Width, m.Width * picture.Height / picture.Width);
			float y = m.Top;
			for (; next < rows.Count; next++)
			{
				string[] row = (string[])rows[next];
				Font font = (Font)fonts[next];
				float w = m.Width / row.Length, h = 0;
				foreach (string cell in row)
					h = Math.Max(h, e.Graphics.MeasureString(cell, font, (int)w).Height);
				// Breaks the page only if something is already on it, so a row taller than a page
				// still prints and does not repeat forever.
				if (y + h > m.Bottom && y > m.Top)
				{
					// next still points at this row, so the next page starts with it.
					e.HasMorePages = true;
					return;
				}
				for (int i = 0; i < row.Length; i++)
					e.Graphics.DrawString(row[i], font, Brushes.Black, new RectangleF(m.Left + i * w, y, w, h), new StringFormat(StringFormatFlags.NoClip));
				y += h + font.Height / 4;
			}
		}
	}
}
