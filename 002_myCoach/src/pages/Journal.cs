/*
 * A WinForms user control that shows one user's statistics entries (values, goals, intervals,
 * photos and memos) in a SourceGrid2 grid, either for the single day chosen in a date picker or
 * for the single category chosen in a combo box. The entries live in the shared list
 * usman.US.statistics. Each grid row keeps its entry in Row.Tag and the entry's hash in a
 * zero-width column, so handlers can find the entry from a row. Toolbar actions append entries to
 * the list and the grid, or remove entries from the list and call RefreshView to rebuild the rows.
 * Edits made in the grid come back through UpdateEntry, which marks the entry dirty and queues it
 * on mainForm.blog.blogDirty.
 */
using System;
using System.Drawing;
using SourceGrid2;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;
using System.Windows.Forms;
using SourceLibrary.Drawing;
using System.Web;
using System.IO;
using CoachLib;



namespace myCoach.pages
{
	/// <summary>
	/// Holds the grid and its filter controls, and uses the Globalize, UsersettingsManager and
	/// CoachManager singletons for strings, user data and the training plan.
	/// </summary>
	public class Journal : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Source of localized strings such as column titles, entry names and message texts.
        /// </summary>
        private Globalize gb =null;
		/// <summary>
		/// Gives access to US, which holds the current user's Hash and the statistics list that
		/// every view and action here reads or changes.
		/// </summary>
		private UsersettingsManager usman = null;
        /// <summary>
        /// Must be set by the owner before editing, publishing, graph or exercise actions run,
        /// because those call into it directly.
        /// </summary>
        public AppForm mainForm = null;
 
        #region valuelist column-ids
        /// <summary>
        /// Column indexes for the grid. Row 0 is the header row and entries start at row 1.
        /// </summary>
        const int LS_CAT = 0;
        const int LS_DATE = 1;
        const int LS_VALUE = 2;
        const int LS_ENDDATE = 3;
        /// <summary>
        /// Internal rather than private, so other classes in the assembly can refer to the notes
        /// column.
        /// </summary>
        internal const int LS_NOTES = 4;
        /// <summary>
        /// Holds the entry's hash. initJournalList gives it width 0, so it is never seen but is
        /// still read by every lookup.
        /// </summary>
        const int LS_ID = 5;
        #endregion
        private System.Windows.Forms.ToolBar tbJournalToolbar;
        private System.Windows.Forms.ToolBarButton tbJournalTBAddData;
        private System.Windows.Forms.ToolBarButton tbJournalAddGoal;
        private System.Windows.Forms.ToolBarButton tbJournalAddImage;
        private System.Windows.Forms.ToolBarButton tbJournalAddMemo;
        public System.Windows.Forms.ToolBarButton tbJournalPublish;
        private System.Windows.Forms.ToolBarButton tbJournalDeleteEntry;
        private System.Windows.Forms.ToolBarButton tbJournalCleanUp;
        private SourceGrid2.Grid lstJournal;
        private System.Windows.Forms.ImageList ilStats;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenu cmJournalPublish;
        private System.Windows.Forms.MenuItem muJournalPublishEntry;
        private System.Windows.Forms.MenuItem muPublishDayEntries;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.DateTimePicker mcJournal;
        private System.Windows.Forms.Label labelGroupBy;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblGraph;
        private Button btnDateUp;
        private Button btnDateDown;

        /// <summary>
        /// An item for the grouping combo. RefreshView and cmbGroup_SelectedIndexChanged choose the
        /// view from key, and ToString returns Text so the combo shows Text.
        /// </summary>
        class comboItem {
            public string key ="";
            public string Text = "";
            public comboItem(string itemKey, string itemText) {
                key = itemKey;
                Text = itemText;
            }
            public override string ToString() {
                return Text;
            }
        }
        /// <summary>
        /// The two grouping choices. They are kept as fields so that GotoDay and the constructor
        /// can select the date item by reference.
        /// </summary>
        private comboItem cmbExer = null;
        private comboItem cmbDate = null;
        private CoachManager coaman = null;

		/// <summary>
		/// The setup after InitializeComponent runs only when the host process is not devenv. In
		/// the designer, gb, usman and coaman therefore stay null and the grid stays empty.
		/// </summary>
		public Journal()
		{
			InitializeComponent();
			if(System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower() != "devenv")
			{
				this.gb = Globalize.GetInstance();
				this.usman = UsersettingsManager.GetInstance();
                this.coaman = CoachManager.GetInstance();

                

                cmbExer = new comboItem("exercise", "Exercise");
                cmbDate = new comboItem("date", "Date");
                this.cmbGroup.Items.Add(cmbExer);
                this.cmbGroup.Items.Add(cmbDate);
                // Makes grouping by date the default view before the categories and the grid are
                // built.
                this.cmbGroup.SelectedItem = cmbDate;
                RefreshCategories();
				
			} 
		}
        public void RefreshCategories() {
            // The combo is filled first because selecting its first item raises
            // cmbCategory_SelectedIndexChanged. initJournalList then resets the grid to its
            // header row, so the entries are listed again afterwards.
            this.ReloadCategoriesCombo();
            this.initJournalList();
            this.RefreshView();
        }

