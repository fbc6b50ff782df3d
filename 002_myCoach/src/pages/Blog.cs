/*
 * Shows the current user's published statistics entries in a grid on a blog tab and sends blog
 * edits to a remote blog service. The grid header is built once by initSportsBlogList.
 * ShowBlogPage and fillSportsBlogEntries clear all data rows and re-add every entry in
 * usman.US.statistics whose userhash matches the user's hash and whose published flag is set. Each
 * row keeps the entry's hash in a hidden column, which the toolbar handler, OpenNotes and
 * OpenPicture use to find the StatisticsEntry again by a linear search. Service calls pass the
 * login name and encoded password held by the shared UsersettingsManager, and entries queued in
 * blogDirty are uploaded only when the update button is pressed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using CoachLib;
using System.IO;
using SourceGrid2;
using SourceGrid2.VisualModels;
using SourceGrid2.Cells.Real;

namespace myCoach.pages
{
    /// <summary>
    /// This component can be added to a TabPage.
    /// It contains all controls of the blog page.
    /// </summary>
    public class Blog : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Column indexes into lstSportsBlog. LS_ENDDATE and LS_ID get zero width so they stay
        /// hidden, and LS_ID carries the entry hash used for lookups.
        /// </summary>
        private const int LS_CAT = 0;
        private const int LS_DATE = 1;
        private const int LS_VALUE = 2;
        private const int LS_ENDDATE = 3;
        private const int LS_NOTES = 4;
        private const int LS_ID = 5;

        private System.Windows.Forms.Panel panelSportsblog;
        private System.Windows.Forms.ToolBar tbSportsBlogMenu;
        private System.Windows.Forms.ToolBarButton tbBlogDesign;
        private System.Windows.Forms.ToolBarButton tbBlogIntroduction;
        private System.Windows.Forms.ToolBarButton tbBlogLinks;
        private System.Windows.Forms.ToolBarButton tbBlogUpdate;
        private System.Windows.Forms.ToolBarButton tbSep11;
        private System.Windows.Forms.ToolBarButton tbBlogDeleteEntry;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList ilBlog;
        private SourceGrid2.Grid lstSportsBlog;
        private System.Windows.Forms.ToolBarButton tbOpenBlog;
        private System.Windows.Forms.Label label1;


        /// <summary>
        /// Passed to each BlogBehavior attached to a row's notes and value cells.
        /// </summary>
        public AppForm handlingForm = null;
        private Globalize gb = null;
        private UsersettingsManager usman = null;
        /// <summary>
        /// Queue of entries awaiting upload. The tbBlogUpdate case casts each item to
        /// StatisticsEntry, sends it with ModifyEntry and removes it, so only that type may be
        /// added.
        /// </summary>
        public ArrayList blogDirty = new ArrayList();
        /// <summary>
        /// Web service proxy. Its Url also yields the public blog page address in the tbOpenBlog
        /// case.
        /// </summary>
        public myCoach.myCoachBlogService.blogSrv bsrv = new myCoach.myCoachBlogService.blogSrv();

        /// <summary>
        /// Set by initSportsBlogList; ShowBlogPage checks it to build the header lazily.
        /// </summary>
        public Boolean m_isSportsBlogLoadedF = false;
    

        /// <summary>
        /// Standard constructor for the Blog class
        /// </summary>
        public Blog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The Visual Studio designer hosts the control in the devenv process, so the singleton
            // lookups and grid setup run only outside the designer.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower() != "devenv")
            {

                gb = Globalize.GetInstance();
                usman = UsersettingsManager.GetInstance();

                // Needs gb first, since the header captions come from it.
                initSportsBlogList();
              
           }
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null) components.Dispose();
            base.Dispose(disposing);
        }
        private void initSportsBlogList()
        {
            // One header row and six columns; data rows are appended later by
            // insertSportsBlogEntry.
            lstSportsBlog.Redim(1, 6);
            SourceGrid2.VisualModels.Common header = new SourceGrid2.VisualModels.Common(false);
            header.BackColor = Color.SteelBlue;
            header.ForeColor = Color.White;
            header.TextAlignment = SourceLibrary.Drawing.ContentAlignment.MiddleCenter;
            SourceGrid2.VisualModels.Common general = new SourceGrid2.VisualModels.Common(false);
            general.BackColor = lstSportsBlog.BackColor;

            int i = 0;
            lstSportsBlog[i, LS_CAT] = new Cell(gb.GetString("category"),
                                                    null,
                                                    header);
            lstSportsBlog[i, LS_DATE] = new Cell(gb.GetString("date"),
                                                    null,
                                                    header);
            lstSportsBlog[i, LS_VALUE] = new Cell(gb.GetString("value"),
                                                    null,
                                                    header);
            lstSportsBlog[i, LS_ENDDATE] = new Cell(gb.GetString("enddate"),
                                                   null,
                                                   header);
            lstSportsBlog[i, LS_NOTES] = new Cell(gb.GetString("notes"),
                                                    null,
                                                    header);
            // This caption is a literal rather than a localized string, since the column is
            // hidden.
            lstSportsBlog[i, LS_ID] = new Cell("HiddenId",
                                                      null,
                                                      header);
            lstSportsBlog.Columns[LS_CAT].Width = 100;
            lstSportsBlog.Columns[LS_ENDDATE].Width = 0; //don't display it...
            lstSportsBlog.Columns[LS_DATE].Width = 100;
            lstSportsBlog.Columns[LS_VALUE].Width = 50;
            // The fixed widths sum to 250 (100 + 100 + 50), so notes gets the rest; at the
            // designer width of 504 that is 254 before stretching.
            lstSportsBlog.Columns[LS_NOTES].Width = lstSportsBlog.Width - 250;
            lstSportsBlog.Columns[LS_ID].Width = 0;

            lstSportsBlog.Columns[LS_CAT].AutoSizeMode = SourceGrid2.AutoSizeMode.EnableAutoSize;
            lstSportsBlog.Columns[LS_DATE].AutoSizeMode = SourceGrid2.AutoSizeMode.EnableAutoSize;
            lstSportsBlog.Columns[LS_VALUE].AutoSizeMode = SourceGrid2.AutoSizeMode.EnableAutoSize;
            // The hidden columns get no autosize, so AutoSize() does not widen them from zero.
            lstSportsBlog.Columns[LS_ENDDATE].AutoSizeMode = SourceGrid2.AutoSizeMode.None;
            // Notes is the only column with EnableStretch, so StretchColumnsToFitWidth gives any
            // spare width to it.
            lstSportsBlog.Columns[LS_NOTES].AutoSizeMode = SourceGrid2.AutoSizeMode.EnableAutoSize | SourceGrid2.AutoSizeMode.EnableStretch;
            lstSportsBlog.Columns[LS_ID].AutoSizeMode = SourceGrid2.AutoSizeMode.None;

            lstSportsBlog.AutoSize();
            lstSportsBlog.AutoStretchColumnsToFitWidth = true;
            lstSportsBlog.StretchColumnsToFitWidth();
            // Whole-row selection, so the delete case can read Selection.SelectedRows.
            lstSportsBlog.Selection.SelectionMode = SourceGrid2.GridSelectionMode.Row;
         
            m_isSportsBlogLoadedF = true;
           
        }
        /// <summary>
        /// Dispatches on the button's Tag string, which InitializeComponent sets equal to each
        /// button's field name. ToString is called on the Tag, so a clickable button needs one, and
        /// a tag not listed here does nothing.
        /// </summary>
        private void tbSportsBlogMenu_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.Tag.ToString())
            {

                case "tbOpenBlog":
                    // Swaps the service file name in the proxy Url for the blog page and appends
                    // the login name as the query value. Nothing opens when no login name is set.
                    if (usman.US.LoginName != "")  WebPageHandler.OpenPage(bsrv.Url.Replace("blogSrv.asmx", "blog.aspx?login=") + usman.US.LoginName);
             
                    break;
                case "tbBlogDeleteEntry":
                    if (lstSportsBlog.Selection.SelectedRows != null && lstSportsBlog.Selection.SelectedRows.Length > 0)
                    {

                        foreach (RowInfo r in lstSportsBlog.Selection.SelectedRows)  r.Select = true;
          
                           // One confirmation covers all selected rows.
                           if (MessageBox.Show(this, gb.GetString("deletequestion"), gb.GetString("deletequestion"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                foreach (RowInfo r in lstSportsBlog.Selection.SelectedRows)
                                {
                            
                                    // Rows whose hidden id cell has no value are skipped.
                                    if (lstSportsBlog[r.Index, LS_ID].Value != null)
                                    {
                                           
                                        string hash = Convert.ToString(lstSportsBlog[r.Index, LS_ID].Value);
                                        int selPos = -1;
                                        // Finds the first entry with this hash; a row with no
                                        // matching local entry is not sent to the service.
                                        for (int i = 0; i < usman.US.statistics.Count; i++)
                                        {
                                            StatisticsEntry se = (StatisticsEntry)usman.US.statistics[i];
                                            if (se.entryHash == hash)
                                            {
                                                selPos = i;
                                                break;
                                            }
                                        }
                                        if (selPos > -1)
                                        {
                                            // The server delete runs before the local flag
                                            // changes. If DeleteEntry throws, published stays set.
                                            // Clearing published is what makes the rebuild below
                                            // leave the row out.
                                            bsrv.DeleteEntry(usman.US.LoginName, usman.US.EncodedPass, hash);
                                            ((StatisticsEntry)usman.US.statistics[selPos]).published = false;
                                            
                                        }
                                    }
                                }
                                // The grid is rebuilt once all selected rows are handled, since
                                // rebuilding removes the rows the loop still reads.
                                fillSportsBlogEntries();
                            }
                         

                    }
                    break;
                case "tbBlogDesign":
                    // The dialog gets the same proxy. The chosen design is stored locally and sent
                    // only on OK.
                    BlogDesign dlg = new BlogDesign();
                    dlg.bs = this.bsrv;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        usman.US.Design = dlg.Design;
                        bsrv.SetDesign(usman.US.LoginName, usman.US.EncodedPass,usman.US.Design);
                    }
                    break;
                case "tbBlogIntroduction":
                    // The introduction is edited locally and pushed with SetUserInfo only on OK;
                    // Cancel leaves both sides untouched.
                    BlogIntroduction intro = new BlogIntroduction();
                    intro.IntroductionText = usman.US.Introduction;
                    if (intro.ShowDialog(this) == DialogResult.OK)
                    {
                        usman.US.Introduction = intro.IntroductionText;
                        bsrv.SetUserInfo(usman.US.LoginName, usman.US.EncodedPass, usman.US.Introduction);
                    }
                    break;
                case "tbBlogLinks":
                    Links lnks = new Links();
                    // On OK the collection the dialog returns replaces the user's links and is
                    // sent with SetLinks.
                    lnks.LinkCollection = usman.US.Links;
                    if (lnks.ShowDialog(this) == DialogResult.OK)
                    {
                        usman.US.Links = lnks.LinkCollection;
                        bsrv.SetLinks(usman.US.LoginName, usman.US.EncodedPass, usman.US.Links);
                    }
                    break;
                case "tbBlogUpdate":
                    if (blogDirty != null && blogDirty.Count > 0)
                    {
                        for (int i = 0; i < blogDirty.Count; i++)
                        {
                            StatisticsEntry se = (StatisticsEntry)blogDirty[i];
                            // Dates go through usman.writeDate, and Type is sent in its string
                            // form. An entry is removed only after ModifyEntry returns, so if the
                            // call throws, that entry and the later ones stay queued.
                            bsrv.ModifyEntry(usman.US.LoginName, usman.US.EncodedPass, usman.writeDate(se.dateadded), usman.writeDate(se.dateTo), se.deleted, se.entryHash,
                                se.exercisehash, se.exercisename, se.notes, se.path, se.published, Convert.ToString(se.Type), se.userhash, se.value);
                            // Removing at i and then stepping i back keeps i at 0, so the loop
                            // drains the list from the front. For example, with three entries it
                            // reads blogDirty[0] three times, each time a different entry.
                            blogDirty.RemoveAt(i);
                            i--;
                        }
                    }
                    break;
            }
            
            }

        /// <summary>
        /// Opens the notes dialog for the entry shown in row rowPos and stores the edited text on
        /// it. The early return for an empty hidden cell applies only when gridid is Journal; for
        /// other ids the hash is still read from lstSportsBlog.
        /// </summary>
        public void OpenNotes(int rowPos, GridID gridid)
        {
            if (gridid == GridID.Journal)
                
                if (lstSportsBlog[rowPos, LS_ID] == null || lstSportsBlog[rowPos, LS_ID].Value == null)
                    return;

            string hash = "";
                hash = lstSportsBlog[rowPos, LS_ID].Value.ToString();
     
            int selPos = -1;
            StatisticsEntry se = null;
            // The loop breaks only when the dialog returns OK, so after Cancel the scan goes on
            // and a later entry with the same hash would open the dialog again. selPos stays -1
            // when nothing was accepted.
            for (int i = 0; i < usman.US.statistics.Count; i++)
            {
                se = (StatisticsEntry)usman.US.statistics[i];
                if (se.entryHash == hash)
                {
                    using (NotesEntry notesDlg = new NotesEntry())
                    {
                        notesDlg.Notes = se.notes;
                        if (notesDlg.ShowDialog(this) == DialogResult.OK)
                        {
                            se.notes = notesDlg.Notes;
                            selPos = i;
                            break;
                        }
                    }
                }
            }


            // Because of the break, se is the accepted entry here. The grid is redrawn only for
            // the Journal id.
            if (selPos > -1)
            {
                usman.US.statistics[selPos] = se;

                if (gridid == GridID.Journal) ShowBlogPage();
        

            }
        }

        /// <summary>
        /// Uses the same row lookup as OpenNotes, but for entries with an image path. The dialog
        /// edits the path and notes together.
        /// </summary>
        public void OpenPicture(int rowPos, GridID gridid)
        {
            if (gridid == GridID.Journal)
            if (lstSportsBlog[rowPos, LS_ID] == null || lstSportsBlog[rowPos, LS_ID].Value == null)
                return;
           

            string hash = "";

                hash = lstSportsBlog[rowPos, LS_ID].Value.ToString();
        

            int selPos = -1;
            StatisticsEntry se = null;
            for (int i = 0; i < usman.US.statistics.Count; i++)
            {
            
                se = (StatisticsEntry)usman.US.statistics[i];
                if (se.entryHash == hash)
                {
                    // Matching entries with an empty path are passed over, and the scan goes on.
                    if (se.path != "")
                    {
                        ImageStatsEntry imgDlg = new ImageStatsEntry();
                        imgDlg.Path = se.path;
                        imgDlg.Notes = se.notes;
                        if (imgDlg.ShowDialog(this) == DialogResult.OK)
                        {
                            // Only a changed path is imported. ImportImage receives the new path
                            // and the entry hash, and its return value becomes se.path.
                            if (imgDlg.Path != se.path)
                                se.path = ImageWorker.ImportImage(imgDlg.Path, se.entryHash);
                            selPos = i;
                            se.notes = imgDlg.Notes;
                        }
                        // The break follows the dialog whatever its result, so at most one image
                        // dialog opens.
                        break;
                    }
                }
               
            }

            // se is null only when statistics is empty; selPos above -1 marks an accepted dialog.
            if (se != null)
            {
                if (selPos > -1)
                {
                    // Marks the entry dirty. Unlike OpenNotes, this method redraws the grid for
                    // any gridid.
                    se.dirty = true;
                    usman.US.statistics[selPos] = se;
                    ShowBlogPage();

                }
            }

        }

        /// <summary>
        /// Rebuilds the data rows, building the header first if initSportsBlogList has not run.
        /// </summary>
        public void ShowBlogPage()
        {
            if (!m_isSportsBlogLoadedF) 
                    initSportsBlogList();

            string userHash  = "";

                userHash = usman.US.Hash;

            // Row 0 is the header, so rows 1 to RowsCount-1 are removed; with RowsCount 5, four
            // rows go from index 1.
            if (lstSportsBlog.RowsCount > 1) lstSportsBlog.Rows.RemoveRange(1, lstSportsBlog.RowsCount - 1);
            foreach (StatisticsEntry stentry in usman.US.statistics)
            {
                 if (stentry.userhash == userHash && stentry.published)  insertSportsBlogEntry(stentry);   
            }
        }
        /// <summary>
        /// Appends one row for stentry at the bottom of the grid.
        /// </summary>
        private void insertSportsBlogEntry(StatisticsEntry stentry)
        {
            // A single behavior instance is shared by this row's notes and value cells.
            BlogBehavior bb = new BlogBehavior(this.handlingForm);
            lstSportsBlog.Rows.Insert(lstSportsBlog.RowsCount);

            int rPos = lstSportsBlog.RowsCount - 1;
            lstSportsBlog[rPos, LS_CAT] = new Cell(stentry.exercisename, null, null);
            lstSportsBlog[rPos, LS_DATE] = new Cell(stentry.dateadded.ToShortDateString(), null, null);
            lstSportsBlog[rPos, LS_NOTES] = new Cell(stentry.notes, null, null);

            lstSportsBlog[rPos, LS_NOTES].Behaviors.Add(bb);
            // Non-image entries show their value as a float cell.
            if (stentry.Type != StatisticsEntry.EntryType.ImageEntry)
            {
                if (stentry.Type != StatisticsEntry.EntryType.StatsEntry) lstSportsBlog[rPos, LS_VALUE] = new Cell(null, null, null);
                lstSportsBlog[rPos, LS_VALUE] = new Cell(stentry.value, typeof(float));
                lstSportsBlog[rPos, LS_VALUE].Behaviors.Add(bb);
            }
            else
            {
                // Image entries show the thumbnail stored beside the image under the ".thumb"
                // suffix. When that file is missing, the value cell is left unset.
                string path = stentry.path + ".thumb";
                if (File.Exists(path))
                {
                    Cell imgCell = new Cell(null, null, null);

                    SourceGrid2.VisualModels.Common imgCellView = new SourceGrid2.VisualModels.Common(false);
                    
                    // The file is read fully first, so the image is decoded from memory rather
                    // than from an open file handle. ConvertImage scales it to 100 by 75.
                    imgCellView.Image =  ImageWorker.ConvertImage(System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(path))),100,75);
                 
                    imgCell.VisualModel = imgCellView;
                    lstSportsBlog[rPos, LS_VALUE] = imgCell;
                    // The row height and column width match the 75 by 100 thumbnail. The width
                    // applies to the whole value column, for all rows.
                    lstSportsBlog.Rows[rPos].Height = 75;
                    lstSportsBlog.Columns[LS_VALUE].Width = 100;

               
                }
            }

            // The hidden id holds the hash that the delete case, OpenNotes and OpenPicture use to
            // find the entry again.
            lstSportsBlog[rPos, LS_ID] = new Cell(stentry.entryHash, typeof(string));
        }
        /// <summary>
        /// Does the same rebuild as ShowBlogPage but without the header check, so it relies on
        /// initSportsBlogList having run. It is called after entries are deleted.
        /// </summary>
        private void fillSportsBlogEntries()
        {
            
            if (lstSportsBlog.RowsCount > 1) lstSportsBlog.Rows.RemoveRange(1, lstSportsBlog.Rows.Count - 1);
            string userHash = "";

                    userHash = usman.US.Hash;


                    foreach (StatisticsEntry stentry in usman.US.statistics)
                    {

                        // Keeps only the current user's entries that are still published; entries
                        // unpublished by the delete case drop out here.
                        if (userHash == stentry.userhash && stentry.published)
                        {
                            insertSportsBlogEntry(stentry);
                        }
                    }
                  
                }
            
        
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Blog));
            this.panelSportsblog = new System.Windows.Forms.Panel();
            this.lstSportsBlog = new SourceGrid2.Grid();
            this.tbSportsBlogMenu = new System.Windows.Forms.ToolBar();
            this.tbBlogDesign = new System.Windows.Forms.ToolBarButton();
            this.tbBlogIntroduction = new System.Windows.Forms.ToolBarButton();
            this.tbBlogLinks = new System.Windows.Forms.ToolBarButton();
            this.tbBlogUpdate = new System.Windows.Forms.ToolBarButton();
            this.tbOpenBlog = new System.Windows.Forms.ToolBarButton();
            this.tbSep11 = new System.Windows.Forms.ToolBarButton();
            this.tbBlogDeleteEntry = new System.Windows.Forms.ToolBarButton();
            this.ilBlog = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panelSportsblog.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSportsblog
            // 
            this.panelSportsblog.Controls.Add(this.label1);
            this.panelSportsblog.Controls.Add(this.lstSportsBlog);
            this.panelSportsblog.Controls.Add(this.tbSportsBlogMenu);
            this.panelSportsblog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSportsblog.Location = new System.Drawing.Point(0, 0);
            this.panelSportsblog.Name = "panelSportsblog";
            this.panelSportsblog.Size = new System.Drawing.Size(504, 352);
            this.panelSportsblog.TabIndex = 2;
            // 
            // lstSportsBlog
            // 
            this.lstSportsBlog.AutoSizeMinHeight = 10;
            this.lstSportsBlog.AutoSizeMinWidth = 10;
            this.lstSportsBlog.AutoStretchColumnsToFitWidth = false;
            this.lstSportsBlog.AutoStretchRowsToFitHeight = false;
            this.lstSportsBlog.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.lstSportsBlog.CustomSort = false;
            this.lstSportsBlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSportsBlog.GridToolTipActive = true;
            this.lstSportsBlog.Location = new System.Drawing.Point(0, 34);
            this.lstSportsBlog.Name = "lstSportsBlog";
            this.lstSportsBlog.SpecialKeys = ((SourceGrid2.GridSpecialKeys)(((((((((((SourceGrid2.GridSpecialKeys.Ctrl_C | SourceGrid2.GridSpecialKeys.Ctrl_V) 
            | SourceGrid2.GridSpecialKeys.Ctrl_X) 
            | SourceGrid2.GridSpecialKeys.Delete) 
            | SourceGrid2.GridSpecialKeys.Arrows) 
            | SourceGrid2.GridSpecialKeys.Tab) 
            | SourceGrid2.GridSpecialKeys.PageDownUp) 
            | SourceGrid2.GridSpecialKeys.Enter) 
            | SourceGrid2.GridSpecialKeys.Escape) 
            | SourceGrid2.GridSpecialKeys.Control) 
            | SourceGrid2.GridSpecialKeys.Shift)));
            this.lstSportsBlog.Size = new System.Drawing.Size(504, 318);
            this.lstSportsBlog.TabIndex = 3;
            // 
            // tbSportsBlogMenu
            // 
            this.tbSportsBlogMenu.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbSportsBlogMenu.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbBlogDesign,
            this.tbBlogIntroduction,
            this.tbBlogLinks,
            this.tbBlogUpdate,
            this.tbOpenBlog,
            this.tbSep11,
            this.tbBlogDeleteEntry});
            this.tbSportsBlogMenu.DropDownArrows = true;
            this.tbSportsBlogMenu.ImageList = this.ilBlog;
            this.tbSportsBlogMenu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbSportsBlogMenu.Location = new System.Drawing.Point(0, 0);
            this.tbSportsBlogMenu.Name = "tbSportsBlogMenu";
            this.tbSportsBlogMenu.ShowToolTips = true;
            this.tbSportsBlogMenu.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tbSportsBlogMenu.Size = new System.Drawing.Size(504, 34);
            this.tbSportsBlogMenu.TabIndex = 2;
            this.tbSportsBlogMenu.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbSportsBlogMenu_ButtonClick);
            // 
            // tbBlogDesign
            // 
            this.tbBlogDesign.ImageIndex = 4;
            this.tbBlogDesign.Tag = "tbBlogDesign";
            this.tbBlogDesign.Text = "Design";
            this.tbBlogDesign.ToolTipText = "Select a blog design...";
            // 
            // tbBlogIntroduction
            // 
            this.tbBlogIntroduction.ImageIndex = 3;
            this.tbBlogIntroduction.Tag = "tbBlogIntroduction";
            this.tbBlogIntroduction.Text = "Introduction";
            this.tbBlogIntroduction.ToolTipText = "Set the user information";
            // 
            // tbBlogLinks
            // 
            this.tbBlogLinks.ImageIndex = 2;
            this.tbBlogLinks.Tag = "tbBlogLinks";
            this.tbBlogLinks.Text = "Links";
            this.tbBlogLinks.ToolTipText = "Manage your links";
            // 
            // tbBlogUpdate
            // 
            this.tbBlogUpdate.ImageIndex = 0;
            this.tbBlogUpdate.Tag = "tbBlogUpdate";
            this.tbBlogUpdate.Text = "Commit changes";
            this.tbBlogUpdate.ToolTipText = "Commit your changes to the blog";
            // 
            // tbOpenBlog
            // 
            this.tbOpenBlog.ImageIndex = 5;
            this.tbOpenBlog.Tag = "tbOpenBlog";
            this.tbOpenBlog.Text = "Open blog";
            this.tbOpenBlog.ToolTipText = "Open Blog in browser";
            // 
            // tbSep11
            // 
            this.tbSep11.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbBlogDeleteEntry
            // 
            this.tbBlogDeleteEntry.ImageIndex = 1;
            this.tbBlogDeleteEntry.Tag = "tbBlogDeleteEntry";
            this.tbBlogDeleteEntry.Text = "Delete";
            this.tbBlogDeleteEntry.ToolTipText = "Delete the selected blog entry";
            // 
            // ilBlog
            // 
            this.ilBlog.ImageSize = new System.Drawing.Size(22, 22);
            this.ilBlog.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBlog.ImageStream")));
            this.ilBlog.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(470, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "List of blogged entries";
            // 
            // Blog
            // 
            this.Controls.Add(this.panelSportsblog);
            this.Name = "Blog";
            this.Size = new System.Drawing.Size(504, 352);
            this.panelSportsblog.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
