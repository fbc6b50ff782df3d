namespace myCoach
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Text;
    using myCoach.pages;
    using Microsoft.Win32;
    using vbAccelerator.Components.ListBarControl;
    using System.Runtime.CompilerServices;

	/// <summary>
	///    The myCoach c# application
    ///    
    ///    This is the main UI form. 
	/// </summary>
	public partial class AppForm : System.Windows.Forms.Form
	{
        
		/// <summary>
		/// Builds every control. Most properties come from the form's resource file under
		/// "name.Property" keys, so layout changes belong there; layout stays suspended until the
		/// end, and tab order follows Controls.Add order.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AppForm));
            this.panelDown = new System.Windows.Forms.Panel();
            this.panelBack = new System.Windows.Forms.Panel();
            this.lmenu = new vbAccelerator.Components.ListBarControl.ListBar();
            this.ilBar = new System.Windows.Forms.ImageList(this.components);
            this.picCommercialBanner = new System.Windows.Forms.PictureBox();
            this.tbMain = new System.Windows.Forms.ToolBar();
            this.tbTraining = new System.Windows.Forms.ToolBarButton();
            this.tbPlan = new System.Windows.Forms.ToolBarButton();
            this.tbStats = new System.Windows.Forms.ToolBarButton();
            this.tbMainNews = new System.Windows.Forms.ToolBarButton();
            this.tbSportsBlog = new System.Windows.Forms.ToolBarButton();
            this.tbCalorie = new System.Windows.Forms.ToolBarButton();
            this.tbPrint = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonAbout = new System.Windows.Forms.ToolBarButton();
            this.tbSep1 = new System.Windows.Forms.ToolBarButton();
            this.tbUpdate = new System.Windows.Forms.ToolBarButton();
            this.ilToolbar = new System.Windows.Forms.ImageList(this.components);
            this.panelTP = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.panelNews = new System.Windows.Forms.Panel();
            this.rssReader = new myCoach.pages.RssReader();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.exercises = new myCoach.pages.Exercises();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.plans = new myCoach.pages.Plans();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.conf = new myCoach.pages.Conf();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.calendar = new myCoach.pages.calendar();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.blog = new myCoach.pages.Blog();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.planEdit = new myCoach.pages.PlanEdit();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.about = new myCoach.pages.About();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.printing = new myCoach.pages.Printing();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.body = new myCoach.pages.Body();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.zgraph = new myCoach.pages.Graph();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.today = new myCoach.pages.Today();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.journal = new myCoach.pages.Journal();
            this.panelCommercials = new System.Windows.Forms.Panel();
            this.lblTPDescription = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.picCommercial = new System.Windows.Forms.PictureBox();
            this.ilStats = new System.Windows.Forms.ImageList(this.components);
            this.cmUsermngt = new System.Windows.Forms.ContextMenu();
            this.muAdduser = new System.Windows.Forms.MenuItem();
            this.muEditUser = new System.Windows.Forms.MenuItem();
            this.muDeleteUser = new System.Windows.Forms.MenuItem();
            this.cmTrainingPlan = new System.Windows.Forms.ContextMenu();
            this.menuItemMoveTo = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemDisabled = new System.Windows.Forms.MenuItem();
            this.tTool = new System.Windows.Forms.ToolTip(this.components);
            this.cmStats = new System.Windows.Forms.ContextMenu();
            this.muAddStats = new System.Windows.Forms.MenuItem();
            this.muDefineInterval = new System.Windows.Forms.MenuItem();
            this.muDefineGoal = new System.Windows.Forms.MenuItem();
            this.muModifyStats = new System.Windows.Forms.MenuItem();
            this.muRemoveStats = new System.Windows.Forms.MenuItem();
            this.mnuOpenForm = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.imageListMenu = new System.Windows.Forms.ImageList(this.components);
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemFile = new System.Windows.Forms.MenuItem();
            this.menuItemPrinterSetup = new System.Windows.Forms.MenuItem();
            this.menuItemPreferences = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItemImport = new System.Windows.Forms.MenuItem();
            this.menuItemExport = new System.Windows.Forms.MenuItem();
            this.menuItemSync = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItemLogout = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuItemBToday = new System.Windows.Forms.MenuItem();
            this.menuItemBCalendar = new System.Windows.Forms.MenuItem();
            this.menuItemBResults = new System.Windows.Forms.MenuItem();
            this.menuItemBTPs = new System.Windows.Forms.MenuItem();
            this.menuItemBBlogs = new System.Windows.Forms.MenuItem();
            this.menuItemBNews = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItemInsBodym = new System.Windows.Forms.MenuItem();
            this.menuItemInsCal = new System.Windows.Forms.MenuItem();
            this.menuItemInsRes = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItemInsGoal = new System.Windows.Forms.MenuItem();
            this.menuItemInsNote = new System.Windows.Forms.MenuItem();
            this.menuItemInsPict = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItemWTPs = new System.Windows.Forms.MenuItem();
            this.menuItemWBlogs = new System.Windows.Forms.MenuItem();
            this.menuItemWShop = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItemHSP = new System.Windows.Forms.MenuItem();
            this.menuItemHAbout = new System.Windows.Forms.MenuItem();
            this.om = new Dev4Arabs.OfficeMenus(this.components);
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.panelDown.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.panelTP.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.panelNews.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.panelCommercials.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDown
            // 
            this.panelDown.AccessibleDescription = resources.GetString("panelDown.AccessibleDescription");
            this.panelDown.AccessibleName = resources.GetString("panelDown.AccessibleName");
            this.panelDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelDown.Anchor")));
            this.panelDown.AutoScroll = ((bool)(resources.GetObject("panelDown.AutoScroll")));
            this.panelDown.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelDown.AutoScrollMargin")));
            this.panelDown.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelDown.AutoScrollMinSize")));
            this.panelDown.BackColor = System.Drawing.Color.White;
            this.panelDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelDown.BackgroundImage")));
            this.panelDown.Controls.Add(this.panelBack);
            this.panelDown.Controls.Add(this.panelCommercials);
            this.panelDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelDown.Dock")));
            this.panelDown.Enabled = ((bool)(resources.GetObject("panelDown.Enabled")));
            this.panelDown.Font = ((System.Drawing.Font)(resources.GetObject("panelDown.Font")));
            this.panelDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelDown.ImeMode")));
            this.panelDown.Location = ((System.Drawing.Point)(resources.GetObject("panelDown.Location")));
            this.panelDown.Name = "panelDown";
            this.panelDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelDown.RightToLeft")));
            this.panelDown.Size = ((System.Drawing.Size)(resources.GetObject("panelDown.Size")));
            this.panelDown.TabIndex = ((int)(resources.GetObject("panelDown.TabIndex")));
            this.panelDown.Text = resources.GetString("panelDown.Text");
            this.tTool.SetToolTip(this.panelDown, resources.GetString("panelDown.ToolTip"));
            this.panelDown.Visible = ((bool)(resources.GetObject("panelDown.Visible")));
            // 
            // panelBack
            // 
            this.panelBack.AccessibleDescription = resources.GetString("panelBack.AccessibleDescription");
            this.panelBack.AccessibleName = resources.GetString("panelBack.AccessibleName");
            this.panelBack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelBack.Anchor")));
            this.panelBack.AutoScroll = ((bool)(resources.GetObject("panelBack.AutoScroll")));
            this.panelBack.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelBack.AutoScrollMargin")));
            this.panelBack.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelBack.AutoScrollMinSize")));
            this.panelBack.BackColor = System.Drawing.SystemColors.Control;
            this.panelBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBack.BackgroundImage")));
            this.panelBack.Controls.Add(this.lmenu);
            this.panelBack.Controls.Add(this.picCommercialBanner);
            this.panelBack.Controls.Add(this.tbMain);
            this.panelBack.Controls.Add(this.panelTP);
            this.panelBack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelBack.Dock")));
            this.panelBack.Enabled = ((bool)(resources.GetObject("panelBack.Enabled")));
            this.panelBack.Font = ((System.Drawing.Font)(resources.GetObject("panelBack.Font")));
            this.panelBack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelBack.ImeMode")));
            this.panelBack.Location = ((System.Drawing.Point)(resources.GetObject("panelBack.Location")));
            this.panelBack.Name = "panelBack";
            this.panelBack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelBack.RightToLeft")));
            this.panelBack.Size = ((System.Drawing.Size)(resources.GetObject("panelBack.Size")));
            this.panelBack.TabIndex = ((int)(resources.GetObject("panelBack.TabIndex")));
            this.panelBack.Text = resources.GetString("panelBack.Text");
            this.tTool.SetToolTip(this.panelBack, resources.GetString("panelBack.ToolTip"));
            this.panelBack.Visible = ((bool)(resources.GetObject("panelBack.Visible")));
            // 
            // lmenu
            // 
            this.lmenu.AccessibleDescription = resources.GetString("lmenu.AccessibleDescription");
            this.lmenu.AccessibleName = resources.GetString("lmenu.AccessibleName");
            this.lmenu.AllowDragGroups = true;
            this.lmenu.AllowDragItems = true;
            this.lmenu.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lmenu.Anchor")));
            this.lmenu.AutoScroll = ((bool)(resources.GetObject("lmenu.AutoScroll")));
            this.lmenu.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("lmenu.AutoScrollMargin")));
            this.lmenu.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("lmenu.AutoScrollMinSize")));
            this.lmenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lmenu.BackgroundImage")));
            this.lmenu.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lmenu.Dock")));
            this.lmenu.DrawStyle = vbAccelerator.Components.ListBarControl.ListBarDrawStyle.ListBarDrawStyleOfficeXP;
            this.lmenu.Enabled = ((bool)(resources.GetObject("lmenu.Enabled")));
            this.lmenu.Font = ((System.Drawing.Font)(resources.GetObject("lmenu.Font")));
            this.lmenu.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lmenu.ImeMode")));
            this.lmenu.LargeImageList = this.ilBar;
            this.lmenu.Location = ((System.Drawing.Point)(resources.GetObject("lmenu.Location")));
            this.lmenu.Name = "lmenu";
            this.lmenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lmenu.RightToLeft")));
            this.lmenu.SelectOnMouseDown = false;
            this.lmenu.Size = ((System.Drawing.Size)(resources.GetObject("lmenu.Size")));
            this.lmenu.SmallImageList = null;
            this.lmenu.TabIndex = ((int)(resources.GetObject("lmenu.TabIndex")));
            this.tTool.SetToolTip(this.lmenu, resources.GetString("lmenu.ToolTip"));
            this.lmenu.ToolTip = null;
            this.lmenu.Visible = ((bool)(resources.GetObject("lmenu.Visible")));
            this.lmenu.ItemClicked += new vbAccelerator.Components.ListBarControl.ItemClickedEventHandler(this.lmenu_ItemClicked);
            // 
            // ilBar
            // 
            this.ilBar.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ilBar.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilBar.ImageSize")));
            this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
            this.ilBar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // picCommercialBanner
            // 
            this.picCommercialBanner.AccessibleDescription = resources.GetString("picCommercialBanner.AccessibleDescription");
            this.picCommercialBanner.AccessibleName = resources.GetString("picCommercialBanner.AccessibleName");
            this.picCommercialBanner.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picCommercialBanner.Anchor")));
            this.picCommercialBanner.BackColor = System.Drawing.Color.White;
            this.picCommercialBanner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCommercialBanner.BackgroundImage")));
            this.picCommercialBanner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCommercialBanner.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picCommercialBanner.Dock")));
            this.picCommercialBanner.Enabled = ((bool)(resources.GetObject("picCommercialBanner.Enabled")));
            this.picCommercialBanner.Font = ((System.Drawing.Font)(resources.GetObject("picCommercialBanner.Font")));
            this.picCommercialBanner.Image = ((System.Drawing.Image)(resources.GetObject("picCommercialBanner.Image")));
            this.picCommercialBanner.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picCommercialBanner.ImeMode")));
            this.picCommercialBanner.Location = ((System.Drawing.Point)(resources.GetObject("picCommercialBanner.Location")));
            this.picCommercialBanner.Name = "picCommercialBanner";
            this.picCommercialBanner.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picCommercialBanner.RightToLeft")));
            this.picCommercialBanner.Size = ((System.Drawing.Size)(resources.GetObject("picCommercialBanner.Size")));
            this.picCommercialBanner.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picCommercialBanner.SizeMode")));
            this.picCommercialBanner.TabIndex = ((int)(resources.GetObject("picCommercialBanner.TabIndex")));
            this.picCommercialBanner.TabStop = false;
            this.picCommercialBanner.Text = resources.GetString("picCommercialBanner.Text");
            this.tTool.SetToolTip(this.picCommercialBanner, resources.GetString("picCommercialBanner.ToolTip"));
            this.picCommercialBanner.Visible = ((bool)(resources.GetObject("picCommercialBanner.Visible")));
            this.picCommercialBanner.Click += new System.EventHandler(this.picCommercialBanner_Click);
            // 
            // tbMain
            // 
            this.tbMain.AccessibleDescription = resources.GetString("tbMain.AccessibleDescription");
            this.tbMain.AccessibleName = resources.GetString("tbMain.AccessibleName");
            this.tbMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbMain.Anchor")));
            this.tbMain.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbMain.Appearance")));
            this.tbMain.AutoSize = ((bool)(resources.GetObject("tbMain.AutoSize")));
            this.tbMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbMain.BackgroundImage")));
            this.tbMain.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbTraining,
            this.tbPlan,
            this.tbStats,
            this.tbMainNews,
            this.tbSportsBlog,
            this.tbCalorie,
            this.tbPrint,
            this.tbUpdate,
            this.toolBarButtonAbout,
            this.tbSep1});
            this.tbMain.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbMain.ButtonSize")));
            this.tbMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbMain.Dock")));
            this.tbMain.DropDownArrows = ((bool)(resources.GetObject("tbMain.DropDownArrows")));
            this.tbMain.Enabled = ((bool)(resources.GetObject("tbMain.Enabled")));
            this.tbMain.Font = ((System.Drawing.Font)(resources.GetObject("tbMain.Font")));
            this.tbMain.ImageList = this.ilToolbar;
            this.tbMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbMain.ImeMode")));
            this.tbMain.Location = ((System.Drawing.Point)(resources.GetObject("tbMain.Location")));
            this.tbMain.Name = "tbMain";
            this.tbMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbMain.RightToLeft")));
            this.tbMain.ShowToolTips = ((bool)(resources.GetObject("tbMain.ShowToolTips")));
            this.tbMain.Size = ((System.Drawing.Size)(resources.GetObject("tbMain.Size")));
            this.tbMain.TabIndex = ((int)(resources.GetObject("tbMain.TabIndex")));
            this.tbMain.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbMain.TextAlign")));
            this.tTool.SetToolTip(this.tbMain, resources.GetString("tbMain.ToolTip"));
            this.tbMain.Visible = ((bool)(resources.GetObject("tbMain.Visible")));
            this.tbMain.Wrappable = ((bool)(resources.GetObject("tbMain.Wrappable")));
            this.tbMain.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMain_ButtonClick);
            // 
            // tbTraining
            // 
            this.tbTraining.Enabled = ((bool)(resources.GetObject("tbTraining.Enabled")));
            this.tbTraining.ImageIndex = ((int)(resources.GetObject("tbTraining.ImageIndex")));
            this.tbTraining.Pushed = true;
            this.tbTraining.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbTraining.Tag = "tbTraining";
            this.tbTraining.Text = resources.GetString("tbTraining.Text");
            this.tbTraining.ToolTipText = resources.GetString("tbTraining.ToolTipText");
            this.tbTraining.Visible = ((bool)(resources.GetObject("tbTraining.Visible")));
            // 
            // tbPlan
            // 
            this.tbPlan.Enabled = ((bool)(resources.GetObject("tbPlan.Enabled")));
            this.tbPlan.ImageIndex = ((int)(resources.GetObject("tbPlan.ImageIndex")));
            this.tbPlan.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbPlan.Tag = "tbPlan";
            this.tbPlan.Text = resources.GetString("tbPlan.Text");
            this.tbPlan.ToolTipText = resources.GetString("tbPlan.ToolTipText");
            this.tbPlan.Visible = ((bool)(resources.GetObject("tbPlan.Visible")));
            // 
            // tbStats
            // 
            this.tbStats.Enabled = ((bool)(resources.GetObject("tbStats.Enabled")));
            this.tbStats.ImageIndex = ((int)(resources.GetObject("tbStats.ImageIndex")));
            this.tbStats.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbStats.Tag = "tbStats";
            this.tbStats.Text = resources.GetString("tbStats.Text");
            this.tbStats.ToolTipText = resources.GetString("tbStats.ToolTipText");
            this.tbStats.Visible = ((bool)(resources.GetObject("tbStats.Visible")));
            // 
            // tbMainNews
            // 
            this.tbMainNews.Enabled = ((bool)(resources.GetObject("tbMainNews.Enabled")));
            this.tbMainNews.ImageIndex = ((int)(resources.GetObject("tbMainNews.ImageIndex")));
            this.tbMainNews.Tag = "tbMainNews";
            this.tbMainNews.Text = resources.GetString("tbMainNews.Text");
            this.tbMainNews.ToolTipText = resources.GetString("tbMainNews.ToolTipText");
            this.tbMainNews.Visible = ((bool)(resources.GetObject("tbMainNews.Visible")));
            // 
            // tbSportsBlog
            // 
            this.tbSportsBlog.Enabled = ((bool)(resources.GetObject("tbSportsBlog.Enabled")));
            this.tbSportsBlog.ImageIndex = ((int)(resources.GetObject("tbSportsBlog.ImageIndex")));
            this.tbSportsBlog.Tag = "tbSportsBlog";
            this.tbSportsBlog.Text = resources.GetString("tbSportsBlog.Text");
            this.tbSportsBlog.ToolTipText = resources.GetString("tbSportsBlog.ToolTipText");
            this.tbSportsBlog.Visible = ((bool)(resources.GetObject("tbSportsBlog.Visible")));
            // 
            // tbCalorie
            // 
            this.tbCalorie.Enabled = ((bool)(resources.GetObject("tbCalorie.Enabled")));
            this.tbCalorie.ImageIndex = ((int)(resources.GetObject("tbCalorie.ImageIndex")));
            this.tbCalorie.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbCalorie.Tag = "tbCalorie";
            this.tbCalorie.Text = resources.GetString("tbCalorie.Text");
            this.tbCalorie.ToolTipText = resources.GetString("tbCalorie.ToolTipText");
            this.tbCalorie.Visible = ((bool)(resources.GetObject("tbCalorie.Visible")));
            // 
            // tbPrint
            // 
            this.tbPrint.Enabled = ((bool)(resources.GetObject("tbPrint.Enabled")));
            this.tbPrint.ImageIndex = ((int)(resources.GetObject("tbPrint.ImageIndex")));
            this.tbPrint.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbPrint.Tag = "tbPrint";
            this.tbPrint.Text = resources.GetString("tbPrint.Text");
            this.tbPrint.ToolTipText = resources.GetString("tbPrint.ToolTipText");
            this.tbPrint.Visible = ((bool)(resources.GetObject("tbPrint.Visible")));
            // 
            // tbUpdate
            // 
            this.tbUpdate.ImageIndex = ((int)(resources.GetObject("tbUpdate.ImageIndex")));
            this.tbUpdate.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbUpdate.Tag = "tbUpdate";
            this.tbUpdate.Text = resources.GetString("tbUpdate.Text");
            this.tbUpdate.ToolTipText = resources.GetString("tbUpdate.ToolTipText");
            // 
            // toolBarButtonAbout
            // 
            this.toolBarButtonAbout.Enabled = ((bool)(resources.GetObject("toolBarButtonAbout.Enabled")));
            this.toolBarButtonAbout.ImageIndex = ((int)(resources.GetObject("toolBarButtonAbout.ImageIndex")));
            this.toolBarButtonAbout.Tag = "tbAbout";
            this.toolBarButtonAbout.Text = resources.GetString("toolBarButtonAbout.Text");
            this.toolBarButtonAbout.ToolTipText = resources.GetString("toolBarButtonAbout.ToolTipText");
            this.toolBarButtonAbout.Visible = ((bool)(resources.GetObject("toolBarButtonAbout.Visible")));
            // 
            // tbSep1
            // 
            this.tbSep1.Enabled = ((bool)(resources.GetObject("tbSep1.Enabled")));
            this.tbSep1.ImageIndex = ((int)(resources.GetObject("tbSep1.ImageIndex")));
            this.tbSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.tbSep1.Tag = "tbSep1";
            this.tbSep1.Text = resources.GetString("tbSep1.Text");
            this.tbSep1.ToolTipText = resources.GetString("tbSep1.ToolTipText");
            this.tbSep1.Visible = ((bool)(resources.GetObject("tbSep1.Visible")));
            // 
            // ilToolbar
            // 
            this.ilToolbar.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilToolbar.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilToolbar.ImageSize")));
            this.ilToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilToolbar.ImageStream")));
            this.ilToolbar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelTP
            // 
            this.panelTP.AccessibleDescription = resources.GetString("panelTP.AccessibleDescription");
            this.panelTP.AccessibleName = resources.GetString("panelTP.AccessibleName");
            this.panelTP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelTP.Anchor")));
            this.panelTP.AutoScroll = ((bool)(resources.GetObject("panelTP.AutoScroll")));
            this.panelTP.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelTP.AutoScrollMargin")));
            this.panelTP.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelTP.AutoScrollMinSize")));
            this.panelTP.BackColor = System.Drawing.SystemColors.Control;
            this.panelTP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTP.BackgroundImage")));
            this.panelTP.Controls.Add(this.tabControl1);
            this.panelTP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelTP.Dock")));
            this.panelTP.Enabled = ((bool)(resources.GetObject("panelTP.Enabled")));
            this.panelTP.Font = ((System.Drawing.Font)(resources.GetObject("panelTP.Font")));
            this.panelTP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelTP.ImeMode")));
            this.panelTP.Location = ((System.Drawing.Point)(resources.GetObject("panelTP.Location")));
            this.panelTP.Name = "panelTP";
            this.panelTP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelTP.RightToLeft")));
            this.panelTP.Size = ((System.Drawing.Size)(resources.GetObject("panelTP.Size")));
            this.panelTP.TabIndex = ((int)(resources.GetObject("panelTP.TabIndex")));
            this.panelTP.Text = resources.GetString("panelTP.Text");
            this.tTool.SetToolTip(this.panelTP, resources.GetString("panelTP.ToolTip"));
            this.panelTP.Visible = ((bool)(resources.GetObject("panelTP.Visible")));
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleDescription = resources.GetString("tabControl1.AccessibleDescription");
            this.tabControl1.AccessibleName = resources.GetString("tabControl1.AccessibleName");
            this.tabControl1.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControl1.Alignment")));
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControl1.Anchor")));
            this.tabControl1.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControl1.Appearance")));
            this.tabControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControl1.BackgroundImage")));
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControl1.Dock")));
            this.tabControl1.Enabled = ((bool)(resources.GetObject("tabControl1.Enabled")));
            this.tabControl1.Font = ((System.Drawing.Font)(resources.GetObject("tabControl1.Font")));
            this.tabControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControl1.ImeMode")));
            this.tabControl1.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControl1.ItemSize")));
            this.tabControl1.Location = ((System.Drawing.Point)(resources.GetObject("tabControl1.Location")));
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = ((System.Drawing.Point)(resources.GetObject("tabControl1.Padding")));
            this.tabControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControl1.RightToLeft")));
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = ((bool)(resources.GetObject("tabControl1.ShowToolTips")));
            this.tabControl1.Size = ((System.Drawing.Size)(resources.GetObject("tabControl1.Size")));
            this.tabControl1.TabIndex = ((int)(resources.GetObject("tabControl1.TabIndex")));
            this.tabControl1.Text = resources.GetString("tabControl1.Text");
            this.tTool.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
            this.tabControl1.Visible = ((bool)(resources.GetObject("tabControl1.Visible")));
            // 
            // tabPage11
            // 
            this.tabPage11.AccessibleDescription = resources.GetString("tabPage11.AccessibleDescription");
            this.tabPage11.AccessibleName = resources.GetString("tabPage11.AccessibleName");
            this.tabPage11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage11.Anchor")));
            this.tabPage11.AutoScroll = ((bool)(resources.GetObject("tabPage11.AutoScroll")));
            this.tabPage11.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage11.AutoScrollMargin")));
            this.tabPage11.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage11.AutoScrollMinSize")));
            this.tabPage11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage11.BackgroundImage")));
            this.tabPage11.Controls.Add(this.panelNews);
            this.tabPage11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage11.Dock")));
            this.tabPage11.Enabled = ((bool)(resources.GetObject("tabPage11.Enabled")));
            this.tabPage11.Font = ((System.Drawing.Font)(resources.GetObject("tabPage11.Font")));
            this.tabPage11.ImageIndex = ((int)(resources.GetObject("tabPage11.ImageIndex")));
            this.tabPage11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage11.ImeMode")));
            this.tabPage11.Location = ((System.Drawing.Point)(resources.GetObject("tabPage11.Location")));
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage11.RightToLeft")));
            this.tabPage11.Size = ((System.Drawing.Size)(resources.GetObject("tabPage11.Size")));
            this.tabPage11.TabIndex = ((int)(resources.GetObject("tabPage11.TabIndex")));
            this.tabPage11.Text = resources.GetString("tabPage11.Text");
            this.tTool.SetToolTip(this.tabPage11, resources.GetString("tabPage11.ToolTip"));
            this.tabPage11.ToolTipText = resources.GetString("tabPage11.ToolTipText");
            this.tabPage11.Visible = ((bool)(resources.GetObject("tabPage11.Visible")));
            // 
            // panelNews
            // 
            this.panelNews.AccessibleDescription = resources.GetString("panelNews.AccessibleDescription");
            this.panelNews.AccessibleName = resources.GetString("panelNews.AccessibleName");
            this.panelNews.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelNews.Anchor")));
            this.panelNews.AutoScroll = ((bool)(resources.GetObject("panelNews.AutoScroll")));
            this.panelNews.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelNews.AutoScrollMargin")));
            this.panelNews.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelNews.AutoScrollMinSize")));
            this.panelNews.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelNews.BackgroundImage")));
            this.panelNews.Controls.Add(this.rssReader);
            this.panelNews.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelNews.Dock")));
            this.panelNews.Enabled = ((bool)(resources.GetObject("panelNews.Enabled")));
            this.panelNews.Font = ((System.Drawing.Font)(resources.GetObject("panelNews.Font")));
            this.panelNews.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelNews.ImeMode")));
            this.panelNews.Location = ((System.Drawing.Point)(resources.GetObject("panelNews.Location")));
            this.panelNews.Name = "panelNews";
            this.panelNews.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelNews.RightToLeft")));
            this.panelNews.Size = ((System.Drawing.Size)(resources.GetObject("panelNews.Size")));
            this.panelNews.TabIndex = ((int)(resources.GetObject("panelNews.TabIndex")));
            this.panelNews.Text = resources.GetString("panelNews.Text");
            this.tTool.SetToolTip(this.panelNews, resources.GetString("panelNews.ToolTip"));
            this.panelNews.Visible = ((bool)(resources.GetObject("panelNews.Visible")));
            // 
            // rssReader
            // 
            this.rssReader.AccessibleDescription = resources.GetString("rssReader.AccessibleDescription");
            this.rssReader.AccessibleName = resources.GetString("rssReader.AccessibleName");
            this.rssReader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rssReader.Anchor")));
            this.rssReader.AutoScroll = ((bool)(resources.GetObject("rssReader.AutoScroll")));
            this.rssReader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("rssReader.AutoScrollMargin")));
            this.rssReader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("rssReader.AutoScrollMinSize")));
            this.rssReader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rssReader.BackgroundImage")));
            this.rssReader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rssReader.Dock")));
            this.rssReader.Enabled = ((bool)(resources.GetObject("rssReader.Enabled")));
            this.rssReader.Font = ((System.Drawing.Font)(resources.GetObject("rssReader.Font")));
            this.rssReader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rssReader.ImeMode")));
            this.rssReader.Location = ((System.Drawing.Point)(resources.GetObject("rssReader.Location")));
            this.rssReader.Name = "rssReader";
            this.rssReader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rssReader.RightToLeft")));
            this.rssReader.Size = ((System.Drawing.Size)(resources.GetObject("rssReader.Size")));
            this.rssReader.TabIndex = ((int)(resources.GetObject("rssReader.TabIndex")));
            this.tTool.SetToolTip(this.rssReader, resources.GetString("rssReader.ToolTip"));
            this.rssReader.Visible = ((bool)(resources.GetObject("rssReader.Visible")));
            // 
            // tabPage1
            // 
            this.tabPage1.AccessibleDescription = resources.GetString("tabPage1.AccessibleDescription");
            this.tabPage1.AccessibleName = resources.GetString("tabPage1.AccessibleName");
            this.tabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage1.Anchor")));
            this.tabPage1.AutoScroll = ((bool)(resources.GetObject("tabPage1.AutoScroll")));
            this.tabPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage1.AutoScrollMargin")));
            this.tabPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage1.AutoScrollMinSize")));
            this.tabPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage1.BackgroundImage")));
            this.tabPage1.Controls.Add(this.exercises);
            this.tabPage1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage1.Dock")));
            this.tabPage1.Enabled = ((bool)(resources.GetObject("tabPage1.Enabled")));
            this.tabPage1.Font = ((System.Drawing.Font)(resources.GetObject("tabPage1.Font")));
            this.tabPage1.ImageIndex = ((int)(resources.GetObject("tabPage1.ImageIndex")));
            this.tabPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage1.ImeMode")));
            this.tabPage1.Location = ((System.Drawing.Point)(resources.GetObject("tabPage1.Location")));
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage1.RightToLeft")));
            this.tabPage1.Size = ((System.Drawing.Size)(resources.GetObject("tabPage1.Size")));
            this.tabPage1.TabIndex = ((int)(resources.GetObject("tabPage1.TabIndex")));
            this.tabPage1.Text = resources.GetString("tabPage1.Text");
            this.tTool.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tabPage1.ToolTipText = resources.GetString("tabPage1.ToolTipText");
            this.tabPage1.Visible = ((bool)(resources.GetObject("tabPage1.Visible")));
            // 
            // exercises
            // 
            this.exercises.AccessibleDescription = resources.GetString("exercises.AccessibleDescription");
            this.exercises.AccessibleName = resources.GetString("exercises.AccessibleName");
            this.exercises.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("exercises.Anchor")));
            this.exercises.AutoScroll = ((bool)(resources.GetObject("exercises.AutoScroll")));
            this.exercises.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("exercises.AutoScrollMargin")));
            this.exercises.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("exercises.AutoScrollMinSize")));
            this.exercises.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("exercises.BackgroundImage")));
            this.exercises.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("exercises.Dock")));
            this.exercises.Enabled = ((bool)(resources.GetObject("exercises.Enabled")));
            this.exercises.Font = ((System.Drawing.Font)(resources.GetObject("exercises.Font")));
            this.exercises.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("exercises.ImeMode")));
            this.exercises.Location = ((System.Drawing.Point)(resources.GetObject("exercises.Location")));
            this.exercises.Name = "exercises";
            this.exercises.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("exercises.RightToLeft")));
            this.exercises.Size = ((System.Drawing.Size)(resources.GetObject("exercises.Size")));
            this.exercises.SplitterPos = 0;
            this.exercises.TabIndex = ((int)(resources.GetObject("exercises.TabIndex")));
            this.tTool.SetToolTip(this.exercises, resources.GetString("exercises.ToolTip"));
            this.exercises.Visible = ((bool)(resources.GetObject("exercises.Visible")));
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleDescription = resources.GetString("tabPage2.AccessibleDescription");
            this.tabPage2.AccessibleName = resources.GetString("tabPage2.AccessibleName");
            this.tabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage2.Anchor")));
            this.tabPage2.AutoScroll = ((bool)(resources.GetObject("tabPage2.AutoScroll")));
            this.tabPage2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage2.AutoScrollMargin")));
            this.tabPage2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage2.AutoScrollMinSize")));
            this.tabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage2.BackgroundImage")));
            this.tabPage2.Controls.Add(this.plans);
            this.tabPage2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage2.Dock")));
            this.tabPage2.Enabled = ((bool)(resources.GetObject("tabPage2.Enabled")));
            this.tabPage2.Font = ((System.Drawing.Font)(resources.GetObject("tabPage2.Font")));
            this.tabPage2.ImageIndex = ((int)(resources.GetObject("tabPage2.ImageIndex")));
            this.tabPage2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage2.ImeMode")));
            this.tabPage2.Location = ((System.Drawing.Point)(resources.GetObject("tabPage2.Location")));
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage2.RightToLeft")));
            this.tabPage2.Size = ((System.Drawing.Size)(resources.GetObject("tabPage2.Size")));
            this.tabPage2.TabIndex = ((int)(resources.GetObject("tabPage2.TabIndex")));
            this.tabPage2.Text = resources.GetString("tabPage2.Text");
            this.tTool.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
            this.tabPage2.ToolTipText = resources.GetString("tabPage2.ToolTipText");
            this.tabPage2.Visible = ((bool)(resources.GetObject("tabPage2.Visible")));
            // 
            // plans
            // 
            this.plans.AccessibleDescription = resources.GetString("plans.AccessibleDescription");
            this.plans.AccessibleName = resources.GetString("plans.AccessibleName");
            this.plans.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plans.Anchor")));
            this.plans.AutoScroll = ((bool)(resources.GetObject("plans.AutoScroll")));
            this.plans.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plans.AutoScrollMargin")));
            this.plans.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plans.AutoScrollMinSize")));
            this.plans.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plans.BackgroundImage")));
            this.plans.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plans.Dock")));
            this.plans.Enabled = ((bool)(resources.GetObject("plans.Enabled")));
            this.plans.Font = ((System.Drawing.Font)(resources.GetObject("plans.Font")));
            this.plans.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plans.ImeMode")));
            this.plans.Location = ((System.Drawing.Point)(resources.GetObject("plans.Location")));
            this.plans.Name = "plans";
            this.plans.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plans.RightToLeft")));
            this.plans.Size = ((System.Drawing.Size)(resources.GetObject("plans.Size")));
            this.plans.TabIndex = ((int)(resources.GetObject("plans.TabIndex")));
            this.tTool.SetToolTip(this.plans, resources.GetString("plans.ToolTip"));
            this.plans.Visible = ((bool)(resources.GetObject("plans.Visible")));
            // 
            // tabPage5
            // 
            this.tabPage5.AccessibleDescription = resources.GetString("tabPage5.AccessibleDescription");
            this.tabPage5.AccessibleName = resources.GetString("tabPage5.AccessibleName");
            this.tabPage5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage5.Anchor")));
            this.tabPage5.AutoScroll = ((bool)(resources.GetObject("tabPage5.AutoScroll")));
            this.tabPage5.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage5.AutoScrollMargin")));
            this.tabPage5.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage5.AutoScrollMinSize")));
            this.tabPage5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage5.BackgroundImage")));
            this.tabPage5.Controls.Add(this.conf);
            this.tabPage5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage5.Dock")));
            this.tabPage5.Enabled = ((bool)(resources.GetObject("tabPage5.Enabled")));
            this.tabPage5.Font = ((System.Drawing.Font)(resources.GetObject("tabPage5.Font")));
            this.tabPage5.ImageIndex = ((int)(resources.GetObject("tabPage5.ImageIndex")));
            this.tabPage5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage5.ImeMode")));
            this.tabPage5.Location = ((System.Drawing.Point)(resources.GetObject("tabPage5.Location")));
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage5.RightToLeft")));
            this.tabPage5.Size = ((System.Drawing.Size)(resources.GetObject("tabPage5.Size")));
            this.tabPage5.TabIndex = ((int)(resources.GetObject("tabPage5.TabIndex")));
            this.tabPage5.Text = resources.GetString("tabPage5.Text");
            this.tTool.SetToolTip(this.tabPage5, resources.GetString("tabPage5.ToolTip"));
            this.tabPage5.ToolTipText = resources.GetString("tabPage5.ToolTipText");
            this.tabPage5.Visible = ((bool)(resources.GetObject("tabPage5.Visible")));
            // 
            // conf
            // 
            this.conf.AccessibleDescription = resources.GetString("conf.AccessibleDescription");
            this.conf.AccessibleName = resources.GetString("conf.AccessibleName");
            this.conf.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("conf.Anchor")));
            this.conf.AutoScroll = ((bool)(resources.GetObject("conf.AutoScroll")));
            this.conf.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("conf.AutoScrollMargin")));
            this.conf.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("conf.AutoScrollMinSize")));
            this.conf.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("conf.BackgroundImage")));
            this.conf.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("conf.Dock")));
            this.conf.Enabled = ((bool)(resources.GetObject("conf.Enabled")));
            this.conf.Font = ((System.Drawing.Font)(resources.GetObject("conf.Font")));
            this.conf.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("conf.ImeMode")));
            this.conf.Location = ((System.Drawing.Point)(resources.GetObject("conf.Location")));
            this.conf.Name = "conf";
            this.conf.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("conf.RightToLeft")));
            this.conf.Size = ((System.Drawing.Size)(resources.GetObject("conf.Size")));
            this.conf.TabIndex = ((int)(resources.GetObject("conf.TabIndex")));
            this.tTool.SetToolTip(this.conf, resources.GetString("conf.ToolTip"));
            this.conf.Visible = ((bool)(resources.GetObject("conf.Visible")));
            // 
            // tabPage13
            // 
            this.tabPage13.AccessibleDescription = resources.GetString("tabPage13.AccessibleDescription");
            this.tabPage13.AccessibleName = resources.GetString("tabPage13.AccessibleName");
            this.tabPage13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage13.Anchor")));
            this.tabPage13.AutoScroll = ((bool)(resources.GetObject("tabPage13.AutoScroll")));
            this.tabPage13.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage13.AutoScrollMargin")));
            this.tabPage13.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage13.AutoScrollMinSize")));
            this.tabPage13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage13.BackgroundImage")));
            this.tabPage13.Controls.Add(this.calendar);
            this.tabPage13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage13.Dock")));
            this.tabPage13.Enabled = ((bool)(resources.GetObject("tabPage13.Enabled")));
            this.tabPage13.Font = ((System.Drawing.Font)(resources.GetObject("tabPage13.Font")));
            this.tabPage13.ImageIndex = ((int)(resources.GetObject("tabPage13.ImageIndex")));
            this.tabPage13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage13.ImeMode")));
            this.tabPage13.Location = ((System.Drawing.Point)(resources.GetObject("tabPage13.Location")));
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage13.RightToLeft")));
            this.tabPage13.Size = ((System.Drawing.Size)(resources.GetObject("tabPage13.Size")));
            this.tabPage13.TabIndex = ((int)(resources.GetObject("tabPage13.TabIndex")));
            this.tabPage13.Text = resources.GetString("tabPage13.Text");
            this.tTool.SetToolTip(this.tabPage13, resources.GetString("tabPage13.ToolTip"));
            this.tabPage13.ToolTipText = resources.GetString("tabPage13.ToolTipText");
            this.tabPage13.Visible = ((bool)(resources.GetObject("tabPage13.Visible")));
            // 
            // calendar
            // 
            this.calendar.AccessibleDescription = resources.GetString("calendar.AccessibleDescription");
            this.calendar.AccessibleName = resources.GetString("calendar.AccessibleName");
            this.calendar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("calendar.Anchor")));
            this.calendar.AutoScroll = ((bool)(resources.GetObject("calendar.AutoScroll")));
            this.calendar.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("calendar.AutoScrollMargin")));
            this.calendar.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("calendar.AutoScrollMinSize")));
            this.calendar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("calendar.BackgroundImage")));
            this.calendar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("calendar.Dock")));
            this.calendar.Enabled = ((bool)(resources.GetObject("calendar.Enabled")));
            this.calendar.Font = ((System.Drawing.Font)(resources.GetObject("calendar.Font")));
            this.calendar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("calendar.ImeMode")));
            this.calendar.Location = ((System.Drawing.Point)(resources.GetObject("calendar.Location")));
            this.calendar.Name = "calendar";
            this.calendar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("calendar.RightToLeft")));
            this.calendar.Size = ((System.Drawing.Size)(resources.GetObject("calendar.Size")));
            this.calendar.TabIndex = ((int)(resources.GetObject("calendar.TabIndex")));
            this.tTool.SetToolTip(this.calendar, resources.GetString("calendar.ToolTip"));
            this.calendar.Visible = ((bool)(resources.GetObject("calendar.Visible")));
            // 
            // tabPage7
            // 
            this.tabPage7.AccessibleDescription = resources.GetString("tabPage7.AccessibleDescription");
            this.tabPage7.AccessibleName = resources.GetString("tabPage7.AccessibleName");
            this.tabPage7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage7.Anchor")));
            this.tabPage7.AutoScroll = ((bool)(resources.GetObject("tabPage7.AutoScroll")));
            this.tabPage7.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage7.AutoScrollMargin")));
            this.tabPage7.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage7.AutoScrollMinSize")));
            this.tabPage7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage7.BackgroundImage")));
            this.tabPage7.Controls.Add(this.blog);
            this.tabPage7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage7.Dock")));
            this.tabPage7.Enabled = ((bool)(resources.GetObject("tabPage7.Enabled")));
            this.tabPage7.Font = ((System.Drawing.Font)(resources.GetObject("tabPage7.Font")));
            this.tabPage7.ImageIndex = ((int)(resources.GetObject("tabPage7.ImageIndex")));
            this.tabPage7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage7.ImeMode")));
            this.tabPage7.Location = ((System.Drawing.Point)(resources.GetObject("tabPage7.Location")));
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage7.RightToLeft")));
            this.tabPage7.Size = ((System.Drawing.Size)(resources.GetObject("tabPage7.Size")));
            this.tabPage7.TabIndex = ((int)(resources.GetObject("tabPage7.TabIndex")));
            this.tabPage7.Text = resources.GetString("tabPage7.Text");
            this.tTool.SetToolTip(this.tabPage7, resources.GetString("tabPage7.ToolTip"));
            this.tabPage7.ToolTipText = resources.GetString("tabPage7.ToolTipText");
            this.tabPage7.Visible = ((bool)(resources.GetObject("tabPage7.Visible")));
            // 
            // blog
            // 
            this.blog.AccessibleDescription = resources.GetString("blog.AccessibleDescription");
            this.blog.AccessibleName = resources.GetString("blog.AccessibleName");
            this.blog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("blog.Anchor")));
            this.blog.AutoScroll = ((bool)(resources.GetObject("blog.AutoScroll")));
            this.blog.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("blog.AutoScrollMargin")));
            this.blog.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("blog.AutoScrollMinSize")));
            this.blog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("blog.BackgroundImage")));
            this.blog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("blog.Dock")));
            this.blog.Enabled = ((bool)(resources.GetObject("blog.Enabled")));
            this.blog.Font = ((System.Drawing.Font)(resources.GetObject("blog.Font")));
            this.blog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("blog.ImeMode")));
            this.blog.Location = ((System.Drawing.Point)(resources.GetObject("blog.Location")));
            this.blog.Name = "blog";
            this.blog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("blog.RightToLeft")));
            this.blog.Size = ((System.Drawing.Size)(resources.GetObject("blog.Size")));
            this.blog.TabIndex = ((int)(resources.GetObject("blog.TabIndex")));
            this.tTool.SetToolTip(this.blog, resources.GetString("blog.ToolTip"));
            this.blog.Visible = ((bool)(resources.GetObject("blog.Visible")));
            // 
            // tabPage9
            // 
            this.tabPage9.AccessibleDescription = resources.GetString("tabPage9.AccessibleDescription");
            this.tabPage9.AccessibleName = resources.GetString("tabPage9.AccessibleName");
            this.tabPage9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage9.Anchor")));
            this.tabPage9.AutoScroll = ((bool)(resources.GetObject("tabPage9.AutoScroll")));
            this.tabPage9.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage9.AutoScrollMargin")));
            this.tabPage9.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage9.AutoScrollMinSize")));
            this.tabPage9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage9.BackgroundImage")));
            this.tabPage9.Controls.Add(this.planEdit);
            this.tabPage9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage9.Dock")));
            this.tabPage9.Enabled = ((bool)(resources.GetObject("tabPage9.Enabled")));
            this.tabPage9.Font = ((System.Drawing.Font)(resources.GetObject("tabPage9.Font")));
            this.tabPage9.ImageIndex = ((int)(resources.GetObject("tabPage9.ImageIndex")));
            this.tabPage9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage9.ImeMode")));
            this.tabPage9.Location = ((System.Drawing.Point)(resources.GetObject("tabPage9.Location")));
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage9.RightToLeft")));
            this.tabPage9.Size = ((System.Drawing.Size)(resources.GetObject("tabPage9.Size")));
            this.tabPage9.TabIndex = ((int)(resources.GetObject("tabPage9.TabIndex")));
            this.tabPage9.Text = resources.GetString("tabPage9.Text");
            this.tTool.SetToolTip(this.tabPage9, resources.GetString("tabPage9.ToolTip"));
            this.tabPage9.ToolTipText = resources.GetString("tabPage9.ToolTipText");
            this.tabPage9.Visible = ((bool)(resources.GetObject("tabPage9.Visible")));
            // 
            // planEdit
            // 
            this.planEdit.AccessibleDescription = resources.GetString("planEdit.AccessibleDescription");
            this.planEdit.AccessibleName = resources.GetString("planEdit.AccessibleName");
            this.planEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("planEdit.Anchor")));
            this.planEdit.AutoScroll = ((bool)(resources.GetObject("planEdit.AutoScroll")));
            this.planEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("planEdit.AutoScrollMargin")));
            this.planEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("planEdit.AutoScrollMinSize")));
            this.planEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("planEdit.BackgroundImage")));
            this.planEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("planEdit.Dock")));
            this.planEdit.Enabled = ((bool)(resources.GetObject("planEdit.Enabled")));
            this.planEdit.Font = ((System.Drawing.Font)(resources.GetObject("planEdit.Font")));
            this.planEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("planEdit.ImeMode")));
            this.planEdit.Location = ((System.Drawing.Point)(resources.GetObject("planEdit.Location")));
            this.planEdit.Name = "planEdit";
            this.planEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("planEdit.RightToLeft")));
            this.planEdit.Size = ((System.Drawing.Size)(resources.GetObject("planEdit.Size")));
            this.planEdit.TabIndex = ((int)(resources.GetObject("planEdit.TabIndex")));
            this.tTool.SetToolTip(this.planEdit, resources.GetString("planEdit.ToolTip"));
            this.planEdit.Visible = ((bool)(resources.GetObject("planEdit.Visible")));
            // 
            // tabPage6
            // 
            this.tabPage6.AccessibleDescription = resources.GetString("tabPage6.AccessibleDescription");
            this.tabPage6.AccessibleName = resources.GetString("tabPage6.AccessibleName");
            this.tabPage6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage6.Anchor")));
            this.tabPage6.AutoScroll = ((bool)(resources.GetObject("tabPage6.AutoScroll")));
            this.tabPage6.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage6.AutoScrollMargin")));
            this.tabPage6.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage6.AutoScrollMinSize")));
            this.tabPage6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage6.BackgroundImage")));
            this.tabPage6.Controls.Add(this.about);
            this.tabPage6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage6.Dock")));
            this.tabPage6.Enabled = ((bool)(resources.GetObject("tabPage6.Enabled")));
            this.tabPage6.Font = ((System.Drawing.Font)(resources.GetObject("tabPage6.Font")));
            this.tabPage6.ImageIndex = ((int)(resources.GetObject("tabPage6.ImageIndex")));
            this.tabPage6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage6.ImeMode")));
            this.tabPage6.Location = ((System.Drawing.Point)(resources.GetObject("tabPage6.Location")));
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage6.RightToLeft")));
            this.tabPage6.Size = ((System.Drawing.Size)(resources.GetObject("tabPage6.Size")));
            this.tabPage6.TabIndex = ((int)(resources.GetObject("tabPage6.TabIndex")));
            this.tabPage6.Text = resources.GetString("tabPage6.Text");
            this.tTool.SetToolTip(this.tabPage6, resources.GetString("tabPage6.ToolTip"));
            this.tabPage6.ToolTipText = resources.GetString("tabPage6.ToolTipText");
            this.tabPage6.Visible = ((bool)(resources.GetObject("tabPage6.Visible")));
            // 
            // about
            // 
            this.about.AccessibleDescription = resources.GetString("about.AccessibleDescription");
            this.about.AccessibleName = resources.GetString("about.AccessibleName");
            this.about.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("about.Anchor")));
            this.about.AutoScroll = ((bool)(resources.GetObject("about.AutoScroll")));
            this.about.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("about.AutoScrollMargin")));
            this.about.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("about.AutoScrollMinSize")));
            this.about.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("about.BackgroundImage")));
            this.about.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("about.Dock")));
            this.about.Enabled = ((bool)(resources.GetObject("about.Enabled")));
            this.about.Font = ((System.Drawing.Font)(resources.GetObject("about.Font")));
            this.about.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("about.ImeMode")));
            this.about.Location = ((System.Drawing.Point)(resources.GetObject("about.Location")));
            this.about.Name = "about";
            this.about.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("about.RightToLeft")));
            this.about.Size = ((System.Drawing.Size)(resources.GetObject("about.Size")));
            this.about.TabIndex = ((int)(resources.GetObject("about.TabIndex")));
            this.tTool.SetToolTip(this.about, resources.GetString("about.ToolTip"));
            this.about.Visible = ((bool)(resources.GetObject("about.Visible")));
            // 
            // tabPage3
            // 
            this.tabPage3.AccessibleDescription = resources.GetString("tabPage3.AccessibleDescription");
            this.tabPage3.AccessibleName = resources.GetString("tabPage3.AccessibleName");
            this.tabPage3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage3.Anchor")));
            this.tabPage3.AutoScroll = ((bool)(resources.GetObject("tabPage3.AutoScroll")));
            this.tabPage3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage3.AutoScrollMargin")));
            this.tabPage3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage3.AutoScrollMinSize")));
            this.tabPage3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage3.BackgroundImage")));
            this.tabPage3.Controls.Add(this.printing);
            this.tabPage3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage3.Dock")));
            this.tabPage3.Enabled = ((bool)(resources.GetObject("tabPage3.Enabled")));
            this.tabPage3.Font = ((System.Drawing.Font)(resources.GetObject("tabPage3.Font")));
            this.tabPage3.ImageIndex = ((int)(resources.GetObject("tabPage3.ImageIndex")));
            this.tabPage3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage3.ImeMode")));
            this.tabPage3.Location = ((System.Drawing.Point)(resources.GetObject("tabPage3.Location")));
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage3.RightToLeft")));
            this.tabPage3.Size = ((System.Drawing.Size)(resources.GetObject("tabPage3.Size")));
            this.tabPage3.TabIndex = ((int)(resources.GetObject("tabPage3.TabIndex")));
            this.tabPage3.Text = resources.GetString("tabPage3.Text");
            this.tTool.SetToolTip(this.tabPage3, resources.GetString("tabPage3.ToolTip"));
            this.tabPage3.ToolTipText = resources.GetString("tabPage3.ToolTipText");
            this.tabPage3.Visible = ((bool)(resources.GetObject("tabPage3.Visible")));
            // 
            // printing
            // 
            this.printing.AccessibleDescription = resources.GetString("printing.AccessibleDescription");
            this.printing.AccessibleName = resources.GetString("printing.AccessibleName");
            this.printing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("printing.Anchor")));
            this.printing.AutoScroll = ((bool)(resources.GetObject("printing.AutoScroll")));
            this.printing.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("printing.AutoScrollMargin")));
            this.printing.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("printing.AutoScrollMinSize")));
            this.printing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("printing.BackgroundImage")));
            this.printing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("printing.Dock")));
            this.printing.Enabled = ((bool)(resources.GetObject("printing.Enabled")));
            this.printing.Font = ((System.Drawing.Font)(resources.GetObject("printing.Font")));
            this.printing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("printing.ImeMode")));
            this.printing.Location = ((System.Drawing.Point)(resources.GetObject("printing.Location")));
            this.printing.Name = "printing";
            this.printing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("printing.RightToLeft")));
            this.printing.Size = ((System.Drawing.Size)(resources.GetObject("printing.Size")));
            this.printing.TabIndex = ((int)(resources.GetObject("printing.TabIndex")));
            this.tTool.SetToolTip(this.printing, resources.GetString("printing.ToolTip"));
            this.printing.Visible = ((bool)(resources.GetObject("printing.Visible")));
            // 
            // tabPage8
            // 
            this.tabPage8.AccessibleDescription = resources.GetString("tabPage8.AccessibleDescription");
            this.tabPage8.AccessibleName = resources.GetString("tabPage8.AccessibleName");
            this.tabPage8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage8.Anchor")));
            this.tabPage8.AutoScroll = ((bool)(resources.GetObject("tabPage8.AutoScroll")));
            this.tabPage8.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage8.AutoScrollMargin")));
            this.tabPage8.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage8.AutoScrollMinSize")));
            this.tabPage8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage8.BackgroundImage")));
            this.tabPage8.Controls.Add(this.body);
            this.tabPage8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage8.Dock")));
            this.tabPage8.Enabled = ((bool)(resources.GetObject("tabPage8.Enabled")));
            this.tabPage8.Font = ((System.Drawing.Font)(resources.GetObject("tabPage8.Font")));
            this.tabPage8.ImageIndex = ((int)(resources.GetObject("tabPage8.ImageIndex")));
            this.tabPage8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage8.ImeMode")));
            this.tabPage8.Location = ((System.Drawing.Point)(resources.GetObject("tabPage8.Location")));
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage8.RightToLeft")));
            this.tabPage8.Size = ((System.Drawing.Size)(resources.GetObject("tabPage8.Size")));
            this.tabPage8.TabIndex = ((int)(resources.GetObject("tabPage8.TabIndex")));
            this.tabPage8.Text = resources.GetString("tabPage8.Text");
            this.tTool.SetToolTip(this.tabPage8, resources.GetString("tabPage8.ToolTip"));
            this.tabPage8.ToolTipText = resources.GetString("tabPage8.ToolTipText");
            this.tabPage8.Visible = ((bool)(resources.GetObject("tabPage8.Visible")));
            // 
            // body
            // 
            this.body.AccessibleDescription = resources.GetString("body.AccessibleDescription");
            this.body.AccessibleName = resources.GetString("body.AccessibleName");
            this.body.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("body.Anchor")));
            this.body.AutoScroll = ((bool)(resources.GetObject("body.AutoScroll")));
            this.body.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("body.AutoScrollMargin")));
            this.body.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("body.AutoScrollMinSize")));
            this.body.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("body.BackgroundImage")));
            this.body.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("body.Dock")));
            this.body.Enabled = ((bool)(resources.GetObject("body.Enabled")));
            this.body.Font = ((System.Drawing.Font)(resources.GetObject("body.Font")));
            this.body.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("body.ImeMode")));
            this.body.Location = ((System.Drawing.Point)(resources.GetObject("body.Location")));
            this.body.Name = "body";
            this.body.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("body.RightToLeft")));
            this.body.Size = ((System.Drawing.Size)(resources.GetObject("body.Size")));
            this.body.TabIndex = ((int)(resources.GetObject("body.TabIndex")));
            this.tTool.SetToolTip(this.body, resources.GetString("body.ToolTip"));
            this.body.Visible = ((bool)(resources.GetObject("body.Visible")));
            // 
            // tabPage10
            // 
            this.tabPage10.AccessibleDescription = resources.GetString("tabPage10.AccessibleDescription");
            this.tabPage10.AccessibleName = resources.GetString("tabPage10.AccessibleName");
            this.tabPage10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage10.Anchor")));
            this.tabPage10.AutoScroll = ((bool)(resources.GetObject("tabPage10.AutoScroll")));
            this.tabPage10.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage10.AutoScrollMargin")));
            this.tabPage10.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage10.AutoScrollMinSize")));
            this.tabPage10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage10.BackgroundImage")));
            this.tabPage10.Controls.Add(this.zgraph);
            this.tabPage10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage10.Dock")));
            this.tabPage10.Enabled = ((bool)(resources.GetObject("tabPage10.Enabled")));
            this.tabPage10.Font = ((System.Drawing.Font)(resources.GetObject("tabPage10.Font")));
            this.tabPage10.ImageIndex = ((int)(resources.GetObject("tabPage10.ImageIndex")));
            this.tabPage10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage10.ImeMode")));
            this.tabPage10.Location = ((System.Drawing.Point)(resources.GetObject("tabPage10.Location")));
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage10.RightToLeft")));
            this.tabPage10.Size = ((System.Drawing.Size)(resources.GetObject("tabPage10.Size")));
            this.tabPage10.TabIndex = ((int)(resources.GetObject("tabPage10.TabIndex")));
            this.tabPage10.Text = resources.GetString("tabPage10.Text");
            this.tTool.SetToolTip(this.tabPage10, resources.GetString("tabPage10.ToolTip"));
            this.tabPage10.ToolTipText = resources.GetString("tabPage10.ToolTipText");
            this.tabPage10.Visible = ((bool)(resources.GetObject("tabPage10.Visible")));
            // 
            // zgraph
            // 
            this.zgraph.AccessibleDescription = resources.GetString("zgraph.AccessibleDescription");
            this.zgraph.AccessibleName = resources.GetString("zgraph.AccessibleName");
            this.zgraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("zgraph.Anchor")));
            this.zgraph.AutoScroll = ((bool)(resources.GetObject("zgraph.AutoScroll")));
            this.zgraph.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("zgraph.AutoScrollMargin")));
            this.zgraph.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("zgraph.AutoScrollMinSize")));
            this.zgraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zgraph.BackgroundImage")));
            this.zgraph.Category = null;
            this.zgraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("zgraph.Dock")));
            this.zgraph.Enabled = ((bool)(resources.GetObject("zgraph.Enabled")));
            this.zgraph.Font = ((System.Drawing.Font)(resources.GetObject("zgraph.Font")));
            this.zgraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("zgraph.ImeMode")));
            this.zgraph.Location = ((System.Drawing.Point)(resources.GetObject("zgraph.Location")));
            this.zgraph.Name = "zgraph";
            this.zgraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("zgraph.RightToLeft")));
            this.zgraph.Size = ((System.Drawing.Size)(resources.GetObject("zgraph.Size")));
            this.zgraph.TabIndex = ((int)(resources.GetObject("zgraph.TabIndex")));
            this.tTool.SetToolTip(this.zgraph, resources.GetString("zgraph.ToolTip"));
            this.zgraph.Visible = ((bool)(resources.GetObject("zgraph.Visible")));
            // 
            // tabPage4
            // 
            this.tabPage4.AccessibleDescription = resources.GetString("tabPage4.AccessibleDescription");
            this.tabPage4.AccessibleName = resources.GetString("tabPage4.AccessibleName");
            this.tabPage4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage4.Anchor")));
            this.tabPage4.AutoScroll = ((bool)(resources.GetObject("tabPage4.AutoScroll")));
            this.tabPage4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage4.AutoScrollMargin")));
            this.tabPage4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage4.AutoScrollMinSize")));
            this.tabPage4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage4.BackgroundImage")));
            this.tabPage4.Controls.Add(this.today);
            this.tabPage4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage4.Dock")));
            this.tabPage4.Enabled = ((bool)(resources.GetObject("tabPage4.Enabled")));
            this.tabPage4.Font = ((System.Drawing.Font)(resources.GetObject("tabPage4.Font")));
            this.tabPage4.ImageIndex = ((int)(resources.GetObject("tabPage4.ImageIndex")));
            this.tabPage4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage4.ImeMode")));
            this.tabPage4.Location = ((System.Drawing.Point)(resources.GetObject("tabPage4.Location")));
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage4.RightToLeft")));
            this.tabPage4.Size = ((System.Drawing.Size)(resources.GetObject("tabPage4.Size")));
            this.tabPage4.TabIndex = ((int)(resources.GetObject("tabPage4.TabIndex")));
            this.tabPage4.Text = resources.GetString("tabPage4.Text");
            this.tTool.SetToolTip(this.tabPage4, resources.GetString("tabPage4.ToolTip"));
            this.tabPage4.ToolTipText = resources.GetString("tabPage4.ToolTipText");
            this.tabPage4.Visible = ((bool)(resources.GetObject("tabPage4.Visible")));
            // 
            // today
            // 
            this.today.AccessibleDescription = resources.GetString("today.AccessibleDescription");
            this.today.AccessibleName = resources.GetString("today.AccessibleName");
            this.today.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("today.Anchor")));
            this.today.AutoScroll = ((bool)(resources.GetObject("today.AutoScroll")));
            this.today.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("today.AutoScrollMargin")));
            this.today.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("today.AutoScrollMinSize")));
            this.today.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("today.BackgroundImage")));
            this.today.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("today.Dock")));
            this.today.Enabled = ((bool)(resources.GetObject("today.Enabled")));
            this.today.Font = ((System.Drawing.Font)(resources.GetObject("today.Font")));
            this.today.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("today.ImeMode")));
            this.today.Location = ((System.Drawing.Point)(resources.GetObject("today.Location")));
            this.today.Name = "today";
            this.today.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("today.RightToLeft")));
            this.today.Size = ((System.Drawing.Size)(resources.GetObject("today.Size")));
            this.today.TabIndex = ((int)(resources.GetObject("today.TabIndex")));
            this.tTool.SetToolTip(this.today, resources.GetString("today.ToolTip"));
            this.today.Visible = ((bool)(resources.GetObject("today.Visible")));
            // 
            // tabPage12
            // 
            this.tabPage12.AccessibleDescription = resources.GetString("tabPage12.AccessibleDescription");
            this.tabPage12.AccessibleName = resources.GetString("tabPage12.AccessibleName");
            this.tabPage12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage12.Anchor")));
            this.tabPage12.AutoScroll = ((bool)(resources.GetObject("tabPage12.AutoScroll")));
            this.tabPage12.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage12.AutoScrollMargin")));
            this.tabPage12.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage12.AutoScrollMinSize")));
            this.tabPage12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage12.BackgroundImage")));
            this.tabPage12.Controls.Add(this.journal);
            this.tabPage12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage12.Dock")));
            this.tabPage12.Enabled = ((bool)(resources.GetObject("tabPage12.Enabled")));
            this.tabPage12.Font = ((System.Drawing.Font)(resources.GetObject("tabPage12.Font")));
            this.tabPage12.ImageIndex = ((int)(resources.GetObject("tabPage12.ImageIndex")));
            this.tabPage12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage12.ImeMode")));
            this.tabPage12.Location = ((System.Drawing.Point)(resources.GetObject("tabPage12.Location")));
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage12.RightToLeft")));
            this.tabPage12.Size = ((System.Drawing.Size)(resources.GetObject("tabPage12.Size")));
            this.tabPage12.TabIndex = ((int)(resources.GetObject("tabPage12.TabIndex")));
            this.tabPage12.Text = resources.GetString("tabPage12.Text");
            this.tTool.SetToolTip(this.tabPage12, resources.GetString("tabPage12.ToolTip"));
            this.tabPage12.ToolTipText = resources.GetString("tabPage12.ToolTipText");
            this.tabPage12.Visible = ((bool)(resources.GetObject("tabPage12.Visible")));
            // 
            // journal
            // 
            this.journal.AccessibleDescription = resources.GetString("journal.AccessibleDescription");
            this.journal.AccessibleName = resources.GetString("journal.AccessibleName");
            this.journal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("journal.Anchor")));
            this.journal.AutoScroll = ((bool)(resources.GetObject("journal.AutoScroll")));
            this.journal.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("journal.AutoScrollMargin")));
            this.journal.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("journal.AutoScrollMinSize")));
            this.journal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("journal.BackgroundImage")));
            this.journal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("journal.Dock")));
            this.journal.Enabled = ((bool)(resources.GetObject("journal.Enabled")));
            this.journal.Font = ((System.Drawing.Font)(resources.GetObject("journal.Font")));
            this.journal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("journal.ImeMode")));
            this.journal.Location = ((System.Drawing.Point)(resources.GetObject("journal.Location")));
            this.journal.Name = "journal";
            this.journal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("journal.RightToLeft")));
            this.journal.Size = ((System.Drawing.Size)(resources.GetObject("journal.Size")));
            this.journal.TabIndex = ((int)(resources.GetObject("journal.TabIndex")));
            this.tTool.SetToolTip(this.journal, resources.GetString("journal.ToolTip"));
            this.journal.Visible = ((bool)(resources.GetObject("journal.Visible")));
            // 
            // panelCommercials
            // 
            this.panelCommercials.AccessibleDescription = resources.GetString("panelCommercials.AccessibleDescription");
            this.panelCommercials.AccessibleName = resources.GetString("panelCommercials.AccessibleName");
            this.panelCommercials.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelCommercials.Anchor")));
            this.panelCommercials.AutoScroll = ((bool)(resources.GetObject("panelCommercials.AutoScroll")));
            this.panelCommercials.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelCommercials.AutoScrollMargin")));
            this.panelCommercials.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelCommercials.AutoScrollMinSize")));
            this.panelCommercials.BackColor = System.Drawing.Color.White;
            this.panelCommercials.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelCommercials.BackgroundImage")));
            this.panelCommercials.Controls.Add(this.lblTPDescription);
            this.panelCommercials.Controls.Add(this.picLogo);
            this.panelCommercials.Controls.Add(this.picCommercial);
            this.panelCommercials.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelCommercials.Dock")));
            this.panelCommercials.Enabled = ((bool)(resources.GetObject("panelCommercials.Enabled")));
            this.panelCommercials.Font = ((System.Drawing.Font)(resources.GetObject("panelCommercials.Font")));
            this.panelCommercials.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelCommercials.ImeMode")));
            this.panelCommercials.Location = ((System.Drawing.Point)(resources.GetObject("panelCommercials.Location")));
            this.panelCommercials.Name = "panelCommercials";
            this.panelCommercials.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelCommercials.RightToLeft")));
            this.panelCommercials.Size = ((System.Drawing.Size)(resources.GetObject("panelCommercials.Size")));
            this.panelCommercials.TabIndex = ((int)(resources.GetObject("panelCommercials.TabIndex")));
            this.panelCommercials.Text = resources.GetString("panelCommercials.Text");
            this.tTool.SetToolTip(this.panelCommercials, resources.GetString("panelCommercials.ToolTip"));
            this.panelCommercials.Visible = ((bool)(resources.GetObject("panelCommercials.Visible")));
            // 
            // lblTPDescription
            // 
            this.lblTPDescription.AccessibleDescription = resources.GetString("lblTPDescription.AccessibleDescription");
            this.lblTPDescription.AccessibleName = resources.GetString("lblTPDescription.AccessibleName");
            this.lblTPDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTPDescription.Anchor")));
            this.lblTPDescription.AutoSize = ((bool)(resources.GetObject("lblTPDescription.AutoSize")));
            this.lblTPDescription.BackColor = System.Drawing.SystemColors.Control;
            this.lblTPDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTPDescription.Dock")));
            this.lblTPDescription.Enabled = ((bool)(resources.GetObject("lblTPDescription.Enabled")));
            this.lblTPDescription.Font = ((System.Drawing.Font)(resources.GetObject("lblTPDescription.Font")));
            this.lblTPDescription.Image = ((System.Drawing.Image)(resources.GetObject("lblTPDescription.Image")));
            this.lblTPDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTPDescription.ImageAlign")));
            this.lblTPDescription.ImageIndex = ((int)(resources.GetObject("lblTPDescription.ImageIndex")));
            this.lblTPDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTPDescription.ImeMode")));
            this.lblTPDescription.Location = ((System.Drawing.Point)(resources.GetObject("lblTPDescription.Location")));
            this.lblTPDescription.Name = "lblTPDescription";
            this.lblTPDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTPDescription.RightToLeft")));
            this.lblTPDescription.Size = ((System.Drawing.Size)(resources.GetObject("lblTPDescription.Size")));
            this.lblTPDescription.TabIndex = ((int)(resources.GetObject("lblTPDescription.TabIndex")));
            this.lblTPDescription.Text = resources.GetString("lblTPDescription.Text");
            this.lblTPDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTPDescription.TextAlign")));
            this.tTool.SetToolTip(this.lblTPDescription, resources.GetString("lblTPDescription.ToolTip"));
            this.lblTPDescription.Visible = ((bool)(resources.GetObject("lblTPDescription.Visible")));
            // 
            // picLogo
            // 
            this.picLogo.AccessibleDescription = resources.GetString("picLogo.AccessibleDescription");
            this.picLogo.AccessibleName = resources.GetString("picLogo.AccessibleName");
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picLogo.Anchor")));
            this.picLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLogo.BackgroundImage")));
            this.picLogo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picLogo.Dock")));
            this.picLogo.Enabled = ((bool)(resources.GetObject("picLogo.Enabled")));
            this.picLogo.Font = ((System.Drawing.Font)(resources.GetObject("picLogo.Font")));
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picLogo.ImeMode")));
            this.picLogo.Location = ((System.Drawing.Point)(resources.GetObject("picLogo.Location")));
            this.picLogo.Name = "picLogo";
            this.picLogo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picLogo.RightToLeft")));
            this.picLogo.Size = ((System.Drawing.Size)(resources.GetObject("picLogo.Size")));
            this.picLogo.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picLogo.SizeMode")));
            this.picLogo.TabIndex = ((int)(resources.GetObject("picLogo.TabIndex")));
            this.picLogo.TabStop = false;
            this.picLogo.Text = resources.GetString("picLogo.Text");
            this.tTool.SetToolTip(this.picLogo, resources.GetString("picLogo.ToolTip"));
            this.picLogo.Visible = ((bool)(resources.GetObject("picLogo.Visible")));
            // 
            // picCommercial
            // 
            this.picCommercial.AccessibleDescription = resources.GetString("picCommercial.AccessibleDescription");
            this.picCommercial.AccessibleName = resources.GetString("picCommercial.AccessibleName");
            this.picCommercial.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picCommercial.Anchor")));
            this.picCommercial.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picCommercial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCommercial.BackgroundImage")));
            this.picCommercial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCommercial.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picCommercial.Dock")));
            this.picCommercial.Enabled = ((bool)(resources.GetObject("picCommercial.Enabled")));
            this.picCommercial.Font = ((System.Drawing.Font)(resources.GetObject("picCommercial.Font")));
            this.picCommercial.Image = ((System.Drawing.Image)(resources.GetObject("picCommercial.Image")));
            this.picCommercial.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picCommercial.ImeMode")));
            this.picCommercial.Location = ((System.Drawing.Point)(resources.GetObject("picCommercial.Location")));
            this.picCommercial.Name = "picCommercial";
            this.picCommercial.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picCommercial.RightToLeft")));
            this.picCommercial.Size = ((System.Drawing.Size)(resources.GetObject("picCommercial.Size")));
            this.picCommercial.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picCommercial.SizeMode")));
            this.picCommercial.TabIndex = ((int)(resources.GetObject("picCommercial.TabIndex")));
            this.picCommercial.TabStop = false;
            this.picCommercial.Text = resources.GetString("picCommercial.Text");
            this.tTool.SetToolTip(this.picCommercial, resources.GetString("picCommercial.ToolTip"));
            this.picCommercial.Visible = ((bool)(resources.GetObject("picCommercial.Visible")));
            this.picCommercial.Click += new System.EventHandler(this.picCommercial_Click);
            // 
            // ilStats
            // 
            this.ilStats.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ilStats.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilStats.ImageSize")));
            this.ilStats.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilStats.ImageStream")));
            this.ilStats.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmUsermngt
            // 
            this.cmUsermngt.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.muAdduser,
            this.muEditUser,
            this.muDeleteUser});
            this.cmUsermngt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmUsermngt.RightToLeft")));
            // 
            // muAdduser
            // 
            this.muAdduser.Enabled = ((bool)(resources.GetObject("muAdduser.Enabled")));
            this.muAdduser.Index = 0;
            this.muAdduser.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muAdduser.Shortcut")));
            this.muAdduser.ShowShortcut = ((bool)(resources.GetObject("muAdduser.ShowShortcut")));
            this.muAdduser.Text = resources.GetString("muAdduser.Text");
            this.muAdduser.Visible = ((bool)(resources.GetObject("muAdduser.Visible")));
            this.muAdduser.Click += new System.EventHandler(this.muAdduser_Click);
            // 
            // muEditUser
            // 
            this.muEditUser.Enabled = ((bool)(resources.GetObject("muEditUser.Enabled")));
            this.muEditUser.Index = 1;
            this.muEditUser.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muEditUser.Shortcut")));
            this.muEditUser.ShowShortcut = ((bool)(resources.GetObject("muEditUser.ShowShortcut")));
            this.muEditUser.Text = resources.GetString("muEditUser.Text");
            this.muEditUser.Visible = ((bool)(resources.GetObject("muEditUser.Visible")));
            this.muEditUser.Click += new System.EventHandler(this.muEditUser_Click);
            // 
            // muDeleteUser
            // 
            this.muDeleteUser.Enabled = ((bool)(resources.GetObject("muDeleteUser.Enabled")));
            this.muDeleteUser.Index = 2;
            this.muDeleteUser.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muDeleteUser.Shortcut")));
            this.muDeleteUser.ShowShortcut = ((bool)(resources.GetObject("muDeleteUser.ShowShortcut")));
            this.muDeleteUser.Text = resources.GetString("muDeleteUser.Text");
            this.muDeleteUser.Visible = ((bool)(resources.GetObject("muDeleteUser.Visible")));
            this.muDeleteUser.Click += new System.EventHandler(this.muDeleteUser_Click);
            // 
            // cmTrainingPlan
            // 
            this.cmTrainingPlan.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemMoveTo,
            this.menuItemDisabled});
            this.cmTrainingPlan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmTrainingPlan.RightToLeft")));
            this.cmTrainingPlan.Popup += new System.EventHandler(this.cmTrainingPlan_Popup);
            // 
            // menuItemMoveTo
            // 
            this.menuItemMoveTo.Enabled = ((bool)(resources.GetObject("menuItemMoveTo.Enabled")));
            this.menuItemMoveTo.Index = 0;
            this.menuItemMoveTo.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            this.menuItemMoveTo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemMoveTo.Shortcut")));
            this.menuItemMoveTo.ShowShortcut = ((bool)(resources.GetObject("menuItemMoveTo.ShowShortcut")));
            this.menuItemMoveTo.Text = resources.GetString("menuItemMoveTo.Text");
            this.menuItemMoveTo.Visible = ((bool)(resources.GetObject("menuItemMoveTo.Visible")));
            this.menuItemMoveTo.Popup += new System.EventHandler(this.menuItemMoveTo_Popup);
            this.menuItemMoveTo.Click += new System.EventHandler(this.menuItemMoveTo_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
            this.menuItem1.Index = 0;
            this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
            this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
            this.menuItem1.Text = resources.GetString("menuItem1.Text");
            this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
            // 
            // menuItemDisabled
            // 
            this.menuItemDisabled.Enabled = ((bool)(resources.GetObject("menuItemDisabled.Enabled")));
            this.menuItemDisabled.Index = 1;
            this.menuItemDisabled.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDisabled.Shortcut")));
            this.menuItemDisabled.ShowShortcut = ((bool)(resources.GetObject("menuItemDisabled.ShowShortcut")));
            this.menuItemDisabled.Text = resources.GetString("menuItemDisabled.Text");
            this.menuItemDisabled.Visible = ((bool)(resources.GetObject("menuItemDisabled.Visible")));
            this.menuItemDisabled.Click += new System.EventHandler(this.menuItemDisabled_Click);
            // 
            // cmStats
            // 
            this.cmStats.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.muAddStats,
            this.muDefineInterval,
            this.muDefineGoal,
            this.muModifyStats,
            this.muRemoveStats});
            this.cmStats.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmStats.RightToLeft")));
            // 
            // muAddStats
            // 
            this.muAddStats.Enabled = ((bool)(resources.GetObject("muAddStats.Enabled")));
            this.muAddStats.Index = 0;
            this.muAddStats.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muAddStats.Shortcut")));
            this.muAddStats.ShowShortcut = ((bool)(resources.GetObject("muAddStats.ShowShortcut")));
            this.muAddStats.Text = resources.GetString("muAddStats.Text");
            this.muAddStats.Visible = ((bool)(resources.GetObject("muAddStats.Visible")));
            // 
            // muDefineInterval
            // 
            this.muDefineInterval.Enabled = ((bool)(resources.GetObject("muDefineInterval.Enabled")));
            this.muDefineInterval.Index = 1;
            this.muDefineInterval.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muDefineInterval.Shortcut")));
            this.muDefineInterval.ShowShortcut = ((bool)(resources.GetObject("muDefineInterval.ShowShortcut")));
            this.muDefineInterval.Text = resources.GetString("muDefineInterval.Text");
            this.muDefineInterval.Visible = ((bool)(resources.GetObject("muDefineInterval.Visible")));
            // 
            // muDefineGoal
            // 
            this.muDefineGoal.Enabled = ((bool)(resources.GetObject("muDefineGoal.Enabled")));
            this.muDefineGoal.Index = 2;
            this.muDefineGoal.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muDefineGoal.Shortcut")));
            this.muDefineGoal.ShowShortcut = ((bool)(resources.GetObject("muDefineGoal.ShowShortcut")));
            this.muDefineGoal.Text = resources.GetString("muDefineGoal.Text");
            this.muDefineGoal.Visible = ((bool)(resources.GetObject("muDefineGoal.Visible")));
            // 
            // muModifyStats
            // 
            this.muModifyStats.Enabled = ((bool)(resources.GetObject("muModifyStats.Enabled")));
            this.muModifyStats.Index = 3;
            this.muModifyStats.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muModifyStats.Shortcut")));
            this.muModifyStats.ShowShortcut = ((bool)(resources.GetObject("muModifyStats.ShowShortcut")));
            this.muModifyStats.Text = resources.GetString("muModifyStats.Text");
            this.muModifyStats.Visible = ((bool)(resources.GetObject("muModifyStats.Visible")));
            this.muModifyStats.Click += new System.EventHandler(this.muModifyStats_Click);
            // 
            // muRemoveStats
            // 
            this.muRemoveStats.Enabled = ((bool)(resources.GetObject("muRemoveStats.Enabled")));
            this.muRemoveStats.Index = 4;
            this.muRemoveStats.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muRemoveStats.Shortcut")));
            this.muRemoveStats.ShowShortcut = ((bool)(resources.GetObject("muRemoveStats.ShowShortcut")));
            this.muRemoveStats.Text = resources.GetString("muRemoveStats.Text");
            this.muRemoveStats.Visible = ((bool)(resources.GetObject("muRemoveStats.Visible")));
            // 
            // mnuOpenForm
            // 
            this.mnuOpenForm.Enabled = ((bool)(resources.GetObject("mnuOpenForm.Enabled")));
            this.mnuOpenForm.Index = -1;
            this.mnuOpenForm.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuOpenForm.Shortcut")));
            this.mnuOpenForm.ShowShortcut = ((bool)(resources.GetObject("mnuOpenForm.ShowShortcut")));
            this.mnuOpenForm.Text = resources.GetString("mnuOpenForm.Text");
            this.mnuOpenForm.Visible = ((bool)(resources.GetObject("mnuOpenForm.Visible")));
            this.mnuOpenForm.Click += new System.EventHandler(this.mnuOpenForm_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Enabled = ((bool)(resources.GetObject("mnuExit.Enabled")));
            this.mnuExit.Index = -1;
            this.mnuExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuExit.Shortcut")));
            this.mnuExit.ShowShortcut = ((bool)(resources.GetObject("mnuExit.ShowShortcut")));
            this.mnuExit.Text = resources.GetString("mnuExit.Text");
            this.mnuExit.Visible = ((bool)(resources.GetObject("mnuExit.Visible")));
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // imageListMenu
            // 
            this.imageListMenu.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageListMenu.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageListMenu.ImageSize")));
            this.imageListMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMenu.ImageStream")));
            this.imageListMenu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // openFileDlg
            // 
            this.openFileDlg.Filter = resources.GetString("openFileDlg.Filter");
            this.openFileDlg.Title = resources.GetString("openFileDlg.Title");
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFile,
            this.menuItem13,
            this.menuItem14,
            this.menuItem18,
            this.menuItem2});
            this.mainMenu1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu1.RightToLeft")));
            // 
            // menuItemFile
            // 
            this.menuItemFile.Enabled = ((bool)(resources.GetObject("menuItemFile.Enabled")));
            this.menuItemFile.Index = 0;
            this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemPrinterSetup,
            this.menuItemPreferences,
            this.menuItem11,
            this.menuItemImport,
            this.menuItemExport,
            this.menuItemSync,
            this.menuItem12,
            this.menuItemLogout,
            this.menuItemExit});
            this.menuItemFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFile.Shortcut")));
            this.menuItemFile.ShowShortcut = ((bool)(resources.GetObject("menuItemFile.ShowShortcut")));
            this.menuItemFile.Text = resources.GetString("menuItemFile.Text");
            this.menuItemFile.Visible = ((bool)(resources.GetObject("menuItemFile.Visible")));
            // 
            // menuItemPrinterSetup
            // 
            this.menuItemPrinterSetup.Enabled = ((bool)(resources.GetObject("menuItemPrinterSetup.Enabled")));
            this.menuItemPrinterSetup.Index = 0;
            this.menuItemPrinterSetup.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemPrinterSetup.Shortcut")));
            this.menuItemPrinterSetup.ShowShortcut = ((bool)(resources.GetObject("menuItemPrinterSetup.ShowShortcut")));
            this.menuItemPrinterSetup.Text = resources.GetString("menuItemPrinterSetup.Text");
            this.menuItemPrinterSetup.Visible = ((bool)(resources.GetObject("menuItemPrinterSetup.Visible")));
            this.menuItemPrinterSetup.Click += new System.EventHandler(this.menuItemPrinterSetup_Click);
            // 
            // menuItemPreferences
            // 
            this.menuItemPreferences.Enabled = ((bool)(resources.GetObject("menuItemPreferences.Enabled")));
            this.menuItemPreferences.Index = 1;
            this.menuItemPreferences.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemPreferences.Shortcut")));
            this.menuItemPreferences.ShowShortcut = ((bool)(resources.GetObject("menuItemPreferences.ShowShortcut")));
            this.menuItemPreferences.Text = resources.GetString("menuItemPreferences.Text");
            this.menuItemPreferences.Visible = ((bool)(resources.GetObject("menuItemPreferences.Visible")));
            this.menuItemPreferences.Click += new System.EventHandler(this.menuItemPreferences_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Enabled = ((bool)(resources.GetObject("menuItem11.Enabled")));
            this.menuItem11.Index = 2;
            this.menuItem11.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem11.Shortcut")));
            this.menuItem11.ShowShortcut = ((bool)(resources.GetObject("menuItem11.ShowShortcut")));
            this.menuItem11.Text = resources.GetString("menuItem11.Text");
            this.menuItem11.Visible = ((bool)(resources.GetObject("menuItem11.Visible")));
            // 
            // menuItemImport
            // 
            this.menuItemImport.Enabled = ((bool)(resources.GetObject("menuItemImport.Enabled")));
            this.menuItemImport.Index = 3;
            this.menuItemImport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemImport.Shortcut")));
            this.menuItemImport.ShowShortcut = ((bool)(resources.GetObject("menuItemImport.ShowShortcut")));
            this.menuItemImport.Text = resources.GetString("menuItemImport.Text");
            this.menuItemImport.Visible = ((bool)(resources.GetObject("menuItemImport.Visible")));
            this.menuItemImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // menuItemExport
            // 
            this.menuItemExport.Enabled = ((bool)(resources.GetObject("menuItemExport.Enabled")));
            this.menuItemExport.Index = 4;
            this.menuItemExport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemExport.Shortcut")));
            this.menuItemExport.ShowShortcut = ((bool)(resources.GetObject("menuItemExport.ShowShortcut")));
            this.menuItemExport.Text = resources.GetString("menuItemExport.Text");
            this.menuItemExport.Visible = ((bool)(resources.GetObject("menuItemExport.Visible")));
            this.menuItemExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // menuItemSync
            // 
            this.menuItemSync.Index = 5;
            this.menuItemSync.Text = resources.GetString("menuItemSync.Text");
            this.menuItemSync.Click += new System.EventHandler(this.btnSyncNow_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Enabled = ((bool)(resources.GetObject("menuItem12.Enabled")));
            this.menuItem12.Index = 6;
            this.menuItem12.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem12.Shortcut")));
            this.menuItem12.ShowShortcut = ((bool)(resources.GetObject("menuItem12.ShowShortcut")));
            this.menuItem12.Text = resources.GetString("menuItem12.Text");
            this.menuItem12.Visible = ((bool)(resources.GetObject("menuItem12.Visible")));
            // 
            // menuItemLogout
            // 
            this.menuItemLogout.Enabled = ((bool)(resources.GetObject("menuItemLogout.Enabled")));
            this.menuItemLogout.Index = 7;
            this.menuItemLogout.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemLogout.Shortcut")));
            this.menuItemLogout.ShowShortcut = ((bool)(resources.GetObject("menuItemLogout.ShowShortcut")));
            this.menuItemLogout.Text = resources.GetString("menuItemLogout.Text");
            this.menuItemLogout.Visible = ((bool)(resources.GetObject("menuItemLogout.Visible")));
            this.menuItemLogout.Click += new System.EventHandler(this.menuItemLogout_Click);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Enabled = ((bool)(resources.GetObject("menuItemExit.Enabled")));
            this.menuItemExit.Index = 8;
            this.menuItemExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemExit.Shortcut")));
            this.menuItemExit.ShowShortcut = ((bool)(resources.GetObject("menuItemExit.ShowShortcut")));
            this.menuItemExit.Text = resources.GetString("menuItemExit.Text");
            this.menuItemExit.Visible = ((bool)(resources.GetObject("menuItemExit.Visible")));
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Enabled = ((bool)(resources.GetObject("menuItem13.Enabled")));
            this.menuItem13.Index = 1;
            this.menuItem13.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemBToday,
            this.menuItemBCalendar,
            this.menuItemBResults,
            this.menuItemBTPs,
            this.menuItemBBlogs,
            this.menuItemBNews});
            this.menuItem13.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem13.Shortcut")));
            this.menuItem13.ShowShortcut = ((bool)(resources.GetObject("menuItem13.ShowShortcut")));
            this.menuItem13.Text = resources.GetString("menuItem13.Text");
            this.menuItem13.Visible = ((bool)(resources.GetObject("menuItem13.Visible")));
            // 
            // menuItemBToday
            // 
            this.menuItemBToday.Enabled = ((bool)(resources.GetObject("menuItemBToday.Enabled")));
            this.menuItemBToday.Index = 0;
            this.menuItemBToday.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemBToday.Shortcut")));
            this.menuItemBToday.ShowShortcut = ((bool)(resources.GetObject("menuItemBToday.ShowShortcut")));
            this.menuItemBToday.Text = resources.GetString("menuItemBToday.Text");
            this.menuItemBToday.Visible = ((bool)(resources.GetObject("menuItemBToday.Visible")));
            this.menuItemBToday.Click += new System.EventHandler(this.menuItemBToday_Click);
            // 
            // menuItemBCalendar
            // 
            this.menuItemBCalendar.Enabled = ((bool)(resources.GetObject("menuItemBCalendar.Enabled")));
            this.menuItemBCalendar.Index = 1;
            this.menuItemBCalendar.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemBCalendar.Shortcut")));
            this.menuItemBCalendar.ShowShortcut = ((bool)(resources.GetObject("menuItemBCalendar.ShowShortcut")));
            this.menuItemBCalendar.Text = resources.GetString("menuItemBCalendar.Text");
            this.menuItemBCalendar.Visible = ((bool)(resources.GetObject("menuItemBCalendar.Visible")));
            this.menuItemBCalendar.Click += new System.EventHandler(this.menuItemBCalendar_Click);
            // 
            // menuItemBResults
            // 
            this.menuItemBResults.Enabled = ((bool)(resources.GetObject("menuItemBResults.Enabled")));
            this.menuItemBResults.Index = 2;
            this.menuItemBResults.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemBResults.Shortcut")));
            this.menuItemBResults.ShowShortcut = ((bool)(resources.GetObject("menuItemBResults.ShowShortcut")));
            this.menuItemBResults.Text = resources.GetString("menuItemBResults.Text");
            this.menuItemBResults.Visible = ((bool)(resources.GetObject("menuItemBResults.Visible")));
            this.menuItemBResults.Click += new System.EventHandler(this.menuItemBResults_Click);
            // 
            // menuItemBTPs
            // 
            this.menuItemBTPs.Enabled = ((bool)(resources.GetObject("menuItemBTPs.Enabled")));
            this.menuItemBTPs.Index = 3;
            this.menuItemBTPs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemBTPs.Shortcut")));
            this.menuItemBTPs.ShowShortcut = ((bool)(resources.GetObject("menuItemBTPs.ShowShortcut")));
            this.menuItemBTPs.Text = resources.GetString("menuItemBTPs.Text");
            this.menuItemBTPs.Visible = ((bool)(resources.GetObject("menuItemBTPs.Visible")));
            this.menuItemBTPs.Click += new System.EventHandler(this.menuItemBTPs_Click);
            // 
            // menuItemBBlogs
            // 
            this.menuItemBBlogs.Enabled = ((bool)(resources.GetObject("menuItemBBlogs.Enabled")));
            this.menuItemBBlogs.Index = 4;
            this.menuItemBBlogs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemBBlogs.Shortcut")));
            this.menuItemBBlogs.ShowShortcut = ((bool)(resources.GetObject("menuItemBBlogs.ShowShortcut")));
            this.menuItemBBlogs.Text = resources.GetString("menuItemBBlogs.Text");
            this.menuItemBBlogs.Visible = ((bool)(resources.GetObject("menuItemBBlogs.Visible")));
            this.menuItemBBlogs.Click += new System.EventHandler(this.menuItemBBlogs_Click);
            // 
            // menuItemBNews
            // 
            this.menuItemBNews.Enabled = ((bool)(resources.GetObject("menuItemBNews.Enabled")));
            this.menuItemBNews.Index = 5;
            this.menuItemBNews.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemBNews.Shortcut")));
            this.menuItemBNews.ShowShortcut = ((bool)(resources.GetObject("menuItemBNews.ShowShortcut")));
            this.menuItemBNews.Text = resources.GetString("menuItemBNews.Text");
            this.menuItemBNews.Visible = ((bool)(resources.GetObject("menuItemBNews.Visible")));
            this.menuItemBNews.Click += new System.EventHandler(this.menuItemBNews_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Enabled = ((bool)(resources.GetObject("menuItem14.Enabled")));
            this.menuItem14.Index = 2;
            this.menuItem14.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemInsBodym,
            this.menuItemInsCal,
            this.menuItemInsRes,
            this.menuItemInsGoal,
            this.menuItemInsNote,
            this.menuItemInsPict});
            this.menuItem14.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem14.Shortcut")));
            this.menuItem14.ShowShortcut = ((bool)(resources.GetObject("menuItem14.ShowShortcut")));
            this.menuItem14.Text = resources.GetString("menuItem14.Text");
            this.menuItem14.Visible = ((bool)(resources.GetObject("menuItem14.Visible")));
            // 
            // menuItemInsBodym
            // 
            this.menuItemInsBodym.Enabled = ((bool)(resources.GetObject("menuItemInsBodym.Enabled")));
            this.menuItemInsBodym.Index = 0;
            this.menuItemInsBodym.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemInsBodym.Shortcut")));
            this.menuItemInsBodym.ShowShortcut = ((bool)(resources.GetObject("menuItemInsBodym.ShowShortcut")));
            this.menuItemInsBodym.Text = resources.GetString("menuItemInsBodym.Text");
            this.menuItemInsBodym.Visible = ((bool)(resources.GetObject("menuItemInsBodym.Visible")));
            this.menuItemInsBodym.Click += new System.EventHandler(this.menuItemInsBodym_Click);
            // 
            // menuItemInsCal
            // 
            this.menuItemInsCal.Enabled = ((bool)(resources.GetObject("menuItemInsCal.Enabled")));
            this.menuItemInsCal.Index = 1;
            this.menuItemInsCal.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemInsCal.Shortcut")));
            this.menuItemInsCal.ShowShortcut = ((bool)(resources.GetObject("menuItemInsCal.ShowShortcut")));
            this.menuItemInsCal.Text = resources.GetString("menuItemInsCal.Text");
            this.menuItemInsCal.Visible = ((bool)(resources.GetObject("menuItemInsCal.Visible")));
            this.menuItemInsCal.Click += new System.EventHandler(this.menuItemInsCal_Click);
            // 
            // menuItemInsRes
            // 
            this.menuItemInsRes.Enabled = ((bool)(resources.GetObject("menuItemInsRes.Enabled")));
            this.menuItemInsRes.Index = 2;
            this.menuItemInsRes.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3});
            this.menuItemInsRes.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemInsRes.Shortcut")));
            this.menuItemInsRes.ShowShortcut = ((bool)(resources.GetObject("menuItemInsRes.ShowShortcut")));
            this.menuItemInsRes.Text = resources.GetString("menuItemInsRes.Text");
            this.menuItemInsRes.Visible = ((bool)(resources.GetObject("menuItemInsRes.Visible")));
            this.menuItemInsRes.Click += new System.EventHandler(this.menuItemInsRes_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
            this.menuItem3.Index = 0;
            this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
            this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
            this.menuItem3.Text = resources.GetString("menuItem3.Text");
            this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItemInsGoal
            // 
            this.menuItemInsGoal.Enabled = ((bool)(resources.GetObject("menuItemInsGoal.Enabled")));
            this.menuItemInsGoal.Index = 3;
            this.menuItemInsGoal.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemInsGoal.Shortcut")));
            this.menuItemInsGoal.ShowShortcut = ((bool)(resources.GetObject("menuItemInsGoal.ShowShortcut")));
            this.menuItemInsGoal.Text = resources.GetString("menuItemInsGoal.Text");
            this.menuItemInsGoal.Visible = ((bool)(resources.GetObject("menuItemInsGoal.Visible")));
            this.menuItemInsGoal.Click += new System.EventHandler(this.menuItemInsGoal_Click);
            // 
            // menuItemInsNote
            // 
            this.menuItemInsNote.Enabled = ((bool)(resources.GetObject("menuItemInsNote.Enabled")));
            this.menuItemInsNote.Index = 4;
            this.menuItemInsNote.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemInsNote.Shortcut")));
            this.menuItemInsNote.ShowShortcut = ((bool)(resources.GetObject("menuItemInsNote.ShowShortcut")));
            this.menuItemInsNote.Text = resources.GetString("menuItemInsNote.Text");
            this.menuItemInsNote.Visible = ((bool)(resources.GetObject("menuItemInsNote.Visible")));
            this.menuItemInsNote.Click += new System.EventHandler(this.menuItemInsNote_Click);
            // 
            // menuItemInsPict
            // 
            this.menuItemInsPict.Enabled = ((bool)(resources.GetObject("menuItemInsPict.Enabled")));
            this.menuItemInsPict.Index = 5;
            this.menuItemInsPict.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemInsPict.Shortcut")));
            this.menuItemInsPict.ShowShortcut = ((bool)(resources.GetObject("menuItemInsPict.ShowShortcut")));
            this.menuItemInsPict.Text = resources.GetString("menuItemInsPict.Text");
            this.menuItemInsPict.Visible = ((bool)(resources.GetObject("menuItemInsPict.Visible")));
            this.menuItemInsPict.Click += new System.EventHandler(this.menuItemInsPict_Click);
            // 
            // menuItem18
            // 
            this.menuItem18.Enabled = ((bool)(resources.GetObject("menuItem18.Enabled")));
            this.menuItem18.Index = 3;
            this.menuItem18.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemWTPs,
            this.menuItemWBlogs,
            this.menuItemWShop});
            this.menuItem18.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem18.Shortcut")));
            this.menuItem18.ShowShortcut = ((bool)(resources.GetObject("menuItem18.ShowShortcut")));
            this.menuItem18.Text = resources.GetString("menuItem18.Text");
            this.menuItem18.Visible = ((bool)(resources.GetObject("menuItem18.Visible")));
            // 
            // menuItemWTPs
            // 
            this.menuItemWTPs.Enabled = ((bool)(resources.GetObject("menuItemWTPs.Enabled")));
            this.menuItemWTPs.Index = 0;
            this.menuItemWTPs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemWTPs.Shortcut")));
            this.menuItemWTPs.ShowShortcut = ((bool)(resources.GetObject("menuItemWTPs.ShowShortcut")));
            this.menuItemWTPs.Text = resources.GetString("menuItemWTPs.Text");
            this.menuItemWTPs.Visible = ((bool)(resources.GetObject("menuItemWTPs.Visible")));
            this.menuItemWTPs.Click += new System.EventHandler(this.menuItemWTPs_Click);
            // 
            // menuItemWBlogs
            // 
            this.menuItemWBlogs.Enabled = ((bool)(resources.GetObject("menuItemWBlogs.Enabled")));
            this.menuItemWBlogs.Index = 1;
            this.menuItemWBlogs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemWBlogs.Shortcut")));
            this.menuItemWBlogs.ShowShortcut = ((bool)(resources.GetObject("menuItemWBlogs.ShowShortcut")));
            this.menuItemWBlogs.Text = resources.GetString("menuItemWBlogs.Text");
            this.menuItemWBlogs.Visible = ((bool)(resources.GetObject("menuItemWBlogs.Visible")));
            this.menuItemWBlogs.Click += new System.EventHandler(this.menuItemWBlogs_Click);
            // 
            // menuItemWShop
            // 
            this.menuItemWShop.Enabled = ((bool)(resources.GetObject("menuItemWShop.Enabled")));
            this.menuItemWShop.Index = 2;
            this.menuItemWShop.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemWShop.Shortcut")));
            this.menuItemWShop.ShowShortcut = ((bool)(resources.GetObject("menuItemWShop.ShowShortcut")));
            this.menuItemWShop.Text = resources.GetString("menuItemWShop.Text");
            this.menuItemWShop.Visible = ((bool)(resources.GetObject("menuItemWShop.Visible")));
            this.menuItemWShop.Click += new System.EventHandler(this.menuItemWShop_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
            this.menuItem2.Index = 4;
            this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemHSP,
            this.menuItemHAbout});
            this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
            this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
            this.menuItem2.Text = resources.GetString("menuItem2.Text");
            this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
            // 
            // menuItemHSP
            // 
            this.menuItemHSP.Enabled = ((bool)(resources.GetObject("menuItemHSP.Enabled")));
            this.menuItemHSP.Index = 0;
            this.menuItemHSP.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemHSP.Shortcut")));
            this.menuItemHSP.ShowShortcut = ((bool)(resources.GetObject("menuItemHSP.ShowShortcut")));
            this.menuItemHSP.Text = resources.GetString("menuItemHSP.Text");
            this.menuItemHSP.Visible = ((bool)(resources.GetObject("menuItemHSP.Visible")));
            this.menuItemHSP.Click += new System.EventHandler(this.menuItemHSP_Click);
            // 
            // menuItemHAbout
            // 
            this.menuItemHAbout.Enabled = ((bool)(resources.GetObject("menuItemHAbout.Enabled")));
            this.menuItemHAbout.Index = 1;
            this.menuItemHAbout.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemHAbout.Shortcut")));
            this.menuItemHAbout.ShowShortcut = ((bool)(resources.GetObject("menuItemHAbout.ShowShortcut")));
            this.menuItemHAbout.Text = resources.GetString("menuItemHAbout.Text");
            this.menuItemHAbout.Visible = ((bool)(resources.GetObject("menuItemHAbout.Visible")));
            this.menuItemHAbout.Click += new System.EventHandler(this.menuItemHAbout_Click);
            // 
            // om
            // 
            this.om.ImageList = this.imageListMenu;
            // 
            // saveFileDlg
            // 
            this.saveFileDlg.Filter = resources.GetString("saveFileDlg.Filter");
            this.saveFileDlg.Title = resources.GetString("saveFileDlg.Title");
            // 
            // AppForm
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AllowDrop = true;
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.panelDown);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.Menu = this.mainMenu1;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "AppForm";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.tTool.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AppForm_Closing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.AppForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.AppForm_DragEnter);
            this.panelDown.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.panelTP.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.panelNews.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.panelCommercials.ResumeLayout(false);
            this.ResumeLayout(false);

		}

	}

}