        /// <summary>
        /// Clears the combo before refilling it, so repeated calls don't add the same items twice.
        /// Body stats and custom stats are wrapped in new Exercise objects that carry their hash.
        /// The training plan's exercises are added as they are. Only the first wrapped item becomes
        /// selected: the first body stat, or the first custom stat if there are no body stats.
        /// </summary>
        private void ReloadCategoriesCombo() {
            cmbCategory.Items.Clear();
            BodyStats bStats = BodyStats.GetInstance();
            int i = 0;
            foreach (BodyStatsItem item in bStats.BodyStatsColl.Values) {
                Exercise e = new Exercise();
                e.name.SetResource(item.ToString());
                e.hash = item.hash;
                this.cmbCategory.Items.Add(e);
                if (i == 0)
                    cmbCategory.SelectedItem = e;
                i++;
            }
            foreach (CustomStatsItem item in usman.US.CustomStatItems.Values) {
                Exercise e = new Exercise();
                e.name.SetResource(item.ToString());
                e.hash = item.hash;
                this.cmbCategory.Items.Add(e);
                if (i == 0)
                    cmbCategory.SelectedItem = e;
                i++;
            }
            foreach (Training t in this.coaman.TP.trainings) {
                foreach (Exercise e in t.exercises) {
                    this.cmbCategory.Items.Add(e);
                }
            }
        }
        
		/// <summary>
		/// Disposes the designer's component container, which owns the image list, and then lets
		/// the base class release the control.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Switches to the date grouping first. DoEvents lets the messages from that switch run
		/// before the date is set, and setting the picker's Value raises ValueChanged, which lists
		/// that day.
		/// </summary>
		public void GotoDay(DateTime selectedDate) {
			this.cmbGroup.SelectedItem = cmbDate;
			Application.DoEvents();
            this.mcJournal.Value = selectedDate;
		}
        /// <summary>
        /// Runs the same publishing of the selected rows as the toolbar's Publish button.
        /// </summary>
        private void muJournalPublishEntry_Click(object sender, System.EventArgs e)
        {
            this.journalpublishselected();
        }
		


        public void UpdateStatsEntry(int rowPos, bool statsEntry) {
		}
		/// <summary>
		/// For the journal grid, a row without a hidden hash is ignored. Otherwise the method finds
		/// the first entry with that hash and a non-empty path, and shows the image dialog for it.
		/// The loop stops at that entry whatever the dialog returns. Only OK sets index, so after a
		/// cancel nothing is written back or refreshed.
		/// </summary>
		public void OpenPicture(int rowPos, GridID gridid) {
			if (gridid == GridID.Journal)
				if (this.lstJournal[rowPos, LS_ID] == null || this.lstJournal[rowPos, LS_ID].Value == null)
					return;
			
			string entryHash = "";
			entryHash = this.lstJournal[rowPos, LS_ID].Value.ToString();
			int index =-1;
			StatisticsEntry s = null;
            for (int i = 0; i < usman.US.statistics.Count; i++) {
                s = (StatisticsEntry)usman.US.statistics[i];
                if (s.entryHash == entryHash && s.path != "") {
                    ImageStatsEntry imgDlg = new ImageStatsEntry();

                    imgDlg.Path = s.path;
                    imgDlg.Notes = s.notes;
                    if (imgDlg.ShowDialog(this) == DialogResult.OK) {
                        // The image is imported again only when the user picked a different file.
                        // The new path that ImportImage returns replaces the old one.
                        if (imgDlg.Path != s.path)
                            s.path = ImageWorker.ImportImage(imgDlg.Path, s.entryHash);
                        index = i;
                        s.notes = imgDlg.Notes;
                    }
                    break;
                }
            }
            if (s != null && index > -1) {
                s.dirty = true;
                usman.US.statistics[index] = s;
                this.refreshDataEntry();
            }
		}
        /// <summary>
        /// Rebuilds the grid rows for the current view.
        /// </summary>
        private void refreshDataEntry() {
            this.RefreshView();
        }
		/// <summary>
		/// Copies the edited cells back into the entry held in the row's Tag. Each field changes
		/// only when its cell and value are non-null. The end date also needs non-empty text, so a
		/// cleared end date keeps its old value. The value is converted with Convert.ToSingle, and
		/// the dates with Convert.ToDateTime.
		/// </summary>
		public void UpdateEntry(int rowPos) {
            if (this.lstJournal[rowPos, LS_ID] == null || this.lstJournal[rowPos, LS_ID].Value == null)
                return;
			StatisticsEntry stEntry = null;
			
			stEntry = (StatisticsEntry) this.lstJournal.Rows[rowPos].Tag;
			if (stEntry != null) {
				if (this.lstJournal[rowPos, LS_DATE] != null && this.lstJournal[rowPos, LS_DATE].Value != null)
					stEntry.dateadded = Convert.ToDateTime((this.lstJournal[rowPos, LS_DATE].Value));
				if (this.lstJournal[rowPos, LS_VALUE] != null && this.lstJournal[rowPos, LS_VALUE].Value != null)
					stEntry.value = Convert.ToSingle(this.lstJournal[rowPos, LS_VALUE].Value);
                if (this.lstJournal[rowPos, LS_ENDDATE] != null && this.lstJournal[rowPos, LS_ENDDATE].Value != null && ((this.lstJournal[rowPos, LS_ENDDATE].Value.ToString() != "")))
                    stEntry.dateTo = Convert.ToDateTime(this.lstJournal[rowPos, LS_ENDDATE].Value);
				if (this.lstJournal[rowPos, LS_NOTES] != null && this.lstJournal[rowPos, LS_NOTES].Value != null)
					stEntry.notes = this.lstJournal[rowPos, LS_NOTES].Value.ToString();
				stEntry.dirty = true;


				// The Tag holds the same object as the list, so this assignment puts the entry
				// back at its own index.
				this.usman.US.statistics[this.usman.US.statistics.IndexOf(stEntry)] = stEntry;
                // Queues the changed entry on the main form's blog so that it is picked up as
                // dirty.
                this.mainForm.blog.blogDirty.Add(stEntry);
			}
		}
		
