// Stand-in for the Pabo.Calendar month calendar control: shows one month as a grid of days with the date items
// (text, colour, image) of each day, moves between months and raises the day and month events; prints the month.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
	public enum mcItemAlign { TopLeft, BottomLeft, MiddleCenter }

	/// <summary>
	/// Only single-day selection exists in this stub; Pabo.Calendar also has multi-day and
	/// no-selection modes.
	/// </summary>
	public enum mcSelectionMode { One }

	public class ActiveMonth
	{
		private MonthCalendar cal;
		private int month = DateTime.Today.Month, year = DateTime.Today.Year;
		private bool raiseEvent = true;

		internal ActiveMonth(MonthCalendar cal)
		{
			this.cal = cal;
		}

		public int Month { get { return month; } set { month = value; cal.OnActiveMonthChanged(); } }
		public int Year { get { return year; } set { year = value; cal.OnActiveMonthChanged(); } }
		public bool RaiseEvent { get { return raiseEvent; } set { raiseEvent = value; } }

		internal void Set(int year, int month)
		{
			this.year = year;
			this.month = month;
			cal.OnActiveMonthChanged();
		}
	}

	public class FontAndColor
	{
		private Font font = Control.DefaultFont;
		private Color textColor = Color.Black;

		public Font Font { get { return font; } set { font = value; } }
		public Color TextColor { get { return textColor; } set { textColor = value; } }
	}

	public class MonthColors
	{
		public Color Background = Color.White, FocusDate = Color.Black, FocusText = Color.Black,
			SelectedDate = SystemColors.Highlight, SelectedText = Color.Black, WeekendBackground = Color.LightGray;
	}

	public class mcPadding
	{
		private int horizontal = 2, vertical = 2;

		public int Horizontal { get { return horizontal; } set { horizontal = value; } }
		public int Vertical { get { return vertical; } set { vertical = value; } }
	}

	public class Month
	{
		private MonthColors colors = new MonthColors();
		private mcPadding padding = new mcPadding();
		private mcItemAlign dateAlign = mcItemAlign.TopLeft, imageAlign = mcItemAlign.BottomLeft, textAlign = mcItemAlign.MiddleCenter;
		private Font dateFont = Control.DefaultFont, textFont = Control.DefaultFont;
		private bool showMonthInDay;

		public MonthColors Colors { get { return colors; } }
		public mcPadding Padding { get { return padding; } }
		public mcItemAlign DateAlign { get { return dateAlign; } set { dateAlign = value; } }
		public mcItemAlign ImageAlign { get { return imageAlign; } set { imageAlign = value; } }
		public mcItemAlign TextAlign { get { return textAlign; } set { textAlign = value; } }
		public Font DateFont { get { return dateFont; } set { dateFont = value; } }
		public Font TextFont { get { return textFont; } set { textFont = value; } }
		public bool ShowMonthInDay { get { return showMonthInDay; } set { showMonthInDay = value; } }
	}

	public class DateItem
	{
		private DateTime date;
		private string text = "";
		private Color backColor = Color.Empty;
		private int image = -1;
		private object tag;

		public DateTime Date { get { return date; } set { date = value; } }
		public string Text { get { return text; } set { text = value; } }
		public Color BackColor { get { return backColor; } set { backColor = value; } }
		public int Image { get { return image; } set { image = value; } }
		public object Tag { get { return tag; } set { tag = value; } }
	}

	public class MonthChangedEventArgs : EventArgs
	{
	}

	// Days are date strings in the thread's culture (DateTime.Parse reads them back).
	public class DaySelectedEventArgs : EventArgs
	{
		private string[] days;

		public DaySelectedEventArgs(string[] days)
		{
			this.days = days;
		}

		public string[] Days { get { return days; } }
	}

	public class DayClickEventArgs : EventArgs
	{
		private string date;

		public DayClickEventArgs(string date)
		{
			this.date = date;
		}

		public string Date { get { return date; } }
	}

	public delegate void MonthChangedEventHandler(object sender, MonthChangedEventArgs e);
	public delegate void DaySelectedEventHandler(object sender, DaySelectedEventArgs e);
	public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);

	public class MonthCalendar : Control
	{
		private const int HeaderHeight = 24, WeekDaysHeight = 18, FooterHeight = 18;
		private ActiveMonth activeMonth;
		private Color borderColor = Color.Black;
		private ButtonBorderStyle borderStyle = ButtonBorderStyle.Solid;
		private CultureInfo culture = CultureInfo.CurrentCulture;
		private FontAndColor header = new FontAndColor(), footer = new FontAndColor(), weekDays = new FontAndColor(), weekNumbers = new FontAndColor();
		private ImageList imageList;
		private DateTime maxDate = DateTime.MaxValue, minDate = DateTime.MinValue;
		private Month month = new Month();
		private mcSelectionMode selectionMode = mcSelectionMode.One;
		private bool showToday = true;
		private Color todayColor = Color.Red;
		private ArrayList dateInfo = new ArrayList();
		private DateTime selected = DateTime.MinValue;

		public event MonthChangedEventHandler MonthChanged;
		public event DaySelectedEventHandler DaySelected;
		public event DaySelectedEventHandler DayDeselected;
		public event DayClickEventHandler DayClick;

		public MonthCalendar()
		{
			activeMonth = new ActiveMonth(this);
			header.TextColor = Color.White;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public ActiveMonth ActiveMonth { get { return activeMonth; } }
		public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
		public ButtonBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
		public CultureInfo Culture { get { return culture; } set { culture = value; Invalidate(); } }
		public FontAndColor Header { get { return header; } }
		public FontAndColor Footer { get { return footer; } }
		public FontAndColor WeekDays { get { return weekDays; } }
		/// <summary>
		/// Only stored: this stub draws no week-number column, unlike Pabo.Calendar, which can show
		/// one.
		/// </summary>
		public FontAndColor WeekNumbers { get { return weekNumbers; } }
		public ImageList ImageList { get { return imageList; } set { imageList = value; Invalidate(); } }
		public DateTime MaxDate { get { return maxDate; } set { maxDate = value; } }
		public DateTime MinDate { get { return minDate; } set { minDate = value; } }
		public Month Month { get { return month; } }
		public mcSelectionMode SelectionMode { get { return selectionMode; } set { selectionMode = value; } }
		public bool ShowToday { get { return showToday; } set { showToday = value; Invalidate(); } }
		public Color TodayColor { get { return todayColor; } set { todayColor = value; Invalidate(); } }

		public void AddDateInfo(DateItem[] info)
		{
			dateInfo.AddRange(info);
			Invalidate();
		}

		public void ResetDateInfo()
		{
			dateInfo.Clear();
			Invalidate();
		}

		public DateItem[] GetDateInfo(DateTime dt)
		{
			ArrayList found = new ArrayList();
			foreach (DateItem di in dateInfo)
				if (di.Date.Date == dt.Date)
					found.Add(di);
			return (DateItem[])found.ToArray(typeof(DateItem));
		}

		internal void OnActiveMonthChanged()
		{
			if (selected != DateTime.MinValue)
			{
				selected = DateTime.MinValue;
				if (DayDeselected != null)
					DayDeselected(this, new DaySelectedEventArgs(new string[0]));
			}
			Invalidate();
			if (activeMonth.RaiseEvent && MonthChanged != null)
				MonthChanged(this, new MonthChangedEventArgs());
		}

		private void GoToMonth(DateTime first)
		{
			if (first.AddMonths(1) <= minDate || first > maxDate)
				return;
			activeMonth.Set(first.Year, first.Month);
		}

		private DateTime FirstShown()
		{
			DateTime first = new DateTime(activeMonth.Year, activeMonth.Month, 1);
			int back = ((int)first.DayOfWeek - (int)culture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
			return first.AddDays(-back);
		}

		private Rectangle DaysArea(Rectangle bounds)
		{
			return new Rectangle(bounds.X + 1, bounds.Y + HeaderHeight + WeekDaysHeight, bounds.Width - 2, bounds.Height - HeaderHeight - WeekDaysHeight - FooterHeight - 1);
		}

		private Rectangle DayRect(Rectangle area, int index)
		{
			int w = area.Width / 7, h = area.Height / 6;
			return new Rectangle(area.X + index % 7 * w, area.Y + index / 7 * h, w, h);
		}

		private static StringFormat Align(mcItemAlign a)
		{
			StringFormat sf = new StringFormat();
			sf.Alignment = a == mcItemAlign.MiddleCenter ? StringAlignment.Center : StringAlignment.Near;
			sf.LineAlignment = a == mcItemAlign.TopLeft ? StringAlignment.Near : a == mcItemAlign.BottomLeft ? StringAlignment.Far : StringAlignment.Center;
			return sf;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			DrawMonth(e.Graphics, ClientRectangle);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, borderColor, borderStyle);
		}

		private void DrawMonth(Graphics g, Rectangle bounds)
		{
			DateTimeFormatInfo dtf = culture.DateTimeFormat;
			g.FillRectangle(Brushes.White, bounds);
			Rectangle head = new Rectangle(bounds.X, bounds.Y, bounds.Width, HeaderHeight);
			g.FillRectangle(Brushes.SteelBlue, head);
			StringFormat center = Align(mcItemAlign.MiddleCenter);
			using (Brush b = new SolidBrush(header.TextColor))
			{
				g.DrawString(dtf.GetMonthName(activeMonth.Month) + " " + activeMonth.Year, header.Font, b, head, center);
				g.DrawString("<", header.Font, b, new Rectangle(head.X, head.Y, HeaderHeight, HeaderHeight), center);
				g.DrawString(">", header.Font, b, new Rectangle(head.Right - HeaderHeight, head.Y, HeaderHeight, HeaderHeight), center);
			}
			Rectangle area = DaysArea(bounds);
			using (Brush b = new SolidBrush(weekDays.TextColor))
				for (int i = 0; i < 7; i++)
				{
					Rectangle r = DayRect(area, i);
					g.DrawString(dtf.GetAbbreviatedDayName((DayOfWeek)(((int)dtf.FirstDayOfWeek + i) % 7)), weekDays.Font, b, new Rectangle(r.X, bounds.Y + HeaderHeight, r.Width, WeekDaysHeight), center);
				}
			DateTime day = FirstShown();
			for (int i = 0; i < 42; i++, day = day.AddDays(1))
			{
				Rectangle r = DayRect(area, i);
				if (day.Month != activeMonth.Month)
				{
					g.FillRectangle(SystemBrushes.Control, r);
					g.DrawRectangle(Pens.Silver, r);
					continue;
				}
				bool weekend = day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday;
				Color back = weekend ? month.Colors.WeekendBackground : month.Colors.Background;
				DateItem[] items = GetDateInfo(day);
				if (items.Length > 0 && !items[0].BackColor.IsEmpty)
					back = items[0].BackColor;
				using (Brush b = new SolidBrush(back))
					g.FillRectangle(b, r);
				Rectangle inner = new Rectangle(r.X + month.Padding.Horizontal / 2, r.Y + month.Padding.Vertical / 2, r.Width - month.Padding.Horizontal, r.Height - month.Padding.Vertical);
				string num = day.Day.ToString();
				if (month.ShowMonthInDay && day.Day == 1)
					num += " " + dtf.GetAbbreviatedMonthName(day.Month);
				using (Brush b = new SolidBrush(day == selected ? month.Colors.SelectedText : month.Colors.FocusText))
					g.DrawString(num, month.DateFont, b, inner, Align(month.DateAlign));
				Rectangle textArea = inner;
				if (month.DateAlign == mcItemAlign.TopLeft)
				{
					int dateHeight = month.DateFont.Height;
					textArea = new Rectangle(inner.X, inner.Y + dateHeight, inner.Width, Math.Max(0, inner.Height - dateHeight));
				}
				string text = "";
				foreach (DateItem di in items)
				{
					if (imageList != null && di.Image >= 0 && di.Image < imageList.Images.Count)
					{
						Image img = imageList.Images[di.Image];
						int x = month.ImageAlign == mcItemAlign.MiddleCenter ? inner.X + (inner.Width - img.Width) / 2 : inner.X;
						int y = month.ImageAlign == mcItemAlign.TopLeft ? inner.Y : month.ImageAlign == mcItemAlign.BottomLeft ? inner.Bottom - img.Height : inner.Y + (inner.Height - img.Height) / 2;
						g.DrawImage(img, x, y, img.Width, img.Height);
					}
					if (di.Text != null && di.Text != "")
						text += (text == "" ? "" : "\n") + di.Text;
				}
				if (text != "")
					using (Brush b = new SolidBrush(month.Colors.FocusText))
					{
						StringFormat sf = Align(month.TextAlign);
						sf.Trimming = StringTrimming.EllipsisCharacter;
						g.DrawString(text, month.TextFont, b, textArea, sf);
					}
				g.DrawRectangle(Pens.Silver, r);
				if (day == selected)
					using (Pen p = new Pen(month.Colors.SelectedDate, 2))
						g.DrawRectangle(p, Rectangle.Inflate(r, -1, -1));
				if (showToday && day == DateTime.Today)
					using (Pen p = new Pen(todayColor, 2))
						g.DrawRectangle(p, Rectangle.Inflate(r, -3, -3));
			}
			Rectangle foot = new Rectangle(bounds.X, bounds.Bottom - FooterHeight, bounds.Width, FooterHeight);
			using (Brush b = new SolidBrush(footer.TextColor))
				g.DrawString(DateTime.Today.ToString("D", culture), footer.Font, b, foot, center);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			DateTime first = new DateTime(activeMonth.Year, activeMonth.Month, 1);
			if (e.Y < HeaderHeight)
			{
				if (e.X < HeaderHeight)
					GoToMonth(first.AddMonths(-1));
				else if (e.X > Width - HeaderHeight)
					GoToMonth(first.AddMonths(1));
				return;
			}
			if (e.Y > Height - FooterHeight)
			{
				GoToMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1));
				return;
			}
			Rectangle area = DaysArea(ClientRectangle);
			if (!area.Contains(e.Location))
				return;
			int index = (e.Y - area.Y) / (area.Height / 6) * 7 + (e.X - area.X) / (area.Width / 7);
			DateTime day = FirstShown().AddDays(Math.Min(index, 41));
			if (day.Month != activeMonth.Month || day < minDate.Date || day > maxDate)
				return;
			string text = day.ToShortDateString();
			if (DayClick != null)
				DayClick(this, new DayClickEventArgs(text));
			if (selected != DateTime.MinValue && DayDeselected != null)
				DayDeselected(this, new DaySelectedEventArgs(new string[] { selected.ToShortDateString() }));
			selected = day;
			Invalidate();
			if (DaySelected != null)
				DaySelected(this, new DaySelectedEventArgs(new string[] { text }));
		}

		// Prints the shown month on one page.
		public void Print()
		{
			PrintDocument doc = new PrintDocument();
			doc.DocumentName = new DateTime(activeMonth.Year, activeMonth.Month, 1).ToString("Y", culture);
			doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
			doc.DefaultPageSettings.Landscape = true;
			doc.Print();
		}

		private void doc_PrintPage(object sender, PrintPageEventArgs e)
		{
			using (Bitmap page = new Bitmap(e.MarginBounds.Width * 2, e.MarginBounds.Height * 2))
			{
				using (Graphics g = Graphics.FromImage(page))
				{
					g.ScaleTransform(2, 2);
					DrawMonth(g, new Rectangle(0, 0, e.MarginBounds.Width, e.MarginBounds.Height));
				}
				e.Graphics.DrawImage(page, e.MarginBounds);
			}
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds);
		}
	}
}
