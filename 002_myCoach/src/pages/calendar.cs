/*
 * Displays the current user's calendar items in a month calendar control and lets the user add,
 * edit, delete and print them, or log results for a training. The items live in usman.US.calendar.
 * refreshCalendar rebuilds the date entries for the shown month and tags each entry with its
 * item's Hash. The edit, delete and results buttons find the item again by matching that tag
 * against the list. The selection handlers store the chosen day in selectedday as text, and the
 * buttons parse it back with DateTime.Parse.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace myCoach.pages

{
	/// <summary>
	/// Summary description for calendar.
	/// </summary>
	/// 
	public class calendar : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panelCalendar;
		private Pabo.Calendar.MonthCalendar cal;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnNewItem;
		private System.Windows.Forms.Button btnEditItem;
		private System.Windows.Forms.ImageList ilCalendar;
		private System.Windows.Forms.Button btnDelete2;
		private System.Windows.Forms.Button btnResults;
		private System.Windows.Forms.Button btnPrint;

		private CoachLib.CoachManager coaman=null;
		private Globalize gb=null;
		private CoachLib.UsersettingsManager usman=null;
		/// <summary>
		/// Date text of the chosen day. An empty string means no day has been chosen, and the New,
		/// Edit and Delete handlers then skip their date-based work.
		/// </summary>
		public string selectedday="";
		/// <summary>
		/// Must be set by the owner before Results is pressed, because btnResults_Click calls
		/// showJournal and journal on it.
		/// </summary>
		public myCoach.AppForm mainForm=null;

		public calendar()
		{
			InitializeComponent();

			

			// Inside the designer's process the managers are not fetched, so gb, coaman and usman
			// stay null there.
			if(System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower()!="devenv")
			{
				// Get the GlobalizationManager instance
				this.gb=Globalize.GetInstance();

				this.coaman=CoachLib.CoachManager.GetInstance();
				this.usman=CoachLib.UsersettingsManager.GetInstance();
				// The designer's month (October 2005) is replaced by the current month.
				this.cal.ActiveMonth.Month=DateTime.Today.Month;
				this.cal.ActiveMonth.Year=DateTime.Today.Year;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(calendar));
			this.panelCalendar = new System.Windows.Forms.Panel();
			this.cal = new Pabo.Calendar.MonthCalendar();
			this.ilCalendar = new System.Windows.Forms.ImageList(this.components);
			this.btnNewItem = new System.Windows.Forms.Button();
			this.btnEditItem = new System.Windows.Forms.Button();
			this.btnDelete2 = new System.Windows.Forms.Button();
			this.btnResults = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.panelCalendar.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelCalendar
			// 
			this.panelCalendar.AccessibleDescription = resources.GetString("panelCalendar.AccessibleDescription");
			this.panelCalendar.AccessibleName = resources.GetString("panelCalendar.AccessibleName");
			this.panelCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelCalendar.Anchor")));
			this.panelCalendar.AutoScroll = ((bool)(resources.GetObject("panelCalendar.AutoScroll")));
			this.panelCalendar.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelCalendar.AutoScrollMargin")));
			this.panelCalendar.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelCalendar.AutoScrollMinSize")));
			this.panelCalendar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelCalendar.BackgroundImage")));
			this.panelCalendar.Controls.Add(this.cal);
			this.panelCalendar.Controls.Add(this.btnNewItem);
			this.panelCalendar.Controls.Add(this.btnEditItem);
			this.panelCalendar.Controls.Add(this.btnDelete2);
			this.panelCalendar.Controls.Add(this.btnResults);
			this.panelCalendar.Controls.Add(this.btnPrint);
			this.panelCalendar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelCalendar.Dock")));
			this.panelCalendar.Enabled = ((bool)(resources.GetObject("panelCalendar.Enabled")));
			this.panelCalendar.Font = ((System.Drawing.Font)(resources.GetObject("panelCalendar.Font")));
			this.panelCalendar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelCalendar.ImeMode")));
			this.panelCalendar.Location = ((System.Drawing.Point)(resources.GetObject("panelCalendar.Location")));
			this.panelCalendar.Name = "panelCalendar";
			this.panelCalendar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelCalendar.RightToLeft")));
			this.panelCalendar.Size = ((System.Drawing.Size)(resources.GetObject("panelCalendar.Size")));
			this.panelCalendar.TabIndex = ((int)(resources.GetObject("panelCalendar.TabIndex")));
			this.panelCalendar.Text = resources.GetString("panelCalendar.Text");
			this.panelCalendar.Visible = ((bool)(resources.GetObject("panelCalendar.Visible")));
			// 
			// cal
			// 
			this.cal.AccessibleDescription = resources.GetString("cal.AccessibleDescription");
			this.cal.AccessibleName = resources.GetString("cal.AccessibleName");
			this.cal.ActiveMonth.Month = 10;
			this.cal.ActiveMonth.RaiseEvent = true;
			this.cal.ActiveMonth.Year = 2005;
			this.cal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cal.Anchor")));
			this.cal.BorderColor = System.Drawing.Color.DimGray;
			this.cal.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Dashed;
			this.cal.Culture = new System.Globalization.CultureInfo("sk-SK");
			this.cal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cal.Dock")));
			this.cal.Enabled = ((bool)(resources.GetObject("cal.Enabled")));
			this.cal.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.cal.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.cal.Header.TextColor = System.Drawing.Color.White;
			this.cal.ImageList = this.ilCalendar;
			this.cal.Location = ((System.Drawing.Point)(resources.GetObject("cal.Location")));
			this.cal.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.cal.MinDate = new System.DateTime(1995, 10, 16, 17, 41, 40, 750);
			this.cal.Month.Colors.Background = System.Drawing.Color.WhiteSmoke;
			this.cal.Month.Colors.FocusDate = System.Drawing.Color.Black;
			this.cal.Month.Colors.FocusText = System.Drawing.Color.Black;
			this.cal.Month.Colors.SelectedDate = System.Drawing.Color.Black;
			this.cal.Month.Colors.SelectedText = System.Drawing.Color.Black;
			this.cal.Month.Colors.WeekendBackground = System.Drawing.Color.LightGray;
			this.cal.Month.DateAlign = Pabo.Calendar.mcItemAlign.TopLeft;
			this.cal.Month.DateFont = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.cal.Month.ImageAlign = Pabo.Calendar.mcItemAlign.BottomLeft;
			this.cal.Month.Padding.Horizontal = 10;
			this.cal.Month.Padding.Vertical = 10;
			this.cal.Month.ShowMonthInDay = true;
			this.cal.Month.TextAlign = Pabo.Calendar.mcItemAlign.MiddleCenter;
			this.cal.Month.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cal.Name = "cal";
			this.cal.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
			this.cal.ShowToday = false;
			this.cal.Size = ((System.Drawing.Size)(resources.GetObject("cal.Size")));
			this.cal.TabIndex = ((int)(resources.GetObject("cal.TabIndex")));
			this.cal.TodayColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.cal.Visible = ((bool)(resources.GetObject("cal.Visible")));
			this.cal.WeekDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cal.WeekNumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cal.MonthChanged += new Pabo.Calendar.MonthChangedEventHandler(this.cal_MonthChanged);
			this.cal.DaySelected += new Pabo.Calendar.DaySelectedEventHandler(this.cal_DaySelected);
			this.cal.DayDeselected += new Pabo.Calendar.DaySelectedEventHandler(this.cal_DayDeselected);
			this.cal.DayClick += new Pabo.Calendar.DayClickEventHandler(this.cal_DayClick);
			// 
			// ilCalendar
			// 
			this.ilCalendar.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilCalendar.ImageSize")));
			this.ilCalendar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCalendar.ImageStream")));
			this.ilCalendar.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// btnNewItem
			// 
			this.btnNewItem.AccessibleDescription = resources.GetString("btnNewItem.AccessibleDescription");
			this.btnNewItem.AccessibleName = resources.GetString("btnNewItem.AccessibleName");
			this.btnNewItem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnNewItem.Anchor")));
			this.btnNewItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewItem.BackgroundImage")));
			this.btnNewItem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnNewItem.Dock")));
			this.btnNewItem.Enabled = ((bool)(resources.GetObject("btnNewItem.Enabled")));
			this.btnNewItem.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnNewItem.FlatStyle")));
			this.btnNewItem.Font = ((System.Drawing.Font)(resources.GetObject("btnNewItem.Font")));
			this.btnNewItem.Image = ((System.Drawing.Image)(resources.GetObject("btnNewItem.Image")));
			this.btnNewItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnNewItem.ImageAlign")));
			this.btnNewItem.ImageIndex = ((int)(resources.GetObject("btnNewItem.ImageIndex")));
			this.btnNewItem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnNewItem.ImeMode")));
			this.btnNewItem.Location = ((System.Drawing.Point)(resources.GetObject("btnNewItem.Location")));
			this.btnNewItem.Name = "btnNewItem";
			this.btnNewItem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnNewItem.RightToLeft")));
			this.btnNewItem.Size = ((System.Drawing.Size)(resources.GetObject("btnNewItem.Size")));
			this.btnNewItem.TabIndex = ((int)(resources.GetObject("btnNewItem.TabIndex")));
			this.btnNewItem.Text = resources.GetString("btnNewItem.Text");
			this.btnNewItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnNewItem.TextAlign")));
			this.btnNewItem.Visible = ((bool)(resources.GetObject("btnNewItem.Visible")));
			this.btnNewItem.Click += new System.EventHandler(this.btnNewItem_Click);
			// 
			// btnEditItem
			// 
			this.btnEditItem.AccessibleDescription = resources.GetString("btnEditItem.AccessibleDescription");
			this.btnEditItem.AccessibleName = resources.GetString("btnEditItem.AccessibleName");
			this.btnEditItem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnEditItem.Anchor")));
			this.btnEditItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditItem.BackgroundImage")));
			this.btnEditItem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnEditItem.Dock")));
			this.btnEditItem.Enabled = ((bool)(resources.GetObject("btnEditItem.Enabled")));
			this.btnEditItem.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnEditItem.FlatStyle")));
			this.btnEditItem.Font = ((System.Drawing.Font)(resources.GetObject("btnEditItem.Font")));
			this.btnEditItem.Image = ((System.Drawing.Image)(resources.GetObject("btnEditItem.Image")));
			this.btnEditItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditItem.ImageAlign")));
			this.btnEditItem.ImageIndex = ((int)(resources.GetObject("btnEditItem.ImageIndex")));
			this.btnEditItem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnEditItem.ImeMode")));
			this.btnEditItem.Location = ((System.Drawing.Point)(resources.GetObject("btnEditItem.Location")));
			this.btnEditItem.Name = "btnEditItem";
			this.btnEditItem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnEditItem.RightToLeft")));
			this.btnEditItem.Size = ((System.Drawing.Size)(resources.GetObject("btnEditItem.Size")));
			this.btnEditItem.TabIndex = ((int)(resources.GetObject("btnEditItem.TabIndex")));
			this.btnEditItem.Text = resources.GetString("btnEditItem.Text");
			this.btnEditItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditItem.TextAlign")));
			this.btnEditItem.Visible = ((bool)(resources.GetObject("btnEditItem.Visible")));
			this.btnEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
			// 
			// btnDelete2
			// 
			this.btnDelete2.AccessibleDescription = resources.GetString("btnDelete2.AccessibleDescription");
			this.btnDelete2.AccessibleName = resources.GetString("btnDelete2.AccessibleName");
			this.btnDelete2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDelete2.Anchor")));
			this.btnDelete2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete2.BackgroundImage")));
			this.btnDelete2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDelete2.Dock")));
			this.btnDelete2.Enabled = ((bool)(resources.GetObject("btnDelete2.Enabled")));
			this.btnDelete2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDelete2.FlatStyle")));
			this.btnDelete2.Font = ((System.Drawing.Font)(resources.GetObject("btnDelete2.Font")));
			this.btnDelete2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete2.Image")));
			this.btnDelete2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDelete2.ImageAlign")));
			this.btnDelete2.ImageIndex = ((int)(resources.GetObject("btnDelete2.ImageIndex")));
			this.btnDelete2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDelete2.ImeMode")));
			this.btnDelete2.Location = ((System.Drawing.Point)(resources.GetObject("btnDelete2.Location")));
			this.btnDelete2.Name = "btnDelete2";
			this.btnDelete2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDelete2.RightToLeft")));
			this.btnDelete2.Size = ((System.Drawing.Size)(resources.GetObject("btnDelete2.Size")));
			this.btnDelete2.TabIndex = ((int)(resources.GetObject("btnDelete2.TabIndex")));
			this.btnDelete2.Text = resources.GetString("btnDelete2.Text");
			this.btnDelete2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDelete2.TextAlign")));
			this.btnDelete2.Visible = ((bool)(resources.GetObject("btnDelete2.Visible")));
			this.btnDelete2.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnResults
			// 
			this.btnResults.AccessibleDescription = resources.GetString("btnResults.AccessibleDescription");
			this.btnResults.AccessibleName = resources.GetString("btnResults.AccessibleName");
			this.btnResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnResults.Anchor")));
			this.btnResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResults.BackgroundImage")));
			this.btnResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnResults.Dock")));
			this.btnResults.Enabled = ((bool)(resources.GetObject("btnResults.Enabled")));
			this.btnResults.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnResults.FlatStyle")));
			this.btnResults.Font = ((System.Drawing.Font)(resources.GetObject("btnResults.Font")));
			this.btnResults.Image = ((System.Drawing.Image)(resources.GetObject("btnResults.Image")));
			this.btnResults.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnResults.ImageAlign")));
			this.btnResults.ImageIndex = ((int)(resources.GetObject("btnResults.ImageIndex")));
			this.btnResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnResults.ImeMode")));
			this.btnResults.Location = ((System.Drawing.Point)(resources.GetObject("btnResults.Location")));
			this.btnResults.Name = "btnResults";
			this.btnResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnResults.RightToLeft")));
			this.btnResults.Size = ((System.Drawing.Size)(resources.GetObject("btnResults.Size")));
			this.btnResults.TabIndex = ((int)(resources.GetObject("btnResults.TabIndex")));
			this.btnResults.Text = resources.GetString("btnResults.Text");
			this.btnResults.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnResults.TextAlign")));
			this.btnResults.Visible = ((bool)(resources.GetObject("btnResults.Visible")));
			this.btnResults.Click += new System.EventHandler(this.btnResults_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.AccessibleDescription = resources.GetString("btnPrint.AccessibleDescription");
			this.btnPrint.AccessibleName = resources.GetString("btnPrint.AccessibleName");
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPrint.Anchor")));
			this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
			this.btnPrint.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPrint.Dock")));
			this.btnPrint.Enabled = ((bool)(resources.GetObject("btnPrint.Enabled")));
			this.btnPrint.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPrint.FlatStyle")));
			this.btnPrint.Font = ((System.Drawing.Font)(resources.GetObject("btnPrint.Font")));
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPrint.ImageAlign")));
			this.btnPrint.ImageIndex = ((int)(resources.GetObject("btnPrint.ImageIndex")));
			this.btnPrint.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPrint.ImeMode")));
			this.btnPrint.Location = ((System.Drawing.Point)(resources.GetObject("btnPrint.Location")));
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPrint.RightToLeft")));
			this.btnPrint.Size = ((System.Drawing.Size)(resources.GetObject("btnPrint.Size")));
			this.btnPrint.TabIndex = ((int)(resources.GetObject("btnPrint.TabIndex")));
			this.btnPrint.Text = resources.GetString("btnPrint.Text");
			this.btnPrint.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPrint.TextAlign")));
			this.btnPrint.Visible = ((bool)(resources.GetObject("btnPrint.Visible")));
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// calendar
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.panelCalendar);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "calendar";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.panelCalendar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion



		private void btnNewItem_Click(object sender, System.EventArgs e)
		{
			frmCalendarItem fci=new frmCalendarItem();

			// The dialog is preset to the chosen day; otherwise it keeps its own default date.
			if(selectedday!="")
				fci.setDate=selectedday;

			if(fci.ShowDialog(this)==DialogResult.OK)
			{
				this.usman.US.calendar.Add(fci.calItem);
				refreshCalendar();
			}
		}

		/// <summary>
		/// Adds one date entry for citem on date. It skips any date before the item's start day,
		/// compared without the time of day.
		/// </summary>
		private void addCalendarItemToCalendar(CoachLib.CalendarItem citem,DateTime date)
		{
			if(date<citem.StartDate.Date) return;
			Pabo.Calendar.DateItem[] di=new Pabo.Calendar.DateItem[1];
			di[0]=new Pabo.Calendar.DateItem();
			di[0].Date=date;

			// Plain text items (no linked training) are drawn light blue with image 0.
			if(citem.Text!="" && citem.TrainingHash=="")
			{
				di[0].Text=citem.Text;
				di[0].BackColor=System.Drawing.Color.LightBlue;
				di[0].Image=0;
				di[0].Tag=citem.Hash;
			}
			// Training items show the training's name in green with image 1. If no training
			// matches, Text and the colours stay unset.
			if(citem.TrainingHash!="")
			{
				foreach(CoachLib.Training tr in this.coaman.TP.trainings)
				{
					if(tr.hash==citem.TrainingHash)
					{
						di[0].Text=tr.name.ToString();
						di[0].BackColor=System.Drawing.Color.LightGreen;
						di[0].Image=1;
						break;
					}
				}

			}

			// Repeating items call this once per drawn date, so ActualDate ends up holding the
			// last date drawn in this refresh.
			citem.ActualDate=date;

			// Every entry is tagged with the item's Hash, whatever its type; the button handlers
			// look items up by this tag.
			di[0].Tag=citem.Hash;
			this.cal.AddDateInfo(di);
		}
		/// <summary>
		/// Maps 1 to Monday through 7 to Sunday, as stored in repeatDays for weekly items. Any
		/// other value gives Monday.
		/// </summary>
		internal static System.DayOfWeek getweekday(int day)
		{
			switch (day)
			{
				case 1:
					return System.DayOfWeek.Monday;
				case 2:
					return System.DayOfWeek.Tuesday;
				case 3:
					return System.DayOfWeek.Wednesday;
				case 4:
					return System.DayOfWeek.Thursday;
				case 5:
					return System.DayOfWeek.Friday;
				case 6:
					return System.DayOfWeek.Saturday;
				case 7:
					return System.DayOfWeek.Sunday;
				default:
					return System.DayOfWeek.Monday;
			}
		}
		/// <summary>
		/// Clears every date entry and redraws only the items that fall in the shown month. It runs
		/// after each change to the list and on month navigation.
		/// </summary>
		public void refreshCalendar()
		{
			this.cal.ResetDateInfo();

			foreach(CoachLib.CalendarItem cfi in this.usman.US.calendar)
			{
				// Items belonging to other users are kept in the list but never drawn.
				if(this.usman.US.Hash==cfi.userhash)
				{
					// The repeat types are tested by separate ifs, and each item matches at most
					// one of them.
					if(cfi.repeat==CoachLib.CalendarRepeatTypes.Once)
					{
						if(cfi.StartDate.Month==this.cal.ActiveMonth.Month && cfi.StartDate.Year==this.cal.ActiveMonth.Year)	// check if date is in current month
						{
							addCalendarItemToCalendar(cfi,cfi.StartDate);
						}
					}
					if(cfi.repeat==CoachLib.CalendarRepeatTypes.Weekly)
					{
						// Finds the first day of the month falling on the item's weekday, then
						// adds it and the four following weeks. A first Monday on the 3rd gives
						// the 3rd, 10th, 17th, 24th and 31st; dates before StartDate are skipped.
						for(int i=1;i<8;i++)
						{
							DateTime date=new DateTime(this.cal.ActiveMonth.Year,this.cal.ActiveMonth.Month,i);

							if(date.DayOfWeek==getweekday(cfi.repeatDays))
							{
								addCalendarItemToCalendar(cfi,date);
								addCalendarItemToCalendar(cfi,date.AddDays(7));
								addCalendarItemToCalendar(cfi,date.AddDays(14));
								addCalendarItemToCalendar(cfi,date.AddDays(21));
								addCalendarItemToCalendar(cfi,date.AddDays(28));
							
								break;
							}
						}
					}
					if(cfi.repeat==CoachLib.CalendarRepeatTypes.Daily)
					{
						// Daily items: x is the whole number of repeat periods from StartDate to
						// the 1st of the shown month. Example: start 3 Oct, every 5 days, November
						// shown: 29 days give x=5, so startdate is 28 Oct. Before StartDate x is 0,
						// so no date earlier than the start is drawn. A repeatDays of zero
						// throws DivideByZeroException.
						DateTime checkdate=new DateTime(this.cal.ActiveMonth.Year,this.cal.ActiveMonth.Month,1);
						TimeSpan ts=checkdate.Subtract(cfi.StartDate);
						int x=Math.Max(0,ts.Days/cfi.repeatDays);
						DateTime startdate=cfi.StartDate.AddDays(x*cfi.repeatDays);

						// 31/repeatDays+2 dates cover a full month from startdate, which may lie up
						// to repeatDays-1 days before the 1st. Every 5 days gives 8 dates: 28 Oct,
						// then 2, 7, 12, 17, 22 and 27 Nov, and 2 Dec.
						int dateCount=31 / cfi.repeatDays+2;

						for(int q=0;q<dateCount;q++)
						{
							DateTime thisdate=startdate.AddDays(q*cfi.repeatDays);
							addCalendarItemToCalendar(cfi,thisdate);
						}
					}
				}
			}
			// Passing true also repaints child controls, so the new entries appear at once.
			this.cal.Invalidate(true);
		}
			/// <summary>
			/// Entries exist only for the shown month, so moving to another month must rebuild
			/// them.
			/// </summary>
			private void cal_MonthChanged(object sender, Pabo.Calendar.MonthChangedEventArgs e)
		{
			this.refreshCalendar();
		}

		private void btnEditItem_Click(object sender, System.EventArgs e)
		{
			if(selectedday!="")
			{
				frmCalendarItem fci=new frmCalendarItem();
				// Only the first entry on the day is used. When several items share a day, only
				// the first one's item can be edited.
				Pabo.Calendar.DateItem[] di=this.cal.GetDateInfo(DateTime.Parse(selectedday));
				if(di.Length>0)
				{
					bool found=false;
					int i=0;
					foreach(CoachLib.CalendarItem cfi in this.usman.US.calendar)
					{
						if(cfi.Hash==(string)di[0].Tag)
						{
							fci.calItem=cfi;
							found=true;
							break;
						}
						++i;
					}

					if(found)
					{
						if(fci.ShowDialog(this)==DialogResult.OK)
						{
							// i is the position where the loop stopped, so the edited item
							// replaces the original in place.
							this.usman.US.calendar[i]=fci.calItem;
							this.refreshCalendar();
						}
					}
				}
			}
		}

		private void cal_DaySelected(object sender, Pabo.Calendar.DaySelectedEventArgs e)
		{
			// The buttons are disabled first and re-enabled only if the chosen day has at least
			// one entry.
			this.btnEditItem.Enabled=false;
			this.btnDelete2.Enabled=false;
			this.btnResults.Enabled=false;
			
			if(e.Days!=null && e.Days.Length>0)
			{
				selectedday=e.Days[0];	// store selected day
				
				Pabo.Calendar.DateItem[] di=this.cal.GetDateInfo(DateTime.Parse(selectedday));

				if(di!=null && di.Length>0)
				{
					this.btnEditItem.Enabled=true;
					this.btnDelete2.Enabled=true;
					this.btnResults.Enabled=true;
				}
			}
		}

		/// <summary>
		/// After confirmation, removes the item behind the day's first entry. For a repeating item
		/// this removes every occurrence, not just this day.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if(selectedday!="")
			{
				if(MessageBox.Show(this, gb.GetString("deletequestion"), gb.GetString("deletequestion"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.OK)
				{
					Pabo.Calendar.DateItem[] di=this.cal.GetDateInfo(DateTime.Parse(selectedday));
					if(di.Length>0)
					{
						bool found=false;
						int i=0;
						foreach(CoachLib.CalendarItem cfi in this.usman.US.calendar)
						{
							if(cfi.Hash==(string)di[0].Tag)
							{
								found=true;
								break;
							}
							++i;
						}
						if(found)
						{
							// i counts the items passed before the match, so it indexes the
							// matching item.
							this.usman.US.calendar.RemoveAt(i);
							this.refreshCalendar();
						}
					}
				}
			}
		}

		/// <summary>
		/// selectedday is left unchanged, so New still presets the last chosen day.
		/// </summary>
		private void cal_DayDeselected(object sender, Pabo.Calendar.DaySelectedEventArgs e)
		{
			this.btnEditItem.Enabled=false;
			this.btnDelete2.Enabled=false;
			this.btnResults.Enabled=false;
		}

		/// <summary>
		/// The date is written with the current culture, and DateTime.Parse reads it back under the
		/// same culture.
		/// </summary>
		private void cal_DayClick(object sender, Pabo.Calendar.DayClickEventArgs e)
		{
			selectedday=e.Date.ToString();
		}

		/// <summary>
		/// True when the user already has a statistics entry for the exercise on that day. date
		/// must be at midnight, because only the date part of dateadded is compared.
		/// </summary>
		private bool isCalendarEntryCreated(DateTime date,string exercisehash,string userHash)
		{
			foreach(CoachLib.StatisticsEntry se in this.usman.US.statistics)
			{
				if(se.userhash==userHash && se.dateadded.Date==date && se.exercisehash==exercisehash)
					return true;
			}
			return false;
		}
		/// <summary>
		/// For a day holding exactly one training item, adds one statistics entry per exercise of
		/// that training, then opens the journal on that day.
		/// </summary>
		private void btnResults_Click(object sender, System.EventArgs e)
		{
			string userhash="";
			userhash=this.usman.US.Hash;

			Pabo.Calendar.DateItem[] di=this.cal.GetDateInfo(DateTime.Parse(selectedday));
			if(di.Length==1)
			{
				CoachLib.CalendarItem ci=null;
				foreach(CoachLib.CalendarItem cci in this.usman.US.calendar)
				{
					if(cci.Hash==(string)di[0].Tag)
					{
						ci=cci;
						break;
					}
				}

				// Items with only text have no training, so pressing Results for them does
				// nothing.
				if(ci.TrainingHash!="")
				{
					foreach(CoachLib.Training t in this.coaman.TP.trainings)
					{
						if(t.hash==ci.TrainingHash)
						{
							// go through all exercies in the selected training
							foreach(CoachLib.Exercise ex in t.exercises)
							{
								// Skips exercises that already have an entry for this user on
								// that day (at any time), so pressing twice adds nothing.
								if(!isCalendarEntryCreated(DateTime.Parse(selectedday),ex.hash,userhash))
								{
									CoachLib.StatisticsEntry se=new CoachLib.StatisticsEntry();
									se.dateadded=DateTime.Parse(selectedday);
									se.exercisehash=ex.hash;
									se.exercisename=ex.name.ToString();
									se.Type=CoachLib.StatisticsEntry.EntryType.StatsEntry;
									se.userhash=this.usman.US.Hash;

									this.usman.US.statistics.Add(se);
								}
							}
						
							// open journal for the selected day
							mainForm.showJournal();
							// The journal is opened first, then moved to the chosen day.
							mainForm.journal.GotoDay(DateTime.Parse(selectedday));

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Printing is handled entirely by the calendar control.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			cal.Print();
		}
	}
}