		/// <summary>
		/// Appends one row at the end of the grid and fills it from the entry. The category cell
		/// and the background colour depend on the entry type. Every visible data cell, and the
		/// hash cell, gets a JournalBehavior bound to mainForm. If any step throws, the exception
		/// is swallowed, and the row stays as far as it was filled.
		/// </summary>
		private void AddJournalEntryToList(StatisticsEntry stEntry, ListViewItem litem) {
			try {
				SourceGrid2.VisualModels.Common cellModel = new SourceGrid2.VisualModels.Common();
                JournalBehavior click = new JournalBehavior(this.mainForm);
				this.lstJournal.Rows.Insert(this.lstJournal.RowsCount);
				int newRow = this.lstJournal.RowsCount - 1;
                // The new row is row 0 only when the grid had no header row. In that case the
                // inserted row is left blank.
                if (newRow == 0) // no infostats
                    return;

				switch(stEntry.Type) {
					case StatisticsEntry.EntryType.ImageEntry:
						lstJournal[newRow, LS_CAT] = new SourceGrid2.Cells.Real.Cell(stEntry.exercisename, null, null);
						cellModel.BackColor = Color.LightSkyBlue;
						break;
					case StatisticsEntry.EntryType.StatsEntry:
						lstJournal[newRow, LS_CAT] = new SourceGrid2.Cells.Real.Cell(stEntry.exercisename, null, null);
						cellModel.BackColor = Color.LemonChiffon;
						break;
					case StatisticsEntry.EntryType.GoalEntry:
						// Goals and intervals are marked with a text prefix, so that in the
						// category view they can be told apart from plain values of the same
						// exercise.
						lstJournal[newRow, LS_CAT] = new SourceGrid2.Cells.Real.Cell("Goal: "+ stEntry.exercisename, null, null); 
						cellModel.BackColor = Color.Moccasin;
						break;
                    case StatisticsEntry.EntryType.IntervalEntry:
                        lstJournal[newRow, LS_CAT] = new SourceGrid2.Cells.Real.Cell("Interval: " + stEntry.exercisename, null, null);
                        cellModel.BackColor = Color.PaleTurquoise;
                        break;
					case StatisticsEntry.EntryType.NotesEntry:
						lstJournal[newRow, LS_CAT] = new SourceGrid2.Cells.Real.Cell(stEntry.exercisename, null, null);
						cellModel.BackColor = Color.LavenderBlush;
						break;
				}

				if (stEntry.Type != StatisticsEntry.EntryType.ImageEntry) {
					if (stEntry.Type != StatisticsEntry.EntryType.NotesEntry)
						this.lstJournal[newRow, LS_VALUE] = new SourceGrid2.Cells.Real.Cell(null, null, null);
					// Non-image rows always end up with an editable float cell that holds the
					// entry's value.
					this.lstJournal[newRow, LS_VALUE] = new SourceGrid2.Cells.Real.Cell(stEntry.value, typeof(float));
					this.lstJournal[newRow, LS_VALUE].Behaviors.Add(click);
				} else {
					
					// Thumbnails are expected next to the image file, with ".thumb" appended to
					// its full path. If there is none, the value cell of an image row stays empty.
					string thumbpath = stEntry.path+".thumb";
					if (File.Exists(thumbpath)) {
						SourceGrid2.Cells.Real.Cell cell = new SourceGrid2.Cells.Real.Cell(null, null, null);
						SourceGrid2.VisualModels.Common img = new SourceGrid2.VisualModels.Common(false);
						// Reading the bytes into a MemoryStream keeps the thumbnail file from
						// staying open while the image is in use. The picture is scaled to 100×75,
						// and the row height and column width are set to match.
						img.Image = ImageWorker.ConvertImage(Image.FromStream(new MemoryStream(File.ReadAllBytes(thumbpath))), 100, 75);
						cell.VisualModel = img;
						this.lstJournal[newRow, LS_VALUE] = cell;
						this.lstJournal[newRow, LS_VALUE].Behaviors.Add(click);
						this.lstJournal.Rows[newRow].Height = 75;
						this.lstJournal.Columns[LS_VALUE].Width = 100;
					}
				}
				this.lstJournal[newRow, LS_DATE] = new SourceGrid2.Cells.Real.Cell(stEntry.dateadded, typeof(System.DateTime));
				this.lstJournal[newRow, LS_DATE].Behaviors.Add(click);
				this.lstJournal[newRow, LS_ENDDATE] = new SourceGrid2.Cells.Real.Cell(stEntry.dateTo, typeof(System.DateTime));
				this.lstJournal[newRow, LS_ENDDATE].Behaviors.Add(click);
				this.lstJournal[newRow, LS_NOTES] = new SourceGrid2.Cells.Real.Cell(stEntry.notes, null, null);
				this.lstJournal[newRow, LS_NOTES].Behaviors.Add(click);
				
				this.lstJournal[newRow, LS_ID] = new SourceGrid2.Cells.Real.Cell(stEntry.entryHash, typeof(System.String));
				// The Tag is how UpdateEntry and publishing get from a row back to its
				// StatisticsEntry.
				this.lstJournal.Rows[newRow].Tag = stEntry;
				
				this.lstJournal[newRow, LS_ID].Behaviors.Add(click);
				// Image rows keep the thumbnail's own visual model, so only their other cells get
				// the type colour.
				if (stEntry.Type != StatisticsEntry.EntryType.ImageEntry)
					this.lstJournal[newRow, LS_VALUE].VisualModel = cellModel;
				this.lstJournal[newRow, LS_NOTES].VisualModel = cellModel;
				this.lstJournal[newRow, LS_ENDDATE].VisualModel = cellModel;
				this.lstJournal[newRow, LS_DATE].VisualModel = cellModel;
				this.lstJournal[newRow, LS_CAT].VisualModel = cellModel;
			}
			catch {
			}
		}
		
