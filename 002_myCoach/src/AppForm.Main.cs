/*
 * Runs the application's main window and the navigation between its views. Main creates the form
 * and runs the message loop, and Form1_Load then links every child view back to this form, builds
 * the menus, runs the user wizard and login, restores the saved window size and the last training
 * plan, imports any command-line files and starts the background work. A view is shown by calling
 * clearMainFrame, which moves every view back to its own hidden tab page, and then moving one view
 * into panelTP. Three worker threads loop until m_stopping is set and change controls only through
 * Invoke. shutdown, run on closing, stops those threads, publishes and saves user data, and writes
 * the current plan if it has changed.
 */
namespace myCoach {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Threading;
   
	public partial class AppForm: Form {
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for drag and drop, the clipboard and the
		/// common dialogs.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Any exception that reaches this point is shown as a message box, and Main then
			// returns, which ends the process.
			try {
				Globalize gb = Globalize.GetInstance();				
				AppForm app = new AppForm();
				// Form1_Load imports each of these arguments as a training plan file.
				app.args = args;
				// Blocks until the form closes, and AppForm_Closing runs shutdown before that
				// happens.
				Application.Run(app);			
			} catch (Exception e) {
				MessageBox.Show(e.Message);
			}		
		}

		/// <summary>
		/// Gives menu items their icons by image index, and the same index can serve two items: 3
		/// is used for both Browse and Insert Calendar, 12 for both Results items. It then builds
		/// the side list bar with two groups, seven main items and four shortcuts. Each item takes
		/// a localized caption from gb, an icon index and a key string.
		/// </summary>
		void SetGraphicalMenu()
		{
			//File
			om.AddPicture(menuItemPrinterSetup, 18);
			om.AddPicture(menuItemImport, 0);
			om.AddPicture(menuItemExport, 1);
			om.AddPicture(menuItemLogout, 4);
			om.AddPicture(menuItemExit, 5);

			//Browse
			om.AddPicture(menuItemBBlogs, 21);
			om.AddPicture(menuItemBCalendar, 3);
			om.AddPicture(menuItemBNews, 17);
			om.AddPicture(menuItemBToday, 23);
			om.AddPicture(menuItemBResults, 12);
			om.AddPicture(menuItemBTPs, 14);

			//Insert
			om.AddPicture(menuItemInsBodym, 20);
			om.AddPicture(menuItemInsCal, 3);
			om.AddPicture(menuItemInsGoal, 22);
			om.AddPicture(menuItemInsNote, 13);
			om.AddPicture(menuItemInsPict, 19);
			om.AddPicture(menuItemInsRes, 12);

			//Web
			om.AddPicture(menuItemWBlogs, 21);
			om.AddPicture(menuItemWShop, 11);
			om.AddPicture(menuItemWTPs, 14);

			//Help	
			om.AddPicture(menuItemHAbout, 7);
			om.AddPicture(menuItemHSP, 6);

			// Runs only after every AddPicture call above.
			om.Start(this);		
		
			vbAccelerator.Components.ListBarControl.ListBarItem []lbi =
				new vbAccelerator.Components.ListBarControl.ListBarItem[7];
			lbi[0] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("today"),8, "","","today");		
			lbi[1] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("calendar"),1, "","","calendar");
			lbi[2] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("results"),5, "","","results");
			lbi[3] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("exercises"),6, "","","exercises");		
			lbi[4] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("plans"),2, "","","plans");
			lbi[5] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("news"),7, "","","news");
			lbi[6] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("blog"),0, "","","blog");
			
			vbAccelerator.Components.ListBarControl.ListBarItem []lbi2 = 
				new vbAccelerator.Components.ListBarControl.ListBarItem[4];		
			lbi2[0] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("wwwplans"),2, "","","wwwplans");
			lbi2[1] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("wwwblogs"),0, "","","wwwblogs");
			lbi2[2] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("wwwsp.com"),5, "","","wwwsp.com");		
			lbi2[3] = new vbAccelerator.Components.ListBarControl.ListBarItem(
			gb.GetString("wwwshop"),3, "","","wwwshop");
	
			// The first group's title is the literal "myCoach", while the second group's title
			// comes from the "Shortcuts" resource.
			lmenu.Groups.Add(new vbAccelerator.Components.ListBarControl.ListBarGroup("myCoach", lbi));
			lmenu.Groups.Add(new vbAccelerator.Components.ListBarControl.ListBarGroup(gb.GetString("Shortcuts"), lbi2));
			lmenu.BackColor = Color.FromArgb(240, 240, 240);
		}

		/// <summary>
		/// Every show method follows the same pattern: clearMainFrame hides all views, then the
		/// chosen view is moved into panelTP.
		/// </summary>
		public void showAbout()
		{
			clearMainFrame();
			about.Parent = panelTP;
		}

		/// <summary>
		/// An empty LoginName means no blog account is set up, so the wizard runs instead of the
		/// blog page. If the wizard returns OK, the exercises view is shown and the publishing
		/// controls are enabled.
		/// </summary>
		public void showBlog()
		{
			if (usman.US.LoginName == "") {
				exercises.Parent = panelTP;

				BlogWizard bw = new BlogWizard();
				bw.mainForm = this;
				bw.gb = gb;
				if (bw.ShowDialog(this) == DialogResult.OK) {
					clearMainFrame();
					exercises.Parent = panelTP;					
					PublishControlsVisibility(true);
				}		
			}
			else {
				clearMainFrame();
				blog.Parent = panelTP;
				blog.ShowBlogPage();
			}
		}
		
		public void showBody()
		{
			clearMainFrame();
			body.Parent = panelTP;
		}

		public void showCalendar()
		{
			clearMainFrame();
			calendar.Parent = panelTP;
			// The calendar is refreshed after it has been moved into view.
			calendar.refreshCalendar();		
		}

		public void showConfig()
		{
			clearMainFrame();
			// The language combo is filled only once, and m_comboInitF guards against adding the
			// languages twice.
			if (!m_comboInitF) initCombos();
			conf.Parent = panelTP;
		}

		public void showExercises()
		{
			clearMainFrame();
			exercises.Parent = panelTP;
		}

		public void showGraph()
		{
			clearMainFrame();	
			zgraph.Parent = panelTP;
		}
		
		public void showJournal()
		{
			clearMainFrame();		
			// Categories are reloaded before the view is redrawn.
			journal.RefreshCategories();
			journal.RefreshView();
			journal.Parent = panelTP;
		}

		public void showEdit()
		{
			clearMainFrame();
			planEdit.Parent = panelTP;	
		}

		public void showPlans()
		{
			clearMainFrame();
			plans.Parent = panelTP;
		}

		public void showPrinting()
		{
			clearMainFrame();
			printing.Parent = panelTP;					
		}

		public void showNews()
		{
			clearMainFrame();
			rssReader.showNews();
			rssReader.Parent = panelTP;
		}

		public void showToday()
		{
			clearMainFrame();
			today.refreshCalendar();
			today.showNews();
			today.Parent = panelTP;
		}
		
		private void Form1_Load(object sender, EventArgs e)
		{
			// When gb.shutdownCommand is set, the form closes before any setup runs.
			if (gb.shutdownCommand) Close();
			else {
				splash screen = new splash();
				screen.Show();
                
				// Every child view gets its reference to this form before any view is shown or any
				// menu is built.
				blog.handlingForm = this;
				rssReader.MainForm = this;
				calendar.mainForm = this;
				today.mainForm = this;
				body.mainForm = this;
				planEdit.mainForm = this;
				exercises.mainForm = this;
				// The exercise list uses cmTrainingPlan, whose popup and item handlers are defined
				// below.
				exercises.lstTrainingItems.ContextMenu = cmTrainingPlan;
				journal.mainForm = this;
				plans.mainForm = this;
				printing.mainForm = this;
				SetGraphicalMenu();				
				showToday();
				
				// figure out if any login info has been initialized, if not launch
				// the login wizard

				string directory = Application.StartupPath + "\\Users";
				// The wizard runs only when the Users folder is missing or has no subfolders.
				// Loose files in that folder do not count as users.
				bool launchUserWizard = true;
				if (System.IO.Directory.Exists(directory)) {
					string[] users = System.IO.Directory.GetDirectories(directory);
					if (users.Length > 0) launchUserWizard = false;
				}

				if (launchUserWizard) {
					UserWizard uw = new UserWizard();
					// The wizard's result is ignored, and the login dialog follows in either case.
					uw.ShowDialog(this);
				}

				// now launch the login form to figure out the current user
				Login lf = new Login(cmUsermngt);
				// Application.Exit still lets the rest of this method run, so a cancelled login
				// returns here and none of the setup below runs.
				if (lf.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel) { Application.Exit(); return; }

				// connect to the plugins on the correct way
				try {
					// If GetInstance fails, syn stays null, and each later use of syn checks for
					// null first.
					syn = CoachLib.Synchronization.GetInstance();
				} catch {
				}
				// The finally block below puts the default cursor back, even when a setup step
				// throws.
				this.Cursor = Cursors.WaitCursor;
                
				try {
					planEdit.clearEditTp();					
                
					// Stored values of zero or less, as on a first run, keep the designer's sizes.
					if (usman.Gui.descwidth>0) exercises.SplitterPos = usman.Gui.descwidth;
					if (usman.Gui.descheight>0) exercises.Height=usman.Gui.descheight;
					if (usman.Gui.guiwidth>0) this.Width = usman.Gui.guiwidth;
					if (usman.Gui.guiheight>0) this.Height = usman.Gui.guiheight;

					// add sync plugin events
					if (syn != null) {
						syn.ConnectEvent += new EventHandler(ConnectDevice);
						syn.DisconnectEvent += new EventHandler(DisconnectDevice);
						syn.UpdateStatus += new EventHandler(SyncStatus);
					}
					plans.refreshTPList();
					calendar.refreshCalendar();									
					// selectTrainingPlan saves the hash that is read here, so the user's last plan
					// is restored on the next start.
					loadUserTrainingplan(usman.US.lastTPHash);				
					// An exception from any import jumps to the catch below, so the later steps
					// (publish controls, logo, commercial threads) do not run.
					if (args.Length>0) {
						foreach(string s in args) plans.importFile(s);
						MessageBox.Show(this, "Import completed", "Import training plans", MessageBoxButtons.OK, MessageBoxIcon.Information);
						plans.refreshTPList();
						// Selects whatever plan coaman.TP holds after the imports, which rebuilds
						// the training combo and the Insert Results submenu.
						selectTrainingPlan(coaman.TP);
					}
					if (usman.US.LoginName != "") PublishControlsVisibility(true);
					else PublishControlsVisibility(false);
					// load the company logo
					Thread logo = new Thread(new ThreadStart(loadLogo));
                    
					// The logo loads on its own thread, and loadLogo returns to the UI thread
					// through Invoke.
					logo.Start();
					// Starts the three commercial loops, which run until shutdown.
					startcmShowing();					
					clearMainFrame();
					showToday();
					cman.RefreshCommercialsInThread();				
				}
					
				catch (Exception ex) {
					MessageBox.Show(ex.Message);
				}
				finally {
					this.Cursor = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// Needs a selected training. For each exercise of that training it adds a statistics entry
		/// dated now, unless this user already has an entry for that exercise on the same calendar
		/// day. For example, if exercise A was logged this morning, only exercise B gets a new
		/// entry.
		/// </summary>
		public void EnterResults()
		{
			if (exercises.cmbTraining.SelectedItem != null) {
				clearMainFrame();
				if (!m_comboInitF) initCombos();
				CoachLib.Training tr = (CoachLib.Training)exercises.cmbTraining.SelectedItem;
				foreach(CoachLib.Exercise ex in tr.exercises) {
					if (isCalendarEntryCreated(DateTime.Now, ex.hash, usman.US.Hash)) continue;
					CoachLib.StatisticsEntry entry = new CoachLib.StatisticsEntry();
					entry.dateadded = DateTime.Now;
					entry.exercisehash = ex.hash;
					entry.exercisename = ex.name.ToString();
					entry.Type = CoachLib.StatisticsEntry.EntryType.StatsEntry;				
					entry.userhash = usman.US.Hash;
					usman.US.statistics.Add(entry);
				}								
				showJournal();				
			}
		}
		
		public void newTP()
		{
			// The plan list is loaded lazily, only if it has not been loaded before.
			if (!plans.m_tpListLoadedF) plans.refreshTPList();		
			clearMainFrame();
			planEdit.Parent = panelTP;
			// Clears the editor so that no edit page from an earlier edit stays open.
			planEdit.clearEditTp();	// no edit page of the last edit stays open
			CoachLib.TrainingPlan edittp = new CoachLib.TrainingPlan();

			edittp.name.SetResource("New training plan");
			// The new plan is created with TrainingList set to false.
			edittp.TrainingList = false;
            
			// The root node uses image index 0 both selected and unselected, and its Tag holds the
			// plan object being edited.
			TreeNode newTpNode = new TreeNode("New training plan",0,0);
			newTpNode.Tag = edittp;
			planEdit.tvEditTp.Nodes.Clear();
			planEdit.tvEditTp.Nodes.Add(newTpNode);
			planEdit.loadAllTPs();
			planEdit.lstAllTrain.AllowDrop = true;
			// The main toolbar stays disabled while the new plan is being edited.
			tbMain.Enabled = false;
			planEdit.editmode = false;
		}
		
		// device connection
		void ConnectDevice(object sender, EventArgs e)
		{
		}

		void DisconnectDevice(object sender, EventArgs e)
		{
		}

		// the sync reports its stage as the sender
		void SyncStatus(object sender, EventArgs e)
		{
			// The title shows the sender's text, so a sender of "Uploading" produces "myCoach -
			// Uploading".
			this.Text = "myCoach - " + sender;
		}

		/// <summary>
		/// Runs on a worker thread and reads logo.jpg from the startup folder. FileShare.ReadWrite
		/// lets the file open even when another process holds it. The conversion and assignment run
		/// on the UI thread. Any error, such as a missing file, is swallowed and leaves picLogo
		/// unchanged.
		/// </summary>
		void loadLogo() 
		{
			try {
				string filename = Application.StartupPath + "\\logo.jpg";
				using (System.IO.Stream fs = System.IO.File.Open(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)) {
					Image logo = Image.FromStream(fs);
					fs.Close();
					// ConvertImage gets the image's own width and height, so the logo keeps its
					// size.
					Invoke((MethodInvoker)delegate { picLogo.Image = CoachLib.ImageWorker.ConvertImage(logo, logo.Width, logo.Height); });
				}
			}
			catch(Exception ) { }
		}

		void initCombos() 
		{			
			foreach( Globalize.mycLanguage language in gb.mycLanguages)
				conf.cmbLanguage.Items.Add(language);
			conf.cmbLanguage.SelectedItem = gb.loadedLang;			
			// gb.manualset is set to true here.
			gb.manualset = true;		
			m_comboInitF = true;
		}
		
		/// <summary>
		/// Looks for the list row whose plan hash equals tpHash, reopens that plan from its file,
		/// and selects the plan's first training. With no match, an empty plan and an empty
		/// training are selected. Clearing lastTPPath keeps shutdown from saving that empty plan,
		/// because shutdown saves only when the path is not empty.
		/// </summary>
		void loadUserTrainingplan(string tpHash)
		{
			menuItemInsRes.MenuItems.Clear();
			// It matches the passed hash, but only checks that the stored one is not empty. With no
			// plan of the user found there is no current plan, as on a first start.
			if (usman.US != null && usman.US.lastTPHash != "" ) {
				foreach(ListViewItem li in plans.lstTPS.Items) {
					CoachLib.TrainingPlan t = (CoachLib.TrainingPlan) li.Tag;
					if (t.hash == tpHash) {
						// If openXML returns null, the current plan stays as it was, but the first
						// training of the listed plan is still selected below.
						selectTrainingPlan(t.clientPath);
						CoachLib.TrainingPlan tp = li.Tag as CoachLib.TrainingPlan;
						if (tp.trainings != null && tp.trainings.Count > 0) {
							exercises.selectTraining((CoachLib.Training) tp.trainings[0]);
						}
						return;
					}
				}
			}
			coaman.lastTPPath = "";
			selectTrainingPlan(new CoachLib.TrainingPlan());
			exercises.selectTraining(new CoachLib.Training());
		}

		void startcmShowing() 
		{
			// These are foreground threads, and shutdown aborts any of them that are still alive.
			cmthread = new Thread(new ThreadStart(showCommercials));
			cmthread.Start();
			cmthreadBa = new Thread(new ThreadStart(showCommercialsBanner));
			cmthreadBa.Start();
			cmthread2 = new Thread(new ThreadStart(DownloadCommercial));
			cmthread2.Start();
		}

		/// <summary>
		/// Shows a new banner every 9 seconds. The height is set to 60 before ConvertImage, so the
		/// image is scaled to the box width by 60 pixels. The box then takes the image's height, or
		/// shrinks to 1 pixel when there is no image. Tag keeps the link.
		/// </summary>
		void showCommercialsBanner() 
		{
			while (!m_stopping) {
				CoachLib.Commercial cmb = cman.GetCommercialBanner();
				// Invoke blocks this worker until the UI thread has run the delegate.
				if (cmb != null) Invoke((MethodInvoker)delegate {
					picCommercialBanner.Height = 60;
					picCommercialBanner.Image = CoachLib.ImageWorker.ConvertImage(cmb.imgCommercialImage, picCommercialBanner.Width, picCommercialBanner.Height);
					picCommercialBanner.Tag = cmb.wwwlink;
					if (picCommercialBanner.Image != null) picCommercialBanner.Height = picCommercialBanner.Image.Height;
					else 
						picCommercialBanner.Height = 1;
				});
				Thread.Sleep(9000);
			}
		}	

		/// <summary>
		/// Same pattern as the banner loop, with a 136-pixel box and an 8-second interval.
		/// </summary>
		void showCommercials() 
		{
			while (!m_stopping) {
				CoachLib.Commercial cm = cman.GetCommercial();
				if (cm != null) Invoke((MethodInvoker)delegate {
					picCommercial.Height = 136;
					picCommercial.Image = CoachLib.ImageWorker.ConvertImage(cm.imgCommercialImage, picCommercial.Width, picCommercial.Height);
					picCommercial.Tag = cm.wwwlink;
					if (picCommercial.Image != null) picCommercial.Height = picCommercial.Image.Height;
					else 
						picCommercial.Height = 1;
				});
				Thread.Sleep(8000);
			}
		}

		/// <summary>
		/// Downloads a commercial every 300000 ms, which is 5 minutes.
		/// </summary>
		void DownloadCommercial() 
		{
			while (!m_stopping) {
				cman.DownloadCommercial();
				// m_stopping is checked again here, so a stop requested during a download skips
				// the 5-minute wait.
				if (!m_stopping) Thread.Sleep(300000);
			}
		}

		// cleanup all possible running threads
		void shutdown() 
		{
			m_stopping = true;
			cman.PostStats();
			if (usman.US.autoblog) {
				for(int i=0;i<usman.US.statistics.Count;i++) {
					CoachLib.StatisticsEntry ce = (CoachLib.StatisticsEntry)usman.US.statistics[i];
					if (ce.published == false) {
						publishEntry(ce);
					}
				}
			}
			if (cmthread!=null)
				if (cmthread.IsAlive) cmthread.Abort();
			if (cmthreadBa!=null)
				if (cmthreadBa.IsAlive) cmthreadBa.Abort();
			if (cmthread2!=null)
				if (cmthread2.IsAlive) cmthread2.Abort();
			// syncmode is stored as -1 here.
			int syncmode = -1;			
			// The culture's two-letter language code and the region code, so German in Austria yields "de-AT".
			string lang = String.Format("{0}-{1}",System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName,System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName);
			usman.Gui.guiheight = this.Height;
			usman.Gui.guiwidth = this.Width;
			usman.Gui.syncmode = syncmode;
			usman.Gui.guilang=lang;
			usman.Gui.descwidth = exercises.SplitterPos;
			usman.Gui.descheight= exercises.Height;
			usman.saveUserSettingsXML();			
			if (coaman.TP.dirty && coaman.lastTPPath != "")
				coaman.saveXML(coaman.lastTPPath, coaman.TP);				
		}
		
		void AppForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Exit from the menu calls Close, so it also reaches this handler.
			shutdown();			
		}
		
		/// <summary>
		/// If openXML returns null, the current plan stays selected.
		/// </summary>
		public void selectTrainingPlan(string path)
		{
			CoachLib.TrainingPlan selTP = coaman.openXML(path, false, false);
			if (selTP!=null)
				selectTrainingPlan(selTP);
		}

		/// <summary>
		/// Makes tp the current plan and lists each of its trainings in the combo and in the Insert
		/// Results submenu. The first training is selected in both the view and the combo. A plan
		/// with no trainings leaves both lists empty. The plan's hash is stored for the next start.
		/// </summary>
		public void selectTrainingPlan(CoachLib.TrainingPlan tp)
		{						
			coaman.TP = tp;
			exercises.cmbTraining.Items.Clear();
			int j=0;			
			menuItemInsRes.MenuItems.Clear();
			foreach(CoachLib.Training t in coaman.TP.trainings) {
				exercises.cmbTraining.Items.Add(t);
				// j is used only to find the first training.
				if (j==0) {
					exercises.selectTraining(t);
					// force first selection
					exercises.cmbTraining.SelectedItem = t;
				}
				j++;
				mMenuItem mi = new mMenuItem(t.name.ToString());
				menuItemInsRes.MenuItems.Add(mi);
				// menuItemTraining_Click matches this hash against the trainings of the current
				// plan.
				mi.Tag = t.hash;
				mi.Click += new EventHandler(menuItemTraining_Click);
			}			
			foreach(ListViewItem li in plans.lstTPS.Items)
				if (((CoachLib.TrainingPlan)li.Tag).hash == tp.hash) li.Selected = true;			
			lblTPDescription.Text = tp.description.ToString();
			usman.US.lastTPHash = tp.hash;
		}

		/// <summary>
		/// Matches user, exercise and calendar day, ignoring the time of day. An entry from 08:00
		/// found during a check at 21:00 the same day returns true.
		/// </summary>
		bool isCalendarEntryCreated(DateTime date, string exercisehash, string userHash)
		{
			foreach(CoachLib.StatisticsEntry se in usman.US.statistics) {
				if (se.userhash == userHash
				&& se.dateadded.Date == date.Date
				&& se.exercisehash == exercisehash) return true;
			}
			return false;
		}

		/// <summary>
		/// Finds the training whose hash is in the clicked item's Tag and adds a today entry for
		/// each exercise that has none yet, then shows the journal on today's date. The loop stops
		/// after the first matching training.
		/// </summary>
		void menuItemTraining_Click(object sender, EventArgs e)
		{			
			string userHash = "";
			userHash = usman.US.Hash;
			mMenuItem m = (mMenuItem)sender;
			if (m.Tag != "") {
				foreach(CoachLib.Training tr in coaman.TP.trainings) 
				{
					if (tr.hash == m.Tag) 
					{
						foreach(CoachLib.Exercise ex in tr.exercises) 
						{
							// no entries today? then create one
							if (!isCalendarEntryCreated(DateTime.Now, ex.hash, userHash))
							{
								CoachLib.StatisticsEntry entry = new CoachLib.StatisticsEntry();
								entry.dateadded = DateTime.Now;
								entry.exercisehash = ex.hash;
								entry.exercisename = ex.name.ToString();
								entry.Type = CoachLib.StatisticsEntry.EntryType.StatsEntry;				
								entry.userhash = usman.US.Hash;
								usman.US.statistics.Add(entry);
							}
							showJournal();
							journal.GotoDay(System.DateTime.Now);
						}
						break;
					}
				}
			}
		}
		
		public void JumpToExercise(CoachLib.Exercise ex)
		{
			exercises.JumpToExercise(ex);
		}
		
		/// <summary>
		/// Sends each view back to its own hidden tab page, so panelTP is empty until a show method
		/// fills it. panelNews goes back to the same tab page as rssReader. A new view must be
		/// added here, or it stays in panelTP when another view is shown.
		/// </summary>
		public void clearMainFrame()
		{
			about.Parent = tabPage6;
			blog.Parent = tabPage7;
			body.Parent = tabPage8;
			calendar.Parent = tabPage13;
			conf.Parent = tabPage5;
			exercises.Parent = tabPage3;
			printing.Parent = tabPage1;
			journal.Parent = tabPage12;
			rssReader.Parent = tabPage11;
			plans.Parent = tabPage2;
			planEdit.Parent = tabPage9;
			panelNews.Parent = tabPage11;
			today.Parent = tabPage4;
			zgraph.Parent = tabPage10;
		} 

		public void OpenPicture(int rowPos, GridID gridid)
		{
			journal.OpenPicture(rowPos, gridid);
		}

		public void UpdateEntry(int rowPos)
		{
			journal.UpdateEntry(rowPos);					
		}

		private void cmbCategory_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			refreshStats();		
		}
		
		void refreshStats()
		{
		}
		
		private void AppForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// make sure they are actually moving a file into this form
			if(e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
		}

		private void AppForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// make sure a file was dropped
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{ 
				try 
				{
					// Files are imported in order. An exception stops at the failing file, so the
					// files after it are not imported, and the error dialog shows the message.
					string []files = (string [])e.Data.GetData(DataFormats.FileDrop);
					foreach(string s in files) plans.importFile(s);                    
					MessageBox.Show(this, gb.GetString("importFinished"), "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Information);
					plans.refreshTPList();
					selectTrainingPlan(coaman.TP);					
				} 
				catch (Exception ex) 
				{
					MessageBox.Show(this, gb.GetString("importfail") + ex.Message, gb.GetString("myCoachError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}			
			}		
		}		

		/// <summary>
		/// Buttons whose tag does not start with "tbView" act as a radio group, so each other
		/// button is released. The view is then chosen by tag. A tag not listed in the switch
		/// leaves the panel empty, because clearMainFrame has already run.
		/// </summary>
		private void tbMain_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if (!e.Button.Tag.ToString().StartsWith("tbView")) {
				foreach(ToolBarButton btn in tbMain.Buttons) {
					if (btn.Tag.ToString()!=e.Button.Tag.ToString())
						btn.Pushed = false;
				}
			}			

			clearMainFrame();			
			switch(e.Button.Tag.ToString()) {
				case "tbPrint":
					showPrinting();					
					break;
				case "tbStats":
					showJournal();
					break;
				case "tbTraining":
					showExercises();					
					break;
				case "tbPlan":
					showPlans();
					break;
				case "tbUpdate":
					showConfig();					
					break;
				case "tbAbout":
					showAbout();
					break;
				case "tbMainNews":
					showNews();
					break;
				case "tbSportsBlog":
					// Follows the same wizard path as showBlog when no login name is set.
					if (usman.US.LoginName == "") {
						exercises.Parent = panelTP;
						BlogWizard bw = new BlogWizard();
						bw.gb = gb;
						if (bw.ShowDialog(this) == DialogResult.OK) {						
							PublishControlsVisibility(true);
							exercises.Parent = panelTP;
						}		
					}
					else showBlog();
					break;
			}
		}

		private void muModifyStats_Click(object sender, EventArgs e)
		{
		}

		private void lstStats_DoubleClick(object sender, System.EventArgs e)
		{
			muModifyStats_Click(sender, e);
		}

		private void menuItemDisabled_Click(object sender, System.EventArgs e)
		{
			// Applies only when exactly one exercise is selected. It flips the disabled flag and
			// marks the plan dirty so shutdown saves it.
			if (exercises.lstTrainingItems.SelectedItems.Count == 1) {
				CoachLib.Exercise entry = (CoachLib.Exercise)exercises.lstTrainingItems.SelectedItems[0].Tag;
				entry.disabled = !entry.disabled;
				coaman.TP.dirty = true;
				exercises.JumpToExercise(entry);
			}
		}

		/// <summary>
		/// Searches the pairs built by menuItemMoveTo_Popup and returns null when the item does not
		/// come from the current popup.
		/// </summary>
		TrainingMenuItem findMItem(MenuItem toFind)
		{
			foreach(TrainingMenuItem mi in trainingMenuitems)
			if (mi.mItem == toFind) return mi;
			return null;
		}		

		private void menuItemMoveToSub_Click(object sender, System.EventArgs e)
		{
			if (exercises.lstTrainingItems.SelectedItems.Count == 1) {
				CoachLib.Exercise entry = (CoachLib.Exercise)exercises.lstTrainingItems.SelectedItems[0].Tag;
				TrainingMenuItem trmi = findMItem((MenuItem)sender);
				if (trmi!=null) {
					// The exercise is removed from the first training that contains it and added
					// to the target. Re-selecting coaman.TR then redraws the list.
					foreach(CoachLib.Training tr in coaman.TP.trainings) {
						if (tr.exercises.Contains(entry)) {
							tr.exercises.Remove(entry);
							break;
						}
					}
					trmi.training.exercises.Add(entry);
					exercises.selectTraining(coaman.TR);
					coaman.TP.dirty = true;
				}
			}
		}

		/// <summary>
		/// Rebuilds the submenu on every opening with each training except the current one, and
		/// records a menu item and training pair for findMItem.
		/// </summary>
		private void menuItemMoveTo_Popup(object sender, System.EventArgs e)
		{
 			menuItemMoveTo.MenuItems.Clear();
			trainingMenuitems.Clear();
			foreach(CoachLib.Training tr in coaman.TP.trainings) {
				if (coaman.TR != tr) {
					MenuItem mm = new MenuItem(tr.name.ToString());
					mm.Click +=new EventHandler(this.menuItemMoveToSub_Click);
					menuItemMoveTo.MenuItems.Add(mm);
					trainingMenuitems.Add(new TrainingMenuItem(mm, tr));
				}
			}
		}

		private void menuItemMoveTo_Click(object sender, System.EventArgs e)
		{
		}

		private void cmTrainingPlan_Popup(object sender, System.EventArgs e)
		{
			// The item is checked only when exactly one exercise is selected and that exercise is
			// disabled.
			menuItemDisabled.Checked = exercises.lstTrainingItems.SelectedItems.Count == 1 && ((CoachLib.Exercise)exercises.lstTrainingItems.SelectedItems[0].Tag).disabled;
		}

		private void lstTrainingItems_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		
		private void rdShowAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both radio handlers reload the current training into the exercise view.
			exercises.selectTraining(coaman.TR);
		}

		private void rdShowOnlyActive_CheckedChanged(object sender, System.EventArgs e)
		{
			exercises.selectTraining(coaman.TR);
		}

		private void btnSyncNow_Click(object sender, System.EventArgs e)
		{
			// Does nothing without a plugin or a device. The mobile part is installed if the check
			// fails, and the order is synchronize, then commit, then refresh the journal.
			if (syn == null || !syn.DeviceAvailable()) return;
			if (!syn.CheckMycMobile()) syn.InstallMobile();
			syn.Synchronize();
			syn.CommitChanges();
			journal.RefreshView();
		}

		private void picCommercial_Click(object sender, System.EventArgs e)
		{
			try {
				string wwwlink = picCommercial.Tag as string;
				if (wwwlink != null) { 
					// Counts a click only for links starting with "www", "http:" or "mailto". A
					// link with no stats entry yet starts at one show and one click. Errors are
					// swallowed.
					if (wwwlink.StartsWith("www") || wwwlink.StartsWith("http:") || wwwlink.StartsWith("mailto")) {
						if (cman.stats.ContainsKey(wwwlink)) {
							CommercialsManager.statsentry stats;
							stats = (CommercialsManager.statsentry)cman.stats[wwwlink];
							stats.clicked++;
							cman.stats[wwwlink] = stats;
						}
						else {
							CommercialsManager.statsentry stats = new CommercialsManager.statsentry();
							stats.showed=1;
							stats.clicked=stats.clicked+1;
							cman.stats.Add(wwwlink, stats);
						}
						WebPageHandler.OpenPage(wwwlink);
					}
				}
			}
			catch(Exception) {}
		}		

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void mnuOpenForm_Click(object sender, System.EventArgs e)
		{
			Show();
		}

		private void btnAddStatsCat_Click(object sender, System.EventArgs e)
		{
			AddCategory ac = new AddCategory();
			if (ac.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
				// The new category is stored under a freshly generated hash.
				CoachLib.CustomStatsItem newItem = new CoachLib.CustomStatsItem(ac.textBoxCategory.Text, 
				                                                                CoachLib.IdGenerator.GenerateHash(), 
				                                                                ac.textBoxUnit.Text );
				usman.US.CustomStatItems.Add(newItem.hash, newItem);
			}
		}

		void createTrainingPlanCopy(CoachLib.TrainingPlan source, CoachLib.TrainingPlan destination) 
		{			
			// A null destination does nothing. Otherwise, each listed field is assigned from
			// source.
			if (destination != null) {
				destination.author                = source.author;
				destination.authorIntroduction    = source.authorIntroduction ;
				destination.authorWebsite         = source.authorWebsite ;
				destination.Keywords              = source.Keywords ;
				destination.description           = source.description;
				destination.duration              = source.duration;
				destination.hash                  = source.hash;
				destination.name                  = source.name;
				destination.trainImage	          = source.trainImage;
				destination.trainings             = source.trainings;
			}
		}

		private void tvEditTp_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
		}

		internal static void txtMeasure_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox tb = (TextBox) sender;

			// Text that is null, empty or only spaces passes without touching e.Cancel. Other text
			// must parse as a double under the current culture, so "abc" cancels validation and
			// keeps the focus in the box.
			if (tb.Text != null && tb.Text != "" && tb.Text.Trim() != "")
			{
				try 
				{
					Convert.ToDouble(tb.Text);
					e.Cancel = false;
				} 
				catch 
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Enables or disables each listed toolbar button according to the login state.
		/// </summary>
		private void switchLogout(bool loggedIn)
		{
			tbTraining.Enabled = loggedIn;
			tbPlan.Enabled = loggedIn;
			tbStats.Enabled = loggedIn;
			tbMainNews.Enabled = loggedIn;
			tbSportsBlog.Enabled = loggedIn;
			tbCalorie.Enabled = loggedIn;
			tbPrint.Enabled = loggedIn;
			toolBarButtonAbout.Enabled = loggedIn;
		}
	}
}
