/*
 * Declares the fields of the application's main Windows Forms window: two sets of index constants,
 * state flags, manager objects, background thread slots, and the toolbar, menus, tab pages and
 * page controls that make up the interface. The constructor only calls InitializeComponent, so
 * each control field stays null until that call returns. Dispose releases the component container
 * before handing off to the base Form. Several fields are public, so other code can reach the
 * toolbar, the training plan panel and some pages directly.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using CoachLib;
using myCoach.pages;
using myCoach.myCoachBlogService;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace myCoach
{
	/// <summary>
	/// Summary description for AppForm.
	/// </summary>
	public partial class AppForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Six distinct indices, 0 through 5, one per named slot; a second, shorter set with its
		/// own numbering follows.
		/// </summary>
		private const int LS_CAT = 0;
		private const int LS_DATE = 1;
		private const int LS_VALUE = 2;
		private const int LS_ENDDATE = 3;
		private const int LS_NOTES = 4;
		private const int LS_ID = 5;

		/// <summary>
		/// This set reuses the numbers 0 to 3 independently of the set above: LS_J_VALUE is 1 while
		/// LS_VALUE is 2, and LS_J_NOTES is 2 while LS_NOTES is 4. A constant from one set
		/// therefore cannot stand in for its namesake from the other.
		/// </summary>
		private const int LS_J_CAT = 0;
		private const int LS_J_VALUE = 1;
		private const int LS_J_NOTES = 2;
		private const int LS_J_ID = 3;
			
		private bool m_statsF = false;
		private bool m_comboInitF=false;
		/// <summary>
		/// Starts null and is not assigned in this code, so any use of it needs a null check.
		/// </summary>
		private Synchronization syn = null;
		private CommercialsManager cman = new CommercialsManager();
		/// <summary>
		/// Both managers come from GetInstance rather than new, unlike cman above, which gets its
		/// own CommercialsManager each time a form is built.
		/// </summary>
		private CoachManager coaman = CoachManager.GetInstance();
		private UsersettingsManager usman=UsersettingsManager.GetInstance();
		
		private bool m_stopping = false;
		private ArrayList trainingMenuitems = new ArrayList();

		private System.Windows.Forms.Panel panelDown;
		private System.Windows.Forms.Panel panelCommercials;
		private System.Windows.Forms.ToolTip tTool;
		private System.Windows.Forms.ContextMenu cmStats;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem muAddStats;
		private System.Windows.Forms.MenuItem muRemoveStats;
		public System.Windows.Forms.Panel panelTP;
			
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.ContextMenu cmTrainingPlan;
		private System.Windows.Forms.ImageList ilToolbar;
		public System.Windows.Forms.ToolBar tbMain;
		private System.Windows.Forms.ToolBarButton tbTraining;
		private System.Windows.Forms.ToolBarButton tbPlan;
		private System.Windows.Forms.ToolBarButton tbStats;
		private System.Windows.Forms.ToolBarButton tbPrint;
		private System.Windows.Forms.ToolBarButton tbCalorie;
		private System.Windows.Forms.ToolBarButton tbUpdate;
		private System.Windows.Forms.MenuItem muModifyStats;
		private System.Windows.Forms.ToolBarButton tbSep1;
		private Globalize gb = Globalize.GetInstance();
		private System.Windows.Forms.MenuItem menuItemMoveTo;
		private System.Windows.Forms.MenuItem menuItemDisabled;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.PictureBox picCommercial;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.ToolBarButton toolBarButtonAbout;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.MenuItem mnuOpenForm;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.PictureBox picLogo;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.ContextMenu cmUsermngt;
		private System.Windows.Forms.MenuItem muAdduser;
		private System.Windows.Forms.MenuItem muEditUser;
		private System.Windows.Forms.MenuItem muDeleteUser;
		private System.Windows.Forms.Label lblTPDescription;
		private System.Windows.Forms.ImageList ilStats;
		private System.Windows.Forms.MenuItem muDefineGoal;
		private System.Windows.Forms.MenuItem muDefineInterval;
		private System.Windows.Forms.OpenFileDialog openFileDlg;
		private System.Windows.Forms.TabPage tabPage11;
		private System.Windows.Forms.Panel panelNews;
		/// <summary>
		/// The three thread fields start null and no thread is created here, so each must be
		/// checked for null before it is joined or aborted.
		/// </summary>
		private System.Threading.Thread cmthread = null;
		private System.Threading.Thread cmthreadBa = null;
		private System.Windows.Forms.ToolBarButton tbMainNews;
		private System.Windows.Forms.ToolBarButton tbSportsBlog;
		private System.Threading.Thread cmthread2 = null;
		private System.Windows.Forms.TabPage tabPage13;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Windows.Forms.Panel panelBack;
		private System.Collections.ArrayList menuTrainingItems = new System.Collections.ArrayList();
		private vbAccelerator.Components.ListBarControl.ListBar lmenu;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemPrinterSetup;
		private System.Windows.Forms.MenuItem menuItemPreferences;
		private System.Windows.Forms.MenuItem menuItemImport;
		private System.Windows.Forms.MenuItem menuItemExport;
		private System.Windows.Forms.MenuItem menuItemSync;
		private System.Windows.Forms.MenuItem menuItemLogout;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.MenuItem menuItemInsRes;
		private System.Windows.Forms.MenuItem menuItemInsGoal;
		private System.Windows.Forms.MenuItem menuItemInsNote;
		private System.Windows.Forms.MenuItem menuItemInsPict;
		private System.Windows.Forms.MenuItem menuItemInsBodym;
		private System.Windows.Forms.MenuItem menuItemWTPs;
		private System.Windows.Forms.MenuItem menuItemWShop;
		private System.Windows.Forms.MenuItem menuItemWBlogs;
		private System.Windows.Forms.MenuItem menuItemInsCal;
		private System.Windows.Forms.ImageList imageListMenu;
		private Dev4Arabs.OfficeMenus om;

		/// <summary>
		/// Built by a field initializer, so a blogSrv instance exists as soon as the form is
		/// constructed, before the constructor body and InitializeComponent run.
		/// </summary>
		private myCoach.myCoachBlogService.blogSrv bs = new myCoach.myCoachBlogService.blogSrv();
		private MenuItem menuItemHSP;
		private pages.RssReader rssReader;
		private MenuItem menuItemHAbout;
		private pages.About about;
		private MenuItem menuItemBCalendar;
		private MenuItem menuItemBTPs;
		private MenuItem menuItemBBlogs;
		private MenuItem menuItemBNews;
		private MenuItem menuItemBResults;
		private ImageList ilBar;
		private SaveFileDialog saveFileDlg;
		private TabPage tabPage8;
		private TabPage tabPage10;
		public pages.Exercises exercises;
		private pages.Conf conf;
		public pages.Plans plans;
		private pages.calendar calendar;
		public pages.Blog blog;
		private pages.PlanEdit planEdit;
		private pages.Printing printing;
		private pages.Body body;
		private TabPage tabPage4;
		private pages.Today today;
		private MenuItem menuItemBToday;
		private TabPage tabPage12;
		public pages.Journal journal;
		public pages.Graph zgraph;
		private MenuItem menuItem3;
		/// <summary>
		/// Stays null unless a caller assigns it; the constructor never sets it.
		/// </summary>
		public string[] args = null;
		private PictureBox picCommercialBanner;
		
		


		/// <summary>
		/// Field initializers run first (the managers, the lists and blogSrv), then
		/// InitializeComponent; control fields are null until it returns.
		/// </summary>
		public AppForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true on an explicit Dispose call and false when called from the
			// finalizer. Only in the first case may other managed objects such as the component
			// container be touched, since during finalization they may already be finalized.
			if( disposing )
			{
				// components can be null when no component needed a container, so it is checked
				// before use.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Called in both cases and after the container is released, so the base Form still
			// frees its own window handle and child controls.
			base.Dispose( disposing );
		}


	}
}