		#region lstJournal Operations
		/// <summary>
		/// Redim to one row discards every entry row and leaves just the header, with six columns
		/// in the LS_ order. The caller must list the entries again afterwards.
		/// </summary>
		private void initJournalList() {
			this.lstJournal.Redim(1, 6); // Cat, Date, Amount, Enddate, Notes, ID
            SourceGrid2.VisualModels.Common header = new SourceGrid2.VisualModels.Common(false);
            header.BackColor = Color.SteelBlue;
            header.ForeColor = Color.White;
            header.TextAlignment = SourceLibrary.Drawing.ContentAlignment.MiddleCenter;
            SourceGrid2.VisualModels.Common general = new SourceGrid2.VisualModels.Common(false);
            general.BackColor = lstJournal.BackColor;
            
			int r = 0;
            this.lstJournal[r, LS_CAT] = new SourceGrid2.Cells.Real.Cell(gb.GetString("category"), null, header);
            this.lstJournal[r, LS_DATE] = new SourceGrid2.Cells.Real.Cell(gb.GetString("date"), null, header);
            this.lstJournal[r, LS_VALUE] = new SourceGrid2.Cells.Real.Cell(gb.GetString("value"), null, header);
            this.lstJournal[r, LS_ENDDATE] = new SourceGrid2.Cells.Real.Cell(gb.GetString("enddate"), null, header);
            this.lstJournal[r, LS_NOTES] = new SourceGrid2.Cells.Real.Cell(gb.GetString("notes"), null, header);
            this.lstJournal[r, LS_ID] = new SourceGrid2.Cells.Real.Cell("HiddenId", null, header);
			this.lstJournal.Columns[LS_CAT].Width = 100;
			this.lstJournal.Columns[LS_DATE].Width = 100;
			this.lstJournal.Columns[LS_VALUE].Width = 50;
			this.lstJournal.Columns[LS_ENDDATE].Width = 100;
			// The notes column takes the width left after the other columns' 350 pixels. For
			// example, a 600-pixel grid gives notes 250.
			this.lstJournal.Columns[LS_NOTES].Width = this.lstJournal.Width - 350;
			// Width 0 hides the hash column, while its values stay available for lookups and
			// deletes.
			this.lstJournal.Columns[LS_ID].Width = 0;

			this.lstJournal.Columns[LS_CAT].AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSizeIsInitialSize;
			this.lstJournal.Columns[LS_DATE].AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSizeIsInitialSize;
			this.lstJournal.Columns[LS_VALUE].AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSizeIsInitialSize;
			this.lstJournal.Columns[LS_ENDDATE].AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSizeIsInitialSize;
			// Only the notes column may stretch, so extra width goes to the notes when the grid is
			// widened.
			this.lstJournal.Columns[LS_NOTES].AutoSizeMode = SourceGrid2.AutoSizeMode.EnableStretch | SourceGrid2.AutoSizeMode.MinimumSizeIsInitialSize;
			this.lstJournal.Columns[LS_ID].AutoSizeMode = SourceGrid2.AutoSizeMode.None;
			
			
			
			this.lstJournal.AutoSize();
			this.lstJournal.AutoStretchColumnsToFitWidth = true;
			this.lstJournal.StretchColumnsToFitWidth();

			this.lstJournal.Selection.SelectionMode = GridSelectionMode.Row;

		}
		/// <summary>
		/// For each selected row whose entry is still in the list and not yet published, the entry
		/// is handed to mainForm.publishEntry. The confirmation message appears whenever any row
		/// was selected, even if every entry had already been published.
		/// </summary>
		private void journalpublishselected() {
			if (this.lstJournal.Selection.SelectedRows != null && this.lstJournal.Selection.SelectedRows.Length > 0) {
				foreach (SourceGrid2.RowInfo r in this.lstJournal.Selection.SelectedRows)
					r.Select = true;
				foreach (SourceGrid2.RowInfo r in this.lstJournal.Selection.SelectedRows) {
					if (r.Tag != null) {
						StatisticsEntry stEntry = (StatisticsEntry)r.Tag;
						int index = this.usman.US.statistics.IndexOf(stEntry);
						if (index > -1)
							if (!((StatisticsEntry)this.usman.US.statistics[index]).published)
							this.mainForm.publishEntry((StatisticsEntry)this.usman.US.statistics[index]);
					}
				}
				MessageBox.Show(this, this.gb.GetString("published"), "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Works like OpenPicture, but it matches an entry of any type by hash and edits only its
		/// notes. The loop breaks only after OK. After a cancel it keeps scanning, so a later entry
		/// with the same hash would open its own dialog. The grid is rebuilt only when the call
		/// comes from the journal grid.
		/// </summary>
		public void OpenNotes(int rowPos, GridID gridid) {
			if (gridid == GridID.Journal)
				if (this.lstJournal[rowPos, LS_ID] == null || this.lstJournal[rowPos, LS_ID].Value == null)
					return;
			
			string entryHash = "";
			entryHash = this.lstJournal[rowPos, LS_ID].Value.ToString();
			int index = -1;
			StatisticsEntry s = null;
			for (int i = 0; i < usman.US.statistics.Count; i++) {
				s = (StatisticsEntry)usman.US.statistics[i];
				if (s.entryHash == entryHash)
				{
					NotesEntry notesDlg = new NotesEntry();

					notesDlg.Notes = s.notes;
                    if (notesDlg.ShowDialog(this) == DialogResult.OK)
                    {
						s.notes = notesDlg.Notes;
						s.dirty = true;
						index = i;
						break;
                    }
				}
			}
			if (index > -1) {
				usman.US.statistics[index] = s;
                if (gridid == GridID.Journal)
                    this.RefreshView();
			}
		}
		#endregion
		/// <summary>
		/// Runs the Add Goal action through the toolbar handler, as if its button had been clicked.
		/// </summary>
		public void AddGoal() {
			this.tbJournalToolbar_ButtonClick(this.tbJournalToolbar, new ToolBarButtonClickEventArgs(this.tbJournalAddGoal));
		}
        /// <summary>
        /// Chooses the action by the button's Tag string. A new StatisticsEntry is made for every
        /// click, but it is only added to the list by the add cases. Each add case appends the
        /// entry to the statistics list, appends it as the last grid row and selects that row.
        /// </summary>
        private void tbJournalToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
			if (e != null && e.Button.Tag != null) {
				StatisticsEntry stEntry = new StatisticsEntry();
				switch(e.Button.Tag.ToString())
				{
					case "tbJournalPublish":
						 this.journalpublishselected();
						break;
					case "tbJournalAddGoal":
						stEntry.dateadded = this.mcJournal.Value;
						// The end date counts from today, not from the picker's date. For example,
						// with the picker on 1 March and today being 10 April, the goal runs from
						// 1 March to 10 May.
						stEntry.dateTo = DateTime.Now.AddMonths(1);
						stEntry.userhash = usman.US.Hash;            
						stEntry.dirty = true;
						stEntry.Type = StatisticsEntry.EntryType.GoalEntry;
						// Goals, intervals and data entries take the hash of the selected
						// category, so they show up when the view is grouped by that exercise.
						stEntry.exercisehash = ((Exercise)this.cmbCategory.SelectedItem).hash;
						stEntry.exercisename = this.cmbCategory.Text;
						this.usman.US.statistics.Add(stEntry);
                        this.AddJournalEntryToList(stEntry, null);
                        this.lstJournal.Rows[this.lstJournal.RowsCount-1].Select = true;
						break;

					case "tbJournalAddImage":
						using (ImageStatsEntry imgDlg = new ImageStatsEntry())
						if (imgDlg.ShowDialog(this) == DialogResult.OK) {
							// The import is given the new entry's hash, and the returned path is
							// stored on the entry. Photos are dated now, not by the picker's date.
							string path = ImageWorker.ImportImage(imgDlg.Path,stEntry.entryHash);
							stEntry.dateadded = DateTime.Now;
							stEntry.userhash = usman.US.Hash;
							stEntry.dirty = true;
							stEntry.path = path;
							stEntry.notes = imgDlg.Notes;
							stEntry.Type = StatisticsEntry.EntryType.ImageEntry;
							stEntry.exercisehash = "image";
							stEntry.exercisename = this.gb.GetString("photo");
							this.usman.US.statistics.Add(stEntry);
                            this.AddJournalEntryToList(stEntry, null);
                            this.lstJournal.Rows[this.lstJournal.RowsCount - 1].Select = true;
						}
						break;

					case "tbJournalAddInterval":
						stEntry.dateadded = this.mcJournal.Value;
						stEntry.dateTo = DateTime.Now.AddMonths(1);
						stEntry.userhash = usman.US.Hash;            
						stEntry.dirty = true;
						stEntry.Type = StatisticsEntry.EntryType.IntervalEntry;
						stEntry.exercisehash = ((Exercise)this.cmbCategory.SelectedItem).hash;
						stEntry.exercisename = this.gb.GetString("interval");
						this.usman.US.statistics.Add(stEntry);
                        this.AddJournalEntryToList(stEntry, null);
                        this.lstJournal.Rows[this.lstJournal.RowsCount - 1].Select = true;
						break;

					case "tbJournalAddMemo":
						stEntry.dateadded = this.mcJournal.Value;
						stEntry.userhash = usman.US.Hash;
						stEntry.dirty = true;
						stEntry.Type = StatisticsEntry.EntryType.NotesEntry;
						// Memos use the fixed hash "notes" rather than a category's hash.
						stEntry.exercisehash = "notes";
						stEntry.exercisename = this.gb.GetString("notes");
						this.usman.US.statistics.Add(stEntry);
                        this.AddJournalEntryToList(stEntry, null);
                        this.lstJournal.Rows[this.lstJournal.RowsCount - 1].Select = true;
						break;

					// After confirmation, each selected row's hidden hash is used to remove the
					// first list entry with that hash. Rows without a hash are skipped. The grid
					// rows are not removed one by one. RefreshView rebuilds the grid from the
					// changed list instead.
					case "tbJournalDeleteEntry":
						if (this.lstJournal.Selection.SelectedRows != null && this.lstJournal.Selection.SelectedRows.Length > 0) 
						{
							foreach (SourceGrid2.RowInfo r in this.lstJournal.Selection.SelectedRows) {
								r.Select = true;
							}

							if (MessageBox.Show(this, this.gb.GetString("deletequestion"), this.gb.GetString("deletequestion"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                                foreach (SourceGrid2.RowInfo r in this.lstJournal.Selection.SelectedRows)
                                {
                                    if (lstJournal[r.Index, LS_ID].Value != null)
                                    {
                                        string entryHash = System.Convert.ToString(lstJournal[r.Index, LS_ID].Value);
                                        int index = -1;
                                        for (int i = 0; i < usman.US.statistics.Count; i++)
                                        {
                                            StatisticsEntry s = (StatisticsEntry)usman.US.statistics[i];
                                            if (s.entryHash == entryHash)
                                            {
                                                index = i;
                                                break;
                                            }
                                        }
                                        if (index > -1)
                                            usman.US.statistics.RemoveAt(index);
                                    }
                                }
                                this.RefreshView();
							}
						}
						break;
					// cleanUp only changes the list, so the view is rebuilt after it.
					case "tbJournalCleanUp":
						this.cleanUp();
						this.RefreshView();
						break;

					case "tbJournalTBAddData":
						stEntry.dateadded = this.mcJournal.Value;
						stEntry.userhash = usman.US.Hash;            
						stEntry.dirty = true;
						stEntry.Type = StatisticsEntry.EntryType.StatsEntry;
						stEntry.exercisehash = ((Exercise)this.cmbCategory.SelectedItem).hash;
						stEntry.exercisename = this.cmbCategory.Text;
						this.usman.US.statistics.Add(stEntry);
                        this.AddJournalEntryToList(stEntry, null);
						this.lstJournal.Rows[this.lstJournal.RowsCount-1].Select = true;
						break;
				}
			}
        }
		/// <summary>
		/// Walks the list backwards, so that removing an entry does not shift the entries that are
		/// still to be checked. Only the current user's stats and goal entries with value 0, empty
		/// notes and an empty path are removed. Other types and other users' entries are kept.
		/// </summary>
		private void cleanUp() {
            string userhash = "";
            userhash = usman.US.Hash;
            for (int i = usman.US.statistics.Count - 1; i >= 0; i--) {
                StatisticsEntry s = (StatisticsEntry)usman.US.statistics[i];
                if (s.userhash == userhash) {
                    if (s.Type == StatisticsEntry.EntryType.StatsEntry && s.value == 0 && s.notes == "" && s.path == "")
                        usman.US.statistics.Remove(s);
                    if (s.Type == StatisticsEntry.EntryType.GoalEntry && s.value == 0 && s.notes == "" && s.path == "")
                        usman.US.statistics.Remove(s);
                }
            }
			MessageBox.Show(this, this.gb.GetString("cleanupfinished"), "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		/// <summary>
		/// Removes every row below the header and then lists the current user's entries whose date
		/// falls on the picker's day. Only day, month and year are compared, so the time of day is
		/// ignored. For example, a picker at 14:00 still matches an entry made at 08:00 on the same
		/// day.
		/// </summary>
		private void listJournalItems() {
			string userhash = "";
            userhash = usman.US.Hash;
            BodyStats bStats = BodyStats.GetInstance();
			DateTime selectedDate = this.mcJournal.Value;
			if (this.lstJournal.RowsCount > 1)
				this.lstJournal.Rows.RemoveRange(1, this.lstJournal.Rows.Count - 1);
			foreach (StatisticsEntry s in usman.US.statistics) {
					if (userhash == s.userhash && selectedDate.Day == s.dateadded.Day
						&& selectedDate.Month == s.dateadded.Month
						&& selectedDate.Year == s.dateadded.Year)
                        AddJournalEntryToList(s, null);
			}
		}
        /// <summary>
        /// Exercise grouping shows the category combo and the description and graph links, and
        /// hides the date picker and the day buttons. Date grouping does the reverse. Either way
        /// the grid is then rebuilt.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboItem group = (comboItem)cmbGroup.SelectedItem;
            if (group.key == "exercise")
                {
                    this.cmbCategory.Visible = true;
                    this.mcJournal.Visible = false;
                    this.labelGroupBy.Text = "Exercise";
                    this.lblDescription.Visible = true;
                    this.lblGraph.Visible = true;
                    this.btnDateDown.Visible = false;
                    this.btnDateUp.Visible = false;
                }
            else
                {
                    this.cmbCategory.Visible = false;
                    this.mcJournal.Visible = true;
                    this.labelGroupBy.Text = "Date";
                    this.lblDescription.Visible = false;
                    this.lblGraph.Visible = false;
                    this.btnDateDown.Visible = true;
                    this.btnDateUp.Visible = true;
                }
            this.RefreshView();
        }

		/// <summary>
		/// Fires for the picker and the day buttons alike, and also when GotoDay sets a new date.
		/// </summary>
		private void mcJournal_ValueChanged(object sender, System.EventArgs e)
		{
            this.RefreshView();
		}

		private void cmbCategory_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.RefreshView();
		}

        /// <summary>
        /// Exercise grouping lists every entry of the current user, from any date, whose
        /// exercisehash equals the hash of the selected category. The rows below the header are
        /// cleared first, as in the date view.
        /// </summary>
        public void RefreshView() {
            comboItem group = (comboItem)cmbGroup.SelectedItem;
            if (group.key == "exercise")
            {
                string userhash = "";
                userhash = usman.US.Hash;
                if (this.lstJournal.RowsCount > 1)
                    this.lstJournal.Rows.RemoveRange(1, this.lstJournal.Rows.Count - 1);
                Exercise cat = (Exercise)this.cmbCategory.SelectedItem;
                foreach (StatisticsEntry s in usman.US.statistics)
                {
                    if (userhash == s.userhash && s.exercisehash == cat.hash)
                        AddJournalEntryToList(s, null);
                }
            }
            else
                this.listJournalItems();
        }
		
        /// <summary>
        /// Designer-generated layout. Each toolbar button's Tag is set to the same string as its
        /// field name, and tbJournalToolbar_ButtonClick depends on those strings. The grouping
        /// combo, the category combo and the picker are wired to handlers that call RefreshView.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Journal));
			this.tbJournalToolbar = new System.Windows.Forms.ToolBar();
			this.tbJournalTBAddData = new System.Windows.Forms.ToolBarButton();
			this.tbJournalAddGoal = new System.Windows.Forms.ToolBarButton();
			this.tbJournalAddImage = new System.Windows.Forms.ToolBarButton();
			this.tbJournalAddMemo = new System.Windows.Forms.ToolBarButton();
			this.tbJournalPublish = new System.Windows.Forms.ToolBarButton();
			this.tbJournalDeleteEntry = new System.Windows.Forms.ToolBarButton();
			this.tbJournalCleanUp = new System.Windows.Forms.ToolBarButton();
			this.ilStats = new System.Windows.Forms.ImageList(this.components);
			this.lstJournal = new SourceGrid2.Grid();
			this.cmJournalPublish = new System.Windows.Forms.ContextMenu();
			this.muJournalPublishEntry = new System.Windows.Forms.MenuItem();
			this.muPublishDayEntries = new System.Windows.Forms.MenuItem();
			this.cmbCategory = new System.Windows.Forms.ComboBox();
			this.labelGroupBy = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.mcJournal = new System.Windows.Forms.DateTimePicker();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblGraph = new System.Windows.Forms.Label();
			this.btnDateUp = new System.Windows.Forms.Button();
			this.btnDateDown = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tbJournalToolbar
			// 
			resources.ApplyResources(this.tbJournalToolbar, "tbJournalToolbar");
			this.tbJournalToolbar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tbJournalToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbJournalTBAddData,
            this.tbJournalAddGoal,
            this.tbJournalAddImage,
            this.tbJournalAddMemo,
            this.tbJournalPublish,
            this.tbJournalDeleteEntry,
            this.tbJournalCleanUp});
			this.tbJournalToolbar.ImageList = this.ilStats;
			this.tbJournalToolbar.Name = "tbJournalToolbar";
			this.tbJournalToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbJournalToolbar_ButtonClick);
			// 
			// tbJournalTBAddData
			// 
			resources.ApplyResources(this.tbJournalTBAddData, "tbJournalTBAddData");
			this.tbJournalTBAddData.Tag = "tbJournalTBAddData";
			// 
			// tbJournalAddGoal
			// 
			resources.ApplyResources(this.tbJournalAddGoal, "tbJournalAddGoal");
			this.tbJournalAddGoal.Tag = "tbJournalAddGoal";
			// 
			// tbJournalAddImage
			// 
			resources.ApplyResources(this.tbJournalAddImage, "tbJournalAddImage");
			this.tbJournalAddImage.Tag = "tbJournalAddImage";
			// 
			// tbJournalAddMemo
			// 
			resources.ApplyResources(this.tbJournalAddMemo, "tbJournalAddMemo");
			this.tbJournalAddMemo.Tag = "tbJournalAddMemo";
			// 
			// tbJournalPublish
			// 
			resources.ApplyResources(this.tbJournalPublish, "tbJournalPublish");
			this.tbJournalPublish.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbJournalPublish.Tag = "tbJournalPublish";
			// 
			// tbJournalDeleteEntry
			// 
			resources.ApplyResources(this.tbJournalDeleteEntry, "tbJournalDeleteEntry");
			this.tbJournalDeleteEntry.Tag = "tbJournalDeleteEntry";
			// 
			// tbJournalCleanUp
			// 
			resources.ApplyResources(this.tbJournalCleanUp, "tbJournalCleanUp");
			this.tbJournalCleanUp.Tag = "tbJournalCleanUp";
			// 
			// ilStats
			// 
			this.ilStats.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			resources.ApplyResources(this.ilStats, "ilStats");
			this.ilStats.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lstJournal
			// 
			resources.ApplyResources(this.lstJournal, "lstJournal");
			this.lstJournal.AutoSizeMinHeight = 10;
			this.lstJournal.AutoSizeMinWidth = 10;
			this.lstJournal.AutoStretchColumnsToFitWidth = false;
			this.lstJournal.AutoStretchRowsToFitHeight = false;
			this.lstJournal.BackColor = System.Drawing.Color.White;
			this.lstJournal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstJournal.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
			this.lstJournal.CustomSort = false;
			this.lstJournal.GridToolTipActive = true;
			this.lstJournal.Name = "lstJournal";
			this.lstJournal.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
			// 
			// cmJournalPublish
			// 
			this.cmJournalPublish.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.muJournalPublishEntry,
            this.muPublishDayEntries});
			this.cmJournalPublish.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmJournalPublish.RightToLeft")));
			// 
			// muJournalPublishEntry
			// 
			resources.ApplyResources(this.muJournalPublishEntry, "muJournalPublishEntry");
			this.muJournalPublishEntry.Index = 0;
			// 
			// muPublishDayEntries
			// 
			resources.ApplyResources(this.muPublishDayEntries, "muPublishDayEntries");
			this.muPublishDayEntries.Index = 1;
			// 
			// cmbCategory
			// 
			resources.ApplyResources(this.cmbCategory, "cmbCategory");
			this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCategory.Name = "cmbCategory";
			this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
			// 
			// labelGroupBy
			// 
			resources.ApplyResources(this.labelGroupBy, "labelGroupBy");
			this.labelGroupBy.Name = "labelGroupBy";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// cmbGroup
			// 
			resources.ApplyResources(this.cmbGroup, "cmbGroup");
			this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
			// 
			// mcJournal
			// 
			resources.ApplyResources(this.mcJournal, "mcJournal");
			this.mcJournal.Name = "mcJournal";
			this.mcJournal.ValueChanged += new System.EventHandler(this.mcJournal_ValueChanged);
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblDescription.ForeColor = System.Drawing.Color.Blue;
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Click += new System.EventHandler(this.lblDescription_Click);
			// 
			// lblGraph
			// 
			resources.ApplyResources(this.lblGraph, "lblGraph");
			this.lblGraph.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblGraph.ForeColor = System.Drawing.Color.Blue;
			this.lblGraph.Name = "lblGraph";
			this.lblGraph.Click += new System.EventHandler(this.lblGraph_Click);
			// 
			// btnDateUp
			// 
			resources.ApplyResources(this.btnDateUp, "btnDateUp");
			this.btnDateUp.Name = "btnDateUp";
			this.btnDateUp.Click += new System.EventHandler(this.btnDateUp_Click);
			// 
			// btnDateDown
			// 
			resources.ApplyResources(this.btnDateDown, "btnDateDown");
			this.btnDateDown.Name = "btnDateDown";
			this.btnDateDown.Click += new System.EventHandler(this.btnDateDown_Click);
			// 
			// Journal
			// 
			this.AutoScroll = true;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.btnDateUp);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.mcJournal);
			this.Controls.Add(this.cmbGroup);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbCategory);
			this.Controls.Add(this.labelGroupBy);
			this.Controls.Add(this.tbJournalToolbar);
			this.Controls.Add(this.lstJournal);
			this.Controls.Add(this.lblGraph);
			this.Controls.Add(this.btnDateDown);
			this.Name = "Journal";
			this.ResumeLayout(false);

        }

        /// <summary>
        /// Opens the exercises page and jumps to the category that is selected in the combo.
        /// </summary>
        private void lblDescription_Click(object sender, EventArgs e) {
            Exercise cat = (Exercise)this.cmbCategory.SelectedItem;
            this.mainForm.showExercises();
            this.mainForm.JumpToExercise(cat);
        }

        /// <summary>
        /// The graph's category is set before the graph is shown, so that it opens on this
        /// category.
        /// </summary>
        private void lblGraph_Click(object sender, EventArgs e) {
            this.mainForm.zgraph.Category = (Exercise)this.cmbCategory.SelectedItem;
            this.mainForm.showGraph();
        }

        /// <summary>
        /// Moves the picker back one day. The resulting ValueChanged event lists the new day.
        /// </summary>
        private void btnDateDown_Click(object sender, EventArgs e) {
            this.mcJournal.Value = this.mcJournal.Value.AddDays(-1.0);
        }
        /// <summary>
        /// Moves the picker forward one day, and the list is rebuilt the same way.
        /// </summary>
        private void btnDateUp_Click(object sender, EventArgs e) {
            this.mcJournal.Value = this.mcJournal.Value.AddDays(1.0);
        }
    }
}
