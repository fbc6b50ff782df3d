/*
 * Handles the main window's menu, toolbar and list-bar commands: most handlers switch the visible
 * page through the show methods or open a web page through WebPageHandler. publishEntry sends one
 * statistics entry to the blog service under the user's login name and encoded password, and for
 * image entries it also uploads a scaled copy of the picture. The insert handlers build a new
 * StatisticsEntry or calendar item from a dialog, add it to the current user's data and show it.
 * Logout reopens the Login dialog, saves a changed plan, reloads the user's plan and sets the
 * publish controls by whether the user has a login name.
 */
namespace myCoach
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.Resources;

	using CoachLib;

	using myCoach.myCoachBlogService;

	/// <summary>
	/// Main application window.
	/// </summary>
	public partial class AppForm : System.Windows.Forms.Form
	{
        #region Local types

        /// <summary>
        /// Three view layouts: a list, details, or both together.
        /// </summary>
        enum ViewModes
		{
			List,
			Details,
			ListDetails
		};

        #endregion

        /// <summary>
        /// Pairs a menu item with the Training it stands for; both fields are public and stay null
        /// until the constructor sets them.
        /// </summary>
        private class TrainingMenuItem
		{
			public MenuItem mItem = null;
			public Training training = null;

			public TrainingMenuItem(MenuItem MItem, Training Train)
			{
				mItem = MItem;
				training = Train;
			}
		}

		/// <summary>
		/// This string Tag hides the object Tag inherited from MenuItem, so which value is read
		/// depends on whether the item is reached as mMenuItem or as MenuItem.
		/// </summary>
		private class mMenuItem : MenuItem
		{
			private string m_Tag;

			/// <summary>
			/// Gets or sets the Tag (in a different spelling).
			/// </summary>
			public string Tag
			{
				get { return m_Tag; }
				set { m_Tag = value; }
			}

			/// <summary>
			/// Default constructor for the mMenuItem.
			/// </summary>
			/// <param name="menutext">Text to the menuitem</param>
			public mMenuItem(string menutext)
			{
				this.Text = menutext;
			}
		}

		#region Publishes one entry

		/// <summary>
		/// The entry is expected to be in usman.US.statistics already, because its position there
		/// is used to store the changed entry back.
		/// </summary>
		public void publishEntry(CoachLib.StatisticsEntry se)
		{
			int index = usman.US.statistics.IndexOf(se);
			// The flag is set and stored back before the upload and cleared again when the
			// service call below fails, so a later publish sends the entry again.
			se.published = true;
			usman.US.statistics[index] = se;

			try
			{
				// Dates go out through usman.writeDate, and the entry type goes out as its enum
				// name; an empty reply means the service accepted the entry.
				string res = bs.AddEntry(usman.US.LoginName, usman.US.EncodedPass, usman.writeDate(se.dateadded), usman.writeDate(se.dateTo), 
					se.deleted, se.entryHash, se.exercisehash, se.exercisename, se.notes, se.path, se.published, se.Type.ToString(), se.userhash, se.value);
				// A refused entry (e.g. "accDenied") counts as a failed call.
				if (res != "") throw new Exception(res);
				if (se.Type==StatisticsEntry.EntryType.ImageEntry)
				{
					// The picture file is read whole into memory, decoded, converted at 800 by 600
					// and turned into bytes; it is sent only after AddEntry succeeded, under its
					// file name without the folder.
					byte[] buffer = CoachLib.ImageWorker.ArrayFromImage(CoachLib.ImageWorker.ConvertImage(Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(se.path))), 800, 600));
					
					bs.UploadFile(usman.US.LoginName, usman.US.EncodedPass, buffer, System.IO.Path.GetFileName(se.path));
				}
			}
			catch (Exception ex) 
			{
				se.published = false;
				// The message joins the localized "publisherr" text with the exception's message,
				// so refusals from the service and upload failures show the same way.
				MessageBox.Show(this, gb.GetString("publisherr") + ex.Message, "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		private void muPublishDayEntries_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Shows or hides every publish button across the journal, plan editor, plans, body and
		/// graph pages; only the journal button is also enabled or disabled.
		/// </summary>
		private void PublishControlsVisibility(bool setting)
		{
			journal.tbJournalPublish.Visible = setting;
			journal.tbJournalPublish.Enabled = setting;
			planEdit.tbTPPublish.Visible     = setting;
			plans.btnPublishTp.Visible       = setting;
			body.btnPublishBodyStats.Visible = setting;
			zgraph.btnPublishGraf.Visible    = setting;

		}

		/// <summary>
		/// Only absolute http or https links are opened, in their normalized AbsoluteUri form;
		/// null, relative or other-scheme links return without doing anything.
		/// </summary>
		public void OpenNews(string link)
		{
			Uri uri;
			if (!Uri.TryCreate(link, UriKind.Absolute, out uri) ||
				(uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
				return;
			WebPageHandler.OpenPage(uri.AbsoluteUri);

		}

		/// <summary>
		/// Cancelling the dialog writes nothing; otherwise the user settings are saved as XML to
		/// the chosen file.
		/// </summary>
		private void btnExport_Click(object sender, System.EventArgs e)
		{
			this.saveFileDlg.Title = "Export";
			this.saveFileDlg.Filter = "myCoach usersettings (*.mycRes)|*.mycRes";
			if (this.saveFileDlg.ShowDialog(this) == DialogResult.OK)
				usman.saveUserSettingsXML(this.saveFileDlg.FileName);
		}

		private void btnImport_Click(object sender, System.EventArgs e)
		{
			this.openFileDlg.Title = "Import";
			this.openFileDlg.Filter = "myCoach usersettings (*.mycRes)|*.mycRes";
			if (this.openFileDlg.ShowDialog(this) == DialogResult.OK)
			{
				// The chosen file is merged through synchronization, then the journal is redrawn
				// so imported entries appear.
				mycSynchronization.Synchronize(this.openFileDlg.FileName);
				journal.RefreshView();
			}
		}

		public void OpenNotes(int rowPos, GridID gridid)
		{
			journal.OpenNotes(rowPos, gridid);
		}




		#region Toolbar

		private void menuItemBCalendar_Click(object sender, System.EventArgs e)
		{
			showCalendar();
		}




		#endregion
		public void TriggerNewsSource(NewsSource ns)
		{
			rssReader.TriggerNewsSource(ns);
		}






		/// <summary>
		/// The plan list is loaded only once, guarded by m_tpListLoadedF, and the main frame is
		/// cleared before the editor is placed in panelTP.
		/// </summary>
		public void EditTrainingPlan()
		{
			if (!plans.m_tpListLoadedF) plans.refreshTPList();
			clearMainFrame();
			planEdit.Parent = panelTP;
			planEdit.clearEditTp();	// no edit page of the last edit stays open
			// The editor works on a deep copy of the current plan, so edits do not touch
			// coaman.TP until they are saved.
			TrainingPlan mTp = (TrainingPlan)pages.PlanEdit.Copy(coaman.TP);
			planEdit.LoadTPToTree(mTp);
			planEdit.loadAllTPs();
			planEdit.lstAllTrain.AllowDrop = true;
			// The main toolbar stays disabled while the plan editor is open.
			this.tbMain.Enabled = false;
			// editmode is true only when the current plan has a stored path.
			planEdit.editmode = coaman.lastTPPath != "";
		}



		public void loadNews(bool refreshOnly)
		{
			rssReader.loadNews(refreshOnly);
		}

		private void menuItemBResults_Click(object sender, System.EventArgs e)
		{
			showJournal();		
		}

		private void menuItemBTPs_Click(object sender, System.EventArgs e)
		{
			showPlans();		
		}

		private void menuItemBGraphs_Click(object sender, System.EventArgs e)
		{
			showGraph();
		}

		private void menuItemBBlogs_Click(object sender, System.EventArgs e)
		{
			showBlog();
		}

		private void menuItemBNews_Click(object sender, System.EventArgs e)
		{
			showNews();
		}

		private void menuItemBToday_Click(object sender, System.EventArgs e)
		{
			showToday();
		}

		/// <summary>
		/// Dispatches on the list-bar item's Key; keys not listed here do nothing, and the "www"
		/// keys open fixed web pages.
		/// </summary>
		private void lmenu_ItemClicked(object sender, vbAccelerator.Components.ListBarControl.ItemClickedEventArgs e)
		{
			switch (e.Item.Key)
			{
				case "today":
					showToday();
					break;
				case "calendar":
					showCalendar();
					break;
				case "results":
					showJournal();
					break;
				case "exercises":
					showExercises();
					break;
				case "plans":
					showPlans();
					break;
				case "news":
					showNews();
					break;
				case "blog":
					showBlog();
					break;
				case "wwwplans":
					WebPageHandler.OpenPage("http://www.coachsite.example");
					break;
				case "wwwblogs":
					WebPageHandler.OpenPage("http://www.coachsite.example");
					break;
				case "wwwsp.com":
					WebPageHandler.OpenPage("http://www.coachsite.example");
					break;
				case "wwwshop":
					WebPageHandler.OpenPage("http://store.coachsite.example");
					break;
			}
		}

		private void menuItemHAbout_Click(object sender, System.EventArgs e)
		{
			showAbout();
		}

		private void menuItemHSP_Click(object sender, System.EventArgs e)
		{
			WebPageHandler.OpenPage("http://www.coachsite.example");
		}

		private void menuItemWTPs_Click(object sender, System.EventArgs e)
		{
            WebPageHandler.OpenPage("http://www.coachsite.example");
		}

		private void menuItemWShop_Click(object sender, System.EventArgs e)
		{
            WebPageHandler.OpenPage("http://www.coachsite.example");
		}

		private void menuItemWBlogs_Click(object sender, System.EventArgs e)
		{
            WebPageHandler.OpenPage("http://www.coachsite.example");			
		}

		private void menuItemPrinterSetup_Click(object sender, System.EventArgs e)
		{
			showPrinting();
		}

		private void menuItemPreferences_Click(object sender, System.EventArgs e)
		{
			// The wizard is modal, and the using block disposes it however it is closed.
			using (UserWizard uw = new UserWizard())
				uw.ShowDialog(this);
		}

		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region EventHandlers for Insert Menuitems

		private void menuItemInsBodym_Click(object sender, System.EventArgs e)
		{
			// The body page is shown first so the insert runs on the page the user then sees.
			showBody();
			body.btnInsertBodyStats_Click(sender, e);
		}

		private void menuItemInsGoal_Click(object sender, System.EventArgs e)
		{
			// The journal is shown only when it is not already in panelTP, so an open journal
			// keeps its current state.
			if (journal.Parent != panelTP) showJournal();
			journal.AddGoal();
		}

		private void menuItemInsCal_Click(object sender, System.EventArgs e)
		{
			// The dialog is preset to the current time as text; only OK adds the item and shows
			// the calendar, and the dialog is disposed either way.
			frmCalendarItem ci = new frmCalendarItem();
			ci.setDate = DateTime.Now.ToString();
			if(ci.ShowDialog(this) == DialogResult.OK)
			{				
				usman.US.calendar.Add(ci.calItem);
				showCalendar();
			}
			ci.Dispose();
		}

		private void menuItemInsRes_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItemInsNote_Click(object sender, System.EventArgs e)
		{
			NotesEntry ne = new NotesEntry();
			if (ne.ShowDialog(this) == DialogResult.OK)
			{
				// Notes are stored as a NotesEntry under the fixed exercise hash "notes", with a
				// localized name, owned by the current user and marked dirty.
				StatisticsEntry se = new StatisticsEntry();
				se.dateadded = DateTime.Now;
				se.notes = ne.Notes;
				se.userhash = usman.US.Hash;
				se.dirty = true;
				se.Type = StatisticsEntry.EntryType.NotesEntry;
				se.exercisehash = "notes";
				se.exercisename = gb.GetString("notes");
				usman.US.statistics.Add(se);
				showJournal();
				// The journal jumps to today's date, where the new entry was added.
				journal.GotoDay(se.dateadded);
			}
			ne.Dispose();
		}

		private void menuItemInsPict_Click(object sender, System.EventArgs e)
		{
			ImageStatsEntry ise = new ImageStatsEntry();
			if (ise.ShowDialog(this) == DialogResult.OK)
			{
				StatisticsEntry se = new StatisticsEntry();				
				// The image is imported under the new entry's hash, and the returned path is what
				// the entry stores.
				string path = ImageWorker.ImportImage(ise.Path, se.entryHash);
				se.dateadded = DateTime.Now;
				se.userhash = usman.US.Hash;
				se.dirty = true;
				se.path = path;
				se.notes = ise.Notes;
				se.Type = StatisticsEntry.EntryType.ImageEntry;
				se.exercisehash = "image";
				se.exercisename = gb.GetString("photo");
				usman.US.statistics.Add(se);
				showJournal();
				journal.GotoDay(se.dateadded);
			}
			ise.Dispose();
		}

		#endregion

		private void menuItem3_Click(object sender, System.EventArgs e)
		{

		}

		private void picCommercialBanner_Click(object sender, System.EventArgs e)
		{
			// Only string tags starting with "www", "http:" or "mailto" are counted and opened;
			// https links and anything else are ignored.
			string t = this.picCommercialBanner.Tag as string;
				if (t!=null)
					if (t.StartsWith("www") || t.StartsWith("http:") || t.StartsWith("mailto"))
					{
				if(this.cman.stats.ContainsKey(t))
				{
						// A known link has its entry read, its click count raised by one and
						// written back under the same key.
						CommercialsManager.statsentry ce = (CommercialsManager.statsentry)this.cman.stats[t];
						ce.clicked++;
						this.cman.stats[t]=ce;
				}
				else
				{
						// A link not yet in the stats starts with showed set to 1 and clicked
						// raised once.
						CommercialsManager.statsentry ce = new CommercialsManager.statsentry();
						ce.showed=1;
						ce.clicked++;
									

						this.cman.stats.Add(t,ce);
				}
						WebPageHandler.OpenPage(t);
					}
		}

		private void menuItemLogout_Click(object sender, System.EventArgs e)
		{
			// The Login dialog gets the user-management context menu; Cancel ends the application
			// instead of returning to the old user.
			Login l=new Login(cmUsermngt);
			if (l.ShowDialog(this)==DialogResult.Cancel)
				Application.Exit();
			else {
				// The plan is reloaded from its file below, so unsaved changes are written first.
				if (coaman.TP.dirty && coaman.lastTPPath != "")
					coaman.saveXML(coaman.lastTPPath, coaman.TP);
				// The plan is reloaded for the logged-in user's last plan hash, then publish
				// controls follow whether that user has a login name.
				loadUserTrainingplan(usman.US.lastTPHash);
				PublishControlsVisibility(usman.US.LoginName != "");
				showToday();
			}
			l.Dispose();
		}

		// The user menu sits on the list of the Login shown (its Tag).
		private void muAdduser_Click(object sender, System.EventArgs e)
		{
			((Login)cmUsermngt.Tag).AddUser();
		}

		private void muEditUser_Click(object sender, System.EventArgs e)
		{
			((Login)cmUsermngt.Tag).EditUser();
		}

		private void muDeleteUser_Click(object sender, System.EventArgs e)
		{
			((Login)cmUsermngt.Tag).DeleteUser();
		}

	}
}
