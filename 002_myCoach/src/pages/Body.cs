/*
 * Shows a user's body measurements as they stood on a date picked in a calendar, and lets the user
 * add entries through a dialog, graph one measurement, or publish unpublished entries. Every
 * handler reads the shared statistics list from the UsersettingsManager instance and keeps only
 * entries whose userhash equals the current user's Hash. The date handler finds the newest entry
 * for each of eight measurement keys and shows it in a text box. The graph and publish handlers
 * pass their work to mainForm.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using myCoach.pages;
using CoachLib;

namespace myCoach.pages
{
	/// <summary>
	/// Summary description for Body.
	/// </summary>
	public class Body : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.Button btnViewWeightOnGraph;
		private System.Windows.Forms.MonthCalendar mcBody;
		private System.Windows.Forms.Button btnInsertBodyStats;
		private System.Windows.Forms.TextBox txtBodyWeight;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox txtBodyChest;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox txtBodyBiceps;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox txtBodyForearms;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox txtBodyThigh;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox txtBodyCalf;
		private System.Windows.Forms.TextBox txtBodyHips;
		private System.Windows.Forms.TextBox txtBodyWaist;
		public System.Windows.Forms.Button btnPublishBodyStats;
		private System.Windows.Forms.Button button1btnViewChestOnGraph;
		private System.Windows.Forms.Button btnViewBicepsOnGraph;
		private System.Windows.Forms.Button btnViewForearmsOnGraph;
		private System.Windows.Forms.Button btnViewWaistOnGraph;
		private System.Windows.Forms.Button btnViewHipsOnGraph;
		private System.Windows.Forms.Button btnViewThighOnGraph;
		private System.Windows.Forms.Button btnViewCalfOnGraph;

		private CoachLib.UsersettingsManager usman = null;
		private Globalize gb=null;

		/// <summary>
		/// Set by the owner; ViewBodyOnGraph and btnPublishBodyStats_Click dereference it, so it
		/// must be assigned before those buttons are used.
		/// </summary>
		public AppForm mainForm=null;
		private System.ComponentModel.Container components = null;

		public Body()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The instances are fetched only when the process is not named devenv; otherwise usman
			// and gb stay null and any handler that reads them would throw.
			if (Process.GetCurrentProcess().ProcessName.ToLower() != "devenv")
			{
				gb = Globalize.GetInstance();

				// get the usersettings object
				usman = UsersettingsManager.GetInstance();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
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
			base.Dispose( disposing );
		}

		/// <summary>
		/// Also called with null sender and args from btnInsertBodyStats_Click, which works because
		/// the selected day is read from mcBody, not from e.
		/// </summary>
		private void mcBody_DateSelected(Object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			// Text and Tag are cleared first, so a measurement with no qualifying entry shows
			// blank instead of keeping the previous date's value and entry.
			this.txtBodyBiceps.Text="";
			this.txtBodyCalf.Text="";
			this.txtBodyChest.Text="";
			this.txtBodyForearms.Text="";
			this.txtBodyHips.Text="";
			this.txtBodyThigh.Text="";
			this.txtBodyWaist.Text="";
			this.txtBodyWeight.Text="";
			this.txtBodyBiceps.Tag=null;
			this.txtBodyCalf.Tag=null;
			this.txtBodyChest.Tag=null;
			this.txtBodyForearms.Tag=null;
			this.txtBodyHips.Tag=null;
			this.txtBodyThigh.Tag=null;
			this.txtBodyWaist.Tag=null;
			this.txtBodyWeight.Tag=null;
			// One running newest-date per measurement; starting at MinValue lets the first
			// matching entry with any later date take the field.
			DateTime dmaxSB=DateTime.MinValue;
			DateTime dmaxSC=DateTime.MinValue;
			DateTime dmaxSF=DateTime.MinValue;
			DateTime dmaxSG=DateTime.MinValue;
			DateTime dmaxSH=DateTime.MinValue;
			DateTime dmaxST=DateTime.MinValue;
			DateTime dmaxSW=DateTime.MinValue;
			DateTime dmaxSWH=DateTime.MinValue;
			string usernameH="";
			usernameH=usman.US.Hash;
			// Entries are compared by dateadded.Date, so one added at any hour of the selected day
			// still counts.
			DateTime t=mcBody.SelectionStart;

			foreach (CoachLib.StatisticsEntry st in usman.US.statistics)
			{
				if(usernameH==st.userhash)
				{
					// no remote stats, because we are in edit mode!
					if(t>=st.dateadded.Date)
					{
						// The keys must match those in ViewBodyOnGraph and
						// btnPublishBodyStats_Click; an entry with any other exercisehash is
						// ignored here.
						switch(st.exercisehash)
						{
							case "biceps":
								// The comparison is strict. With biceps entries on the 1st and the
								// 10th and the 12th selected, the 10th wins in either list order.
								// If two entries share the same timestamp, the first one met
								// stays.
								if(st.dateadded>dmaxSB)
								{
									this.txtBodyBiceps.Text=st.value.ToString();
									this.txtBodyBiceps.Tag=st;
									dmaxSB=st.dateadded;
								}
								break;

							case "calf":
								if(st.dateadded>dmaxSC)
								{
									this.txtBodyCalf.Text=st.value.ToString();
									this.txtBodyCalf.Tag=st;
									dmaxSC=st.dateadded;
								}
								break;
							
							case "chest":
								if(st.dateadded>dmaxSF)
								{
									this.txtBodyChest.Text=st.value.ToString();
									this.txtBodyChest.Tag=st;
									dmaxSF=st.dateadded;
								}
								break;
							
							case "forearms":
								if(st.dateadded>dmaxSG)
								{
									this.txtBodyForearms.Text=st.value.ToString();
									this.txtBodyForearms.Tag=st;
									dmaxSG=st.dateadded;
								}
								break;
							
							case "hips":
								if(st.dateadded>dmaxSH)
								{
									this.txtBodyHips.Text=st.value.ToString();
									this.txtBodyHips.Tag=st;
									dmaxSH=st.dateadded;
								}
								break;

							case "thigh":
								if(st.dateadded>dmaxST)
								{
									this.txtBodyThigh.Text=st.value.ToString();
									this.txtBodyThigh.Tag=st;
									dmaxST=st.dateadded;
								}
								break;
							
							case "waist":
								if(st.dateadded>dmaxSW)
								{
									this.txtBodyWaist.Text=st.value.ToString();
									this.txtBodyWaist.Tag=st;
									dmaxSW=st.dateadded;
								}
								break;
							
							case "weight":
								if(st.dateadded>dmaxSWH)
								{
									this.txtBodyWeight.Text=st.value.ToString();
									this.txtBodyWeight.Tag=st;
									dmaxSWH=st.dateadded;
								}
								break;
						} // end switch()
					} // end if()
				} // end if()
			} // end foreach()
		} // end mcBody_DateSelected()

		#region view body stats on graph

		/// <summary>
		/// Shared Click handler for all eight graph buttons; it picks the measurement key from the
		/// button's Name, so a renamed button leaves valueH empty and the click does nothing.
		/// </summary>
		private void ViewBodyOnGraph(object sender, System.EventArgs e)
		{
			Button btn=(Button)sender;
			string valueH="";
			switch(btn.Name)
			{
				case "btnViewBicepsOnGraph":
					valueH="biceps";
					break;
				case "btnViewCalfOnGraph":
					valueH="calf";
					break;
				case "btnViewForearmsOnGraph":
					valueH="forearms";
					break;
				case "btnViewHipsOnGraph":
					valueH="hips";
					break;
				case "btnViewThighOnGraph":
					valueH="thigh";
					break;
				case "btnViewWaistOnGraph":
					valueH="waist";
					break;
				case "btnViewWeightOnGraph":
					valueH="weight";
					break;
				case "button1btnViewChestOnGraph":
					valueH="chest";
					break;
			}

			if(valueH!="")
			{
				// A new Exercise carries the key as its hash and the localized text for that key
				// as its name; it is set as the graph's Category before showGraph is called.
				CoachLib.Exercise ex=new CoachLib.Exercise();
				ex.hash=valueH;
				ex.name.SetResource(gb.GetString(valueH));
				mainForm.zgraph.Category=ex;
				mainForm.showGraph();
			}
		} // end ViewBodyOnGraph()

		#endregion view body stats on graph

		#region publish button handling

		/// <summary>
		/// Publishes the current user's entries that are not yet published, for the eight
		/// measurement keys plus "photo".
		/// </summary>
		private void btnPublishBodyStats_Click(object sender, System.EventArgs e)
		{
			// publish stats
			// first, setup hash's
			string usernameH="";
			usernameH=usman.US.Hash;
			ArrayList al=new ArrayList();
			foreach(CoachLib.StatisticsEntry se in usman.US.statistics)
			{
				if(se.userhash==usernameH
					&& !se.published)
				{
					if(se.exercisehash=="weight" ||
						se.exercisehash=="chest" ||
						se.exercisehash=="calf" ||
						se.exercisehash=="forearms" ||
						se.exercisehash=="hips" ||
						se.exercisehash=="thigh" ||
						se.exercisehash=="waist" ||
						se.exercisehash=="biceps" ||
						se.exercisehash=="photo")
					{
						al.Add(se);
					}
				}
			}
			// Matches are gathered first and published in a second pass, so publishEntry is never
			// called while the statistics list is being enumerated. The confirmation message
			// appears even when nothing matched.
			for(int i=0;i<al.Count;i++)
			{
				mainForm.publishEntry((CoachLib.StatisticsEntry)al[i]);
			}
			// show info message: stats published
			MessageBox.Show(this,gb.GetString("published"),"myCoach",MessageBoxButtons.OK,MessageBoxIcon.Information);
		} // end btnPublishBodyStats_Click()


		#endregion publish button handling

		/// <summary>
		/// The dialog is disposed by the using block; only an OK result reloads the text boxes, for
		/// the day still selected in mcBody.
		/// </summary>
		public void btnInsertBodyStats_Click(object sender, System.EventArgs e)
		{
			using(BodyEntries bodyEntriesDlg=new BodyEntries())
			if(bodyEntriesDlg.ShowDialog()==DialogResult.OK)
			{
				// refresh the body stats
				mcBody_DateSelected(null,null);
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Body));
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.btnViewWeightOnGraph = new System.Windows.Forms.Button();
			this.mcBody = new System.Windows.Forms.MonthCalendar();
			this.btnInsertBodyStats = new System.Windows.Forms.Button();
			this.txtBodyWeight = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.txtBodyChest = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.txtBodyBiceps = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.txtBodyForearms = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txtBodyThigh = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.txtBodyCalf = new System.Windows.Forms.TextBox();
			this.txtBodyHips = new System.Windows.Forms.TextBox();
			this.txtBodyWaist = new System.Windows.Forms.TextBox();
			this.btnPublishBodyStats = new System.Windows.Forms.Button();
			this.button1btnViewChestOnGraph = new System.Windows.Forms.Button();
			this.btnViewBicepsOnGraph = new System.Windows.Forms.Button();
			this.btnViewForearmsOnGraph = new System.Windows.Forms.Button();
			this.btnViewWaistOnGraph = new System.Windows.Forms.Button();
			this.btnViewHipsOnGraph = new System.Windows.Forms.Button();
			this.btnViewThighOnGraph = new System.Windows.Forms.Button();
			this.btnViewCalfOnGraph = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pictureBox11
			// 
			this.pictureBox11.AccessibleDescription = resources.GetString("pictureBox11.AccessibleDescription");
			this.pictureBox11.AccessibleName = resources.GetString("pictureBox11.AccessibleName");
			this.pictureBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox11.Anchor")));
			this.pictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox11.BackgroundImage")));
			this.pictureBox11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox11.Dock")));
			this.pictureBox11.Enabled = ((bool)(resources.GetObject("pictureBox11.Enabled")));
			this.pictureBox11.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox11.Font")));
			this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
			this.pictureBox11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox11.ImeMode")));
			this.pictureBox11.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox11.Location")));
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox11.RightToLeft")));
			this.pictureBox11.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox11.Size")));
			this.pictureBox11.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox11.SizeMode")));
			this.pictureBox11.TabIndex = ((int)(resources.GetObject("pictureBox11.TabIndex")));
			this.pictureBox11.TabStop = false;
			this.pictureBox11.Text = resources.GetString("pictureBox11.Text");
			this.pictureBox11.Visible = ((bool)(resources.GetObject("pictureBox11.Visible")));
			// 
			// btnViewWeightOnGraph
			// 
			this.btnViewWeightOnGraph.AccessibleDescription = resources.GetString("btnViewWeightOnGraph.AccessibleDescription");
			this.btnViewWeightOnGraph.AccessibleName = resources.GetString("btnViewWeightOnGraph.AccessibleName");
			this.btnViewWeightOnGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnViewWeightOnGraph.Anchor")));
			this.btnViewWeightOnGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewWeightOnGraph.BackgroundImage")));
			this.btnViewWeightOnGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnViewWeightOnGraph.Dock")));
			this.btnViewWeightOnGraph.Enabled = ((bool)(resources.GetObject("btnViewWeightOnGraph.Enabled")));
			this.btnViewWeightOnGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnViewWeightOnGraph.FlatStyle")));
			this.btnViewWeightOnGraph.Font = ((System.Drawing.Font)(resources.GetObject("btnViewWeightOnGraph.Font")));
			this.btnViewWeightOnGraph.Image = ((System.Drawing.Image)(resources.GetObject("btnViewWeightOnGraph.Image")));
			this.btnViewWeightOnGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewWeightOnGraph.ImageAlign")));
			this.btnViewWeightOnGraph.ImageIndex = ((int)(resources.GetObject("btnViewWeightOnGraph.ImageIndex")));
			this.btnViewWeightOnGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnViewWeightOnGraph.ImeMode")));
			this.btnViewWeightOnGraph.Location = ((System.Drawing.Point)(resources.GetObject("btnViewWeightOnGraph.Location")));
			this.btnViewWeightOnGraph.Name = "btnViewWeightOnGraph";
			this.btnViewWeightOnGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnViewWeightOnGraph.RightToLeft")));
			this.btnViewWeightOnGraph.Size = ((System.Drawing.Size)(resources.GetObject("btnViewWeightOnGraph.Size")));
			this.btnViewWeightOnGraph.TabIndex = ((int)(resources.GetObject("btnViewWeightOnGraph.TabIndex")));
			this.btnViewWeightOnGraph.Text = resources.GetString("btnViewWeightOnGraph.Text");
			this.btnViewWeightOnGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewWeightOnGraph.TextAlign")));
			this.btnViewWeightOnGraph.Visible = ((bool)(resources.GetObject("btnViewWeightOnGraph.Visible")));
			this.btnViewWeightOnGraph.Click += new System.EventHandler(this.ViewBodyOnGraph);
			// 
			// mcBody
			// 
			this.mcBody.AccessibleDescription = resources.GetString("mcBody.AccessibleDescription");
			this.mcBody.AccessibleName = resources.GetString("mcBody.AccessibleName");
			this.mcBody.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mcBody.Anchor")));
			this.mcBody.AnnuallyBoldedDates = ((System.DateTime[])(resources.GetObject("mcBody.AnnuallyBoldedDates")));
			this.mcBody.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mcBody.BackgroundImage")));
			this.mcBody.BoldedDates = ((System.DateTime[])(resources.GetObject("mcBody.BoldedDates")));
			this.mcBody.CalendarDimensions = ((System.Drawing.Size)(resources.GetObject("mcBody.CalendarDimensions")));
			this.mcBody.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mcBody.Dock")));
			this.mcBody.Enabled = ((bool)(resources.GetObject("mcBody.Enabled")));
			this.mcBody.FirstDayOfWeek = ((System.Windows.Forms.Day)(resources.GetObject("mcBody.FirstDayOfWeek")));
			this.mcBody.Font = ((System.Drawing.Font)(resources.GetObject("mcBody.Font")));
			this.mcBody.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mcBody.ImeMode")));
			this.mcBody.Location = ((System.Drawing.Point)(resources.GetObject("mcBody.Location")));
			this.mcBody.MonthlyBoldedDates = ((System.DateTime[])(resources.GetObject("mcBody.MonthlyBoldedDates")));
			this.mcBody.Name = "mcBody";
			this.mcBody.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mcBody.RightToLeft")));
			this.mcBody.ShowWeekNumbers = ((bool)(resources.GetObject("mcBody.ShowWeekNumbers")));
			this.mcBody.Size = ((System.Drawing.Size)(resources.GetObject("mcBody.Size")));
			this.mcBody.TabIndex = ((int)(resources.GetObject("mcBody.TabIndex")));
			this.mcBody.Visible = ((bool)(resources.GetObject("mcBody.Visible")));
			this.mcBody.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mcBody_DateSelected);
			// 
			// btnInsertBodyStats
			// 
			this.btnInsertBodyStats.AccessibleDescription = resources.GetString("btnInsertBodyStats.AccessibleDescription");
			this.btnInsertBodyStats.AccessibleName = resources.GetString("btnInsertBodyStats.AccessibleName");
			this.btnInsertBodyStats.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnInsertBodyStats.Anchor")));
			this.btnInsertBodyStats.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInsertBodyStats.BackgroundImage")));
			this.btnInsertBodyStats.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnInsertBodyStats.Dock")));
			this.btnInsertBodyStats.Enabled = ((bool)(resources.GetObject("btnInsertBodyStats.Enabled")));
			this.btnInsertBodyStats.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnInsertBodyStats.FlatStyle")));
			this.btnInsertBodyStats.Font = ((System.Drawing.Font)(resources.GetObject("btnInsertBodyStats.Font")));
			this.btnInsertBodyStats.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertBodyStats.Image")));
			this.btnInsertBodyStats.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnInsertBodyStats.ImageAlign")));
			this.btnInsertBodyStats.ImageIndex = ((int)(resources.GetObject("btnInsertBodyStats.ImageIndex")));
			this.btnInsertBodyStats.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnInsertBodyStats.ImeMode")));
			this.btnInsertBodyStats.Location = ((System.Drawing.Point)(resources.GetObject("btnInsertBodyStats.Location")));
			this.btnInsertBodyStats.Name = "btnInsertBodyStats";
			this.btnInsertBodyStats.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnInsertBodyStats.RightToLeft")));
			this.btnInsertBodyStats.Size = ((System.Drawing.Size)(resources.GetObject("btnInsertBodyStats.Size")));
			this.btnInsertBodyStats.TabIndex = ((int)(resources.GetObject("btnInsertBodyStats.TabIndex")));
			this.btnInsertBodyStats.Text = resources.GetString("btnInsertBodyStats.Text");
			this.btnInsertBodyStats.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnInsertBodyStats.TextAlign")));
			this.btnInsertBodyStats.Visible = ((bool)(resources.GetObject("btnInsertBodyStats.Visible")));
			this.btnInsertBodyStats.Click += new System.EventHandler(this.btnInsertBodyStats_Click);
			// 
			// txtBodyWeight
			// 
			this.txtBodyWeight.AccessibleDescription = resources.GetString("txtBodyWeight.AccessibleDescription");
			this.txtBodyWeight.AccessibleName = resources.GetString("txtBodyWeight.AccessibleName");
			this.txtBodyWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBodyWeight.Anchor")));
			this.txtBodyWeight.AutoSize = ((bool)(resources.GetObject("txtBodyWeight.AutoSize")));
			this.txtBodyWeight.BackColor = System.Drawing.Color.Gainsboro;
			this.txtBodyWeight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBodyWeight.BackgroundImage")));
			this.txtBodyWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBodyWeight.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txtBodyWeight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBodyWeight.Dock")));
			this.txtBodyWeight.Enabled = ((bool)(resources.GetObject("txtBodyWeight.Enabled")));
			this.txtBodyWeight.Font = ((System.Drawing.Font)(resources.GetObject("txtBodyWeight.Font")));
			this.txtBodyWeight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBodyWeight.ImeMode")));
			this.txtBodyWeight.Location = ((System.Drawing.Point)(resources.GetObject("txtBodyWeight.Location")));
			this.txtBodyWeight.MaxLength = ((int)(resources.GetObject("txtBodyWeight.MaxLength")));
			this.txtBodyWeight.Multiline = ((bool)(resources.GetObject("txtBodyWeight.Multiline")));
			this.txtBodyWeight.Name = "txtBodyWeight";
			this.txtBodyWeight.PasswordChar = ((char)(resources.GetObject("txtBodyWeight.PasswordChar")));
			this.txtBodyWeight.ReadOnly = true;
			this.txtBodyWeight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBodyWeight.RightToLeft")));
			this.txtBodyWeight.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBodyWeight.ScrollBars")));
			this.txtBodyWeight.Size = ((System.Drawing.Size)(resources.GetObject("txtBodyWeight.Size")));
			this.txtBodyWeight.TabIndex = ((int)(resources.GetObject("txtBodyWeight.TabIndex")));
			this.txtBodyWeight.Text = resources.GetString("txtBodyWeight.Text");
			this.txtBodyWeight.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBodyWeight.TextAlign")));
			this.txtBodyWeight.Visible = ((bool)(resources.GetObject("txtBodyWeight.Visible")));
			this.txtBodyWeight.WordWrap = ((bool)(resources.GetObject("txtBodyWeight.WordWrap")));
			// 
			// label36
			// 
			this.label36.AccessibleDescription = resources.GetString("label36.AccessibleDescription");
			this.label36.AccessibleName = resources.GetString("label36.AccessibleName");
			this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label36.Anchor")));
			this.label36.AutoSize = ((bool)(resources.GetObject("label36.AutoSize")));
			this.label36.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label36.Dock")));
			this.label36.Enabled = ((bool)(resources.GetObject("label36.Enabled")));
			this.label36.Font = ((System.Drawing.Font)(resources.GetObject("label36.Font")));
			this.label36.Image = ((System.Drawing.Image)(resources.GetObject("label36.Image")));
			this.label36.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label36.ImageAlign")));
			this.label36.ImageIndex = ((int)(resources.GetObject("label36.ImageIndex")));
			this.label36.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label36.ImeMode")));
			this.label36.Location = ((System.Drawing.Point)(resources.GetObject("label36.Location")));
			this.label36.Name = "label36";
			this.label36.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label36.RightToLeft")));
			this.label36.Size = ((System.Drawing.Size)(resources.GetObject("label36.Size")));
			this.label36.TabIndex = ((int)(resources.GetObject("label36.TabIndex")));
			this.label36.Text = resources.GetString("label36.Text");
			this.label36.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label36.TextAlign")));
			this.label36.Visible = ((bool)(resources.GetObject("label36.Visible")));
			// 
			// txtBodyChest
			// 
			this.txtBodyChest.AccessibleDescription = resources.GetString("txtBodyChest.AccessibleDescription");
			this.txtBodyChest.AccessibleName = resources.GetString("txtBodyChest.AccessibleName");
			this.txtBodyChest.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBodyChest.Anchor")));
			this.txtBodyChest.AutoSize = ((bool)(resources.GetObject("txtBodyChest.AutoSize")));
			this.txtBodyChest.BackColor = System.Drawing.Color.Gainsboro;
			this.txtBodyChest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBodyChest.BackgroundImage")));
			this.txtBodyChest.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBodyChest.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txtBodyChest.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBodyChest.Dock")));
			this.txtBodyChest.Enabled = ((bool)(resources.GetObject("txtBodyChest.Enabled")));
			this.txtBodyChest.Font = ((System.Drawing.Font)(resources.GetObject("txtBodyChest.Font")));
			this.txtBodyChest.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBodyChest.ImeMode")));
			this.txtBodyChest.Location = ((System.Drawing.Point)(resources.GetObject("txtBodyChest.Location")));
			this.txtBodyChest.MaxLength = ((int)(resources.GetObject("txtBodyChest.MaxLength")));
			this.txtBodyChest.Multiline = ((bool)(resources.GetObject("txtBodyChest.Multiline")));
			this.txtBodyChest.Name = "txtBodyChest";
			this.txtBodyChest.PasswordChar = ((char)(resources.GetObject("txtBodyChest.PasswordChar")));
			this.txtBodyChest.ReadOnly = true;
			this.txtBodyChest.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBodyChest.RightToLeft")));
			this.txtBodyChest.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBodyChest.ScrollBars")));
			this.txtBodyChest.Size = ((System.Drawing.Size)(resources.GetObject("txtBodyChest.Size")));
			this.txtBodyChest.TabIndex = ((int)(resources.GetObject("txtBodyChest.TabIndex")));
			this.txtBodyChest.Text = resources.GetString("txtBodyChest.Text");
			this.txtBodyChest.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBodyChest.TextAlign")));
			this.txtBodyChest.Visible = ((bool)(resources.GetObject("txtBodyChest.Visible")));
			this.txtBodyChest.WordWrap = ((bool)(resources.GetObject("txtBodyChest.WordWrap")));
			// 
			// label37
			// 
			this.label37.AccessibleDescription = resources.GetString("label37.AccessibleDescription");
			this.label37.AccessibleName = resources.GetString("label37.AccessibleName");
			this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label37.Anchor")));
			this.label37.AutoSize = ((bool)(resources.GetObject("label37.AutoSize")));
			this.label37.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label37.Dock")));
			this.label37.Enabled = ((bool)(resources.GetObject("label37.Enabled")));
			this.label37.Font = ((System.Drawing.Font)(resources.GetObject("label37.Font")));
			this.label37.Image = ((System.Drawing.Image)(resources.GetObject("label37.Image")));
			this.label37.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label37.ImageAlign")));
			this.label37.ImageIndex = ((int)(resources.GetObject("label37.ImageIndex")));
			this.label37.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label37.ImeMode")));
			this.label37.Location = ((System.Drawing.Point)(resources.GetObject("label37.Location")));
			this.label37.Name = "label37";
			this.label37.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label37.RightToLeft")));
			this.label37.Size = ((System.Drawing.Size)(resources.GetObject("label37.Size")));
			this.label37.TabIndex = ((int)(resources.GetObject("label37.TabIndex")));
			this.label37.Text = resources.GetString("label37.Text");
			this.label37.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label37.TextAlign")));
			this.label37.Visible = ((bool)(resources.GetObject("label37.Visible")));
			// 
			// txtBodyBiceps
			// 
			this.txtBodyBiceps.AccessibleDescription = resources.GetString("txtBodyBiceps.AccessibleDescription");
			this.txtBodyBiceps.AccessibleName = resources.GetString("txtBodyBiceps.AccessibleName");
			this.txtBodyBiceps.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBodyBiceps.Anchor")));
			this.txtBodyBiceps.AutoSize = ((bool)(resources.GetObject("txtBodyBiceps.AutoSize")));
			this.txtBodyBiceps.BackColor = System.Drawing.Color.Gainsboro;
			this.txtBodyBiceps.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBodyBiceps.BackgroundImage")));
			this.txtBodyBiceps.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBodyBiceps.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txtBodyBiceps.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBodyBiceps.Dock")));
			this.txtBodyBiceps.Enabled = ((bool)(resources.GetObject("txtBodyBiceps.Enabled")));
			this.txtBodyBiceps.Font = ((System.Drawing.Font)(resources.GetObject("txtBodyBiceps.Font")));
			this.txtBodyBiceps.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBodyBiceps.ImeMode")));
			this.txtBodyBiceps.Location = ((System.Drawing.Point)(resources.GetObject("txtBodyBiceps.Location")));
			this.txtBodyBiceps.MaxLength = ((int)(resources.GetObject("txtBodyBiceps.MaxLength")));
			this.txtBodyBiceps.Multiline = ((bool)(resources.GetObject("txtBodyBiceps.Multiline")));
			this.txtBodyBiceps.Name = "txtBodyBiceps";
			this.txtBodyBiceps.PasswordChar = ((char)(resources.GetObject("txtBodyBiceps.PasswordChar")));
			this.txtBodyBiceps.ReadOnly = true;
			this.txtBodyBiceps.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBodyBiceps.RightToLeft")));
			this.txtBodyBiceps.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBodyBiceps.ScrollBars")));
			this.txtBodyBiceps.Size = ((System.Drawing.Size)(resources.GetObject("txtBodyBiceps.Size")));
			this.txtBodyBiceps.TabIndex = ((int)(resources.GetObject("txtBodyBiceps.TabIndex")));
			this.txtBodyBiceps.Text = resources.GetString("txtBodyBiceps.Text");
			this.txtBodyBiceps.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBodyBiceps.TextAlign")));
			this.txtBodyBiceps.Visible = ((bool)(resources.GetObject("txtBodyBiceps.Visible")));
			this.txtBodyBiceps.WordWrap = ((bool)(resources.GetObject("txtBodyBiceps.WordWrap")));
			// 
			// label38
			// 
			this.label38.AccessibleDescription = resources.GetString("label38.AccessibleDescription");
			this.label38.AccessibleName = resources.GetString("label38.AccessibleName");
			this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label38.Anchor")));
			this.label38.AutoSize = ((bool)(resources.GetObject("label38.AutoSize")));
			this.label38.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label38.Dock")));
			this.label38.Enabled = ((bool)(resources.GetObject("label38.Enabled")));
			this.label38.Font = ((System.Drawing.Font)(resources.GetObject("label38.Font")));
			this.label38.Image = ((System.Drawing.Image)(resources.GetObject("label38.Image")));
			this.label38.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label38.ImageAlign")));
			this.label38.ImageIndex = ((int)(resources.GetObject("label38.ImageIndex")));
			this.label38.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label38.ImeMode")));
			this.label38.Location = ((System.Drawing.Point)(resources.GetObject("label38.Location")));
			this.label38.Name = "label38";
			this.label38.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label38.RightToLeft")));
			this.label38.Size = ((System.Drawing.Size)(resources.GetObject("label38.Size")));
			this.label38.TabIndex = ((int)(resources.GetObject("label38.TabIndex")));
			this.label38.Text = resources.GetString("label38.Text");
			this.label38.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label38.TextAlign")));
			this.label38.Visible = ((bool)(resources.GetObject("label38.Visible")));
			// 
			// label39
			// 
			this.label39.AccessibleDescription = resources.GetString("label39.AccessibleDescription");
			this.label39.AccessibleName = resources.GetString("label39.AccessibleName");
			this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label39.Anchor")));
			this.label39.AutoSize = ((bool)(resources.GetObject("label39.AutoSize")));
			this.label39.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label39.Dock")));
			this.label39.Enabled = ((bool)(resources.GetObject("label39.Enabled")));
			this.label39.Font = ((System.Drawing.Font)(resources.GetObject("label39.Font")));
			this.label39.Image = ((System.Drawing.Image)(resources.GetObject("label39.Image")));
			this.label39.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label39.ImageAlign")));
			this.label39.ImageIndex = ((int)(resources.GetObject("label39.ImageIndex")));
			this.label39.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label39.ImeMode")));
			this.label39.Location = ((System.Drawing.Point)(resources.GetObject("label39.Location")));
			this.label39.Name = "label39";
			this.label39.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label39.RightToLeft")));
			this.label39.Size = ((System.Drawing.Size)(resources.GetObject("label39.Size")));
			this.label39.TabIndex = ((int)(resources.GetObject("label39.TabIndex")));
			this.label39.Text = resources.GetString("label39.Text");
			this.label39.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label39.TextAlign")));
			this.label39.Visible = ((bool)(resources.GetObject("label39.Visible")));
			// 
			// txtBodyForearms
			// 
			this.txtBodyForearms.AccessibleDescription = resources.GetString("txtBodyForearms.AccessibleDescription");
			this.txtBodyForearms.AccessibleName = resources.GetString("txtBodyForearms.AccessibleName");
			this.txtBodyForearms.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBodyForearms.Anchor")));
			this.txtBodyForearms.AutoSize = ((bool)(resources.GetObject("txtBodyForearms.AutoSize")));
			this.txtBodyForearms.BackColor = System.Drawing.Color.Gainsboro;
			this.txtBodyForearms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBodyForearms.BackgroundImage")));
			this.txtBodyForearms.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBodyForearms.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txtBodyForearms.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBodyForearms.Dock")));
			this.txtBodyForearms.Enabled = ((bool)(resources.GetObject("txtBodyForearms.Enabled")));
			this.txtBodyForearms.Font = ((System.Drawing.Font)(resources.GetObject("txtBodyForearms.Font")));
			this.txtBodyForearms.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBodyForearms.ImeMode")));
			this.txtBodyForearms.Location = ((System.Drawing.Point)(resources.GetObject("txtBodyForearms.Location")));
			this.txtBodyForearms.MaxLength = ((int)(resources.GetObject("txtBodyForearms.MaxLength")));
			this.txtBodyForearms.Multiline = ((bool)(resources.GetObject("txtBodyForearms.Multiline")));
			this.txtBodyForearms.Name = "txtBodyForearms";
			this.txtBodyForearms.PasswordChar = ((char)(resources.GetObject("txtBodyForearms.PasswordChar")));
			this.txtBodyForearms.ReadOnly = true;
			this.txtBodyForearms.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBodyForearms.RightToLeft")));
			this.txtBodyForearms.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBodyForearms.ScrollBars")));
			this.txtBodyForearms.Size = ((System.Drawing.Size)(resources.GetObject("txtBodyForearms.Size")));
			this.txtBodyForearms.TabIndex = ((int)(resources.GetObject("txtBodyForearms.TabIndex")));
			this.txtBodyForearms.Text = resources.GetString("txtBodyForearms.Text");
			this.txtBodyForearms.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBodyForearms.TextAlign")));
			this.txtBodyForearms.Visible = ((bool)(resources.GetObject("txtBodyForearms.Visible")));
			this.txtBodyForearms.WordWrap = ((bool)(resources.GetObject("txtBodyForearms.WordWrap")));
			// 
			// label40
			// 
			this.label40.AccessibleDescription = resources.GetString("label40.AccessibleDescription");
			this.label40.AccessibleName = resources.GetString("label40.AccessibleName");
			this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label40.Anchor")));
			this.label40.AutoSize = ((bool)(resources.GetObject("label40.AutoSize")));
			this.label40.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label40.Dock")));
			this.label40.Enabled = ((bool)(resources.GetObject("label40.Enabled")));
			this.label40.Font = ((System.Drawing.Font)(resources.GetObject("label40.Font")));
			this.label40.Image = ((System.Drawing.Image)(resources.GetObject("label40.Image")));
			this.label40.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label40.ImageAlign")));
			this.label40.ImageIndex = ((int)(resources.GetObject("label40.ImageIndex")));
			this.label40.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label40.ImeMode")));
			this.label40.Location = ((System.Drawing.Point)(resources.GetObject("label40.Location")));
			this.label40.Name = "label40";
			this.label40.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label40.RightToLeft")));
			this.label40.Size = ((System.Drawing.Size)(resources.GetObject("label40.Size")));
			this.label40.TabIndex = ((int)(resources.GetObject("label40.TabIndex")));
			this.label40.Text = resources.GetString("label40.Text");
			this.label40.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label40.TextAlign")));
			this.label40.Visible = ((bool)(resources.GetObject("label40.Visible")));
			// 
			// txtBodyThigh
			// 
			this.txtBodyThigh.AccessibleDescription = resources.GetString("txtBodyThigh.AccessibleDescription");
			this.txtBodyThigh.AccessibleName = resources.GetString("txtBodyThigh.AccessibleName");
			this.txtBodyThigh.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBodyThigh.Anchor")));
			this.txtBodyThigh.AutoSize = ((bool)(resources.GetObject("txtBodyThigh.AutoSize")));
			this.txtBodyThigh.BackColor = System.Drawing.Color.Gainsboro;
			this.txtBodyThigh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBodyThigh.BackgroundImage")));
			this.txtBodyThigh.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBodyThigh.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txtBodyThigh.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBodyThigh.Dock")));
			this.txtBodyThigh.Enabled = ((bool)(resources.GetObject("txtBodyThigh.Enabled")));
			this.txtBodyThigh.Font = ((System.Drawing.Font)(resources.GetObject("txtBodyThigh.Font")));
			this.txtBodyThigh.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBodyThigh.ImeMode")));
			this.txtBodyThigh.Location = ((System.Drawing.Point)(resources.GetObject("txtBodyThigh.Location")));
			this.txtBodyThigh.MaxLength = ((int)(resources.GetObject("txtBodyThigh.MaxLength")));
			this.txtBodyThigh.Multiline = ((bool)(resources.GetObject("txtBodyThigh.Multiline")));
			this.txtBodyThigh.Name = "txtBodyThigh";
			this.txtBodyThigh.PasswordChar = ((char)(resources.GetObject("txtBodyThigh.PasswordChar")));
			this.txtBodyThigh.ReadOnly = true;
			this.txtBodyThigh.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBodyThigh.RightToLeft")));
			this.txtBodyThigh.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBodyThigh.ScrollBars")));
			this.txtBodyThigh.Size = ((System.Drawing.Size)(resources.GetObject("txtBodyThigh.Size")));
			this.txtBodyThigh.TabIndex = ((int)(resources.GetObject("txtBodyThigh.TabIndex")));
			this.txtBodyThigh.Text = resources.GetString("txtBodyThigh.Text");
			this.txtBodyThigh.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBodyThigh.TextAlign")));
			this.txtBodyThigh.Visible = ((bool)(resources.GetObject("txtBodyThigh.Visible")));
			this.txtBodyThigh.WordWrap = ((bool)(resources.GetObject("txtBodyThigh.WordWrap")));
			// 
			// label41
			// 
			this.label41.AccessibleDescription = resources.GetString("label41.AccessibleDescription");
			this.label41.AccessibleName = resources.GetString("label41.AccessibleName");
			this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label41.Anchor")));
			this.label41.AutoSize = ((bool)(resources.GetObject("label41.AutoSize")));
			this.label41.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label41.Dock")));
			this.label41.Enabled = ((bool)(resources.GetObject("label41.Enabled")));
			this.label41.Font = ((System.Drawing.Font)(resources.GetObject("label41.Font")));
			this.label41.Image = ((System.Drawing.Image)(resources.GetObject("label41.Image")));
			this.label41.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label41.ImageAlign")));
			this.label41.ImageIndex = ((int)(resources.GetObject("label41.ImageIndex")));
			this.label41.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label41.ImeMode")));
			this.label41.Location = ((System.Drawing.Point)(resources.GetObject("label41.Location")));
			this.label41.Name = "label41";
			this.label41.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label41.RightToLeft")));
			this.label41.Size = ((System.Drawing.Size)(resources.GetObject("label41.Size")));
			this.label41.TabIndex = ((int)(resources.GetObject("label41.TabIndex")));
			this.label41.Text = resources.GetString("label41.Text");
			this.label41.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label41.TextAlign")));
			this.label41.Visible = ((bool)(resources.GetObject("label41.Visible")));
			// 
			// label42
			// 
			this.label42.AccessibleDescription = resources.GetString("label42.AccessibleDescription");
			this.label42.AccessibleName = resources.GetString("label42.AccessibleName");
			this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label42.Anchor")));
			this.label42.AutoSize = ((bool)(resources.GetObject("label42.AutoSize")));
			this.label42.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label42.Dock")));
			this.label42.Enabled = ((bool)(resources.GetObject("label42.Enabled")));
			this.label42.Font = ((System.Drawing.Font)(resources.GetObject("label42.Font")));
			this.label42.Image = ((System.Drawing.Image)(resources.GetObject("label42.Image")));
			this.label42.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label42.ImageAlign")));
			this.label42.ImageIndex = ((int)(resources.GetObject("label42.ImageIndex")));
			this.label42.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label42.ImeMode")));
			this.label42.Location = ((System.Drawing.Point)(resources.GetObject("label42.Location")));
			this.label42.Name = "label42";
			this.label42.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label42.RightToLeft")));
			this.label42.Size = ((System.Drawing.Size)(resources.GetObject("label42.Size")));
			this.label42.TabIndex = ((int)(resources.GetObject("label42.TabIndex")));
			this.label42.Text = resources.GetString("label42.Text");
			this.label42.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label42.TextAlign")));
			this.label42.Visible = ((bool)(resources.GetObject("label42.Visible")));
			// 
			// label43
			// 
			this.label43.AccessibleDescription = resources.GetString("label43.AccessibleDescription");
			this.label43.AccessibleName = resources.GetString("label43.AccessibleName");
			this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label43.Anchor")));
			this.label43.AutoSize = ((bool)(resources.GetObject("label43.AutoSize")));
			this.label43.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label43.Dock")));
			this.label43.Enabled = ((bool)(resources.GetObject("label43.Enabled")));
			this.label43.Font = ((System.Drawing.Font)(resources.GetObject("label43.Font")));
			this.label43.Image = ((System.Drawing.Image)(resources.GetObject("label43.Image")));
			this.label43.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label43.ImageAlign")));
			this.label43.ImageIndex = ((int)(resources.GetObject("label43.ImageIndex")));
			this.label43.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label43.ImeMode")));
			this.label43.Location = ((System.Drawing.Point)(resources.GetObject("label43.Location")));
			this.label43.Name = "label43";
			this.label43.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label43.RightToLeft")));
			this.label43.Size = ((System.Drawing.Size)(resources.GetObject("label43.Size")));
			this.label43.TabIndex = ((int)(resources.GetObject("label43.TabIndex")));
			this.label43.Text = resources.GetString("label43.Text");
			this.label43.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label43.TextAlign")));
			this.label43.Visible = ((bool)(resources.GetObject("label43.Visible")));
			// 
			// txtBodyCalf
			// 
			this.txtBodyCalf.AccessibleDescription = resources.GetString("txtBodyCalf.AccessibleDescription");
			this.txtBodyCalf.AccessibleName = resources.GetString("txtBodyCalf.AccessibleName");
			this.txtBodyCalf.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBodyCalf.Anchor")));
			this.txtBodyCalf.AutoSize = ((bool)(resources.GetObject("txtBodyCalf.AutoSize")));
			this.txtBodyCalf.BackColor = System.Drawing.Color.Gainsboro;
			this.txtBodyCalf.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBodyCalf.BackgroundImage")));
			this.txtBodyCalf.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBodyCalf.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txtBodyCalf.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBodyCalf.Dock")));
			this.txtBodyCalf.Enabled = ((bool)(resources.GetObject("txtBodyCalf.Enabled")));
			this.txtBodyCalf.Font = ((System.Drawing.Font)(resources.GetObject("txtBodyCalf.Font")));
			this.txtBodyCalf.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBodyCalf.ImeMode")));
			this.txtBodyCalf.Location = ((System.Drawing.Point)(resources.GetObject("txtBodyCalf.Location")));
			this.txtBodyCalf.MaxLength = ((int)(resources.GetObject("txtBodyCalf.MaxLength")));
			this.txtBodyCalf.Multiline = ((bool)(resources.GetObject("txtBodyCalf.Multiline")));
			this.txtBodyCalf.Name = "txtBodyCalf";
			this.txtBodyCalf.PasswordChar = ((char)(resources.GetObject("txtBodyCalf.PasswordChar")));
			this.txtBodyCalf.ReadOnly = true;
			this.txtBodyCalf.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBodyCalf.RightToLeft")));
			this.txtBodyCalf.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBodyCalf.ScrollBars")));
			this.txtBodyCalf.Size = ((System.Drawing.Size)(resources.GetObject("txtBodyCalf.Size")));
			this.txtBodyCalf.TabIndex = ((int)(resources.GetObject("txtBodyCalf.TabIndex")));
			this.txtBodyCalf.Text = resources.GetString("txtBodyCalf.Text");
			this.txtBodyCalf.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBodyCalf.TextAlign")));
			this.txtBodyCalf.Visible = ((bool)(resources.GetObject("txtBodyCalf.Visible")));
			this.txtBodyCalf.WordWrap = ((bool)(resources.GetObject("txtBodyCalf.WordWrap")));
			// 
			// txtBodyHips
			// 
			this.txtBodyHips.AccessibleDescription = resources.GetString("txtBodyHips.AccessibleDescription");
			this.txtBodyHips.AccessibleName = resources.GetString("txtBodyHips.AccessibleName");
			this.txtBodyHips.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBodyHips.Anchor")));
			this.txtBodyHips.AutoSize = ((bool)(resources.GetObject("txtBodyHips.AutoSize")));
			this.txtBodyHips.BackColor = System.Drawing.Color.Gainsboro;
			this.txtBodyHips.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBodyHips.BackgroundImage")));
			this.txtBodyHips.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBodyHips.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txtBodyHips.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBodyHips.Dock")));
			this.txtBodyHips.Enabled = ((bool)(resources.GetObject("txtBodyHips.Enabled")));
			this.txtBodyHips.Font = ((System.Drawing.Font)(resources.GetObject("txtBodyHips.Font")));
			this.txtBodyHips.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBodyHips.ImeMode")));
			this.txtBodyHips.Location = ((System.Drawing.Point)(resources.GetObject("txtBodyHips.Location")));
			this.txtBodyHips.MaxLength = ((int)(resources.GetObject("txtBodyHips.MaxLength")));
			this.txtBodyHips.Multiline = ((bool)(resources.GetObject("txtBodyHips.Multiline")));
			this.txtBodyHips.Name = "txtBodyHips";
			this.txtBodyHips.PasswordChar = ((char)(resources.GetObject("txtBodyHips.PasswordChar")));
			this.txtBodyHips.ReadOnly = true;
			this.txtBodyHips.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBodyHips.RightToLeft")));
			this.txtBodyHips.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBodyHips.ScrollBars")));
			this.txtBodyHips.Size = ((System.Drawing.Size)(resources.GetObject("txtBodyHips.Size")));
			this.txtBodyHips.TabIndex = ((int)(resources.GetObject("txtBodyHips.TabIndex")));
			this.txtBodyHips.Text = resources.GetString("txtBodyHips.Text");
			this.txtBodyHips.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBodyHips.TextAlign")));
			this.txtBodyHips.Visible = ((bool)(resources.GetObject("txtBodyHips.Visible")));
			this.txtBodyHips.WordWrap = ((bool)(resources.GetObject("txtBodyHips.WordWrap")));
			// 
			// txtBodyWaist
			// 
			this.txtBodyWaist.AccessibleDescription = resources.GetString("txtBodyWaist.AccessibleDescription");
			this.txtBodyWaist.AccessibleName = resources.GetString("txtBodyWaist.AccessibleName");
			this.txtBodyWaist.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBodyWaist.Anchor")));
			this.txtBodyWaist.AutoSize = ((bool)(resources.GetObject("txtBodyWaist.AutoSize")));
			this.txtBodyWaist.BackColor = System.Drawing.Color.Gainsboro;
			this.txtBodyWaist.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBodyWaist.BackgroundImage")));
			this.txtBodyWaist.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBodyWaist.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txtBodyWaist.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBodyWaist.Dock")));
			this.txtBodyWaist.Enabled = ((bool)(resources.GetObject("txtBodyWaist.Enabled")));
			this.txtBodyWaist.Font = ((System.Drawing.Font)(resources.GetObject("txtBodyWaist.Font")));
			this.txtBodyWaist.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBodyWaist.ImeMode")));
			this.txtBodyWaist.Location = ((System.Drawing.Point)(resources.GetObject("txtBodyWaist.Location")));
			this.txtBodyWaist.MaxLength = ((int)(resources.GetObject("txtBodyWaist.MaxLength")));
			this.txtBodyWaist.Multiline = ((bool)(resources.GetObject("txtBodyWaist.Multiline")));
			this.txtBodyWaist.Name = "txtBodyWaist";
			this.txtBodyWaist.PasswordChar = ((char)(resources.GetObject("txtBodyWaist.PasswordChar")));
			this.txtBodyWaist.ReadOnly = true;
			this.txtBodyWaist.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBodyWaist.RightToLeft")));
			this.txtBodyWaist.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBodyWaist.ScrollBars")));
			this.txtBodyWaist.Size = ((System.Drawing.Size)(resources.GetObject("txtBodyWaist.Size")));
			this.txtBodyWaist.TabIndex = ((int)(resources.GetObject("txtBodyWaist.TabIndex")));
			this.txtBodyWaist.Text = resources.GetString("txtBodyWaist.Text");
			this.txtBodyWaist.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBodyWaist.TextAlign")));
			this.txtBodyWaist.Visible = ((bool)(resources.GetObject("txtBodyWaist.Visible")));
			this.txtBodyWaist.WordWrap = ((bool)(resources.GetObject("txtBodyWaist.WordWrap")));
			// 
			// btnPublishBodyStats
			// 
			this.btnPublishBodyStats.AccessibleDescription = resources.GetString("btnPublishBodyStats.AccessibleDescription");
			this.btnPublishBodyStats.AccessibleName = resources.GetString("btnPublishBodyStats.AccessibleName");
			this.btnPublishBodyStats.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPublishBodyStats.Anchor")));
			this.btnPublishBodyStats.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPublishBodyStats.BackgroundImage")));
			this.btnPublishBodyStats.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPublishBodyStats.Dock")));
			this.btnPublishBodyStats.Enabled = ((bool)(resources.GetObject("btnPublishBodyStats.Enabled")));
			this.btnPublishBodyStats.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPublishBodyStats.FlatStyle")));
			this.btnPublishBodyStats.Font = ((System.Drawing.Font)(resources.GetObject("btnPublishBodyStats.Font")));
			this.btnPublishBodyStats.Image = ((System.Drawing.Image)(resources.GetObject("btnPublishBodyStats.Image")));
			this.btnPublishBodyStats.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPublishBodyStats.ImageAlign")));
			this.btnPublishBodyStats.ImageIndex = ((int)(resources.GetObject("btnPublishBodyStats.ImageIndex")));
			this.btnPublishBodyStats.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPublishBodyStats.ImeMode")));
			this.btnPublishBodyStats.Location = ((System.Drawing.Point)(resources.GetObject("btnPublishBodyStats.Location")));
			this.btnPublishBodyStats.Name = "btnPublishBodyStats";
			this.btnPublishBodyStats.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPublishBodyStats.RightToLeft")));
			this.btnPublishBodyStats.Size = ((System.Drawing.Size)(resources.GetObject("btnPublishBodyStats.Size")));
			this.btnPublishBodyStats.TabIndex = ((int)(resources.GetObject("btnPublishBodyStats.TabIndex")));
			this.btnPublishBodyStats.Text = resources.GetString("btnPublishBodyStats.Text");
			this.btnPublishBodyStats.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPublishBodyStats.TextAlign")));
			this.btnPublishBodyStats.Visible = ((bool)(resources.GetObject("btnPublishBodyStats.Visible")));
			this.btnPublishBodyStats.Click += new System.EventHandler(this.btnPublishBodyStats_Click);
			// 
			// button1btnViewChestOnGraph
			// 
			this.button1btnViewChestOnGraph.AccessibleDescription = resources.GetString("button1btnViewChestOnGraph.AccessibleDescription");
			this.button1btnViewChestOnGraph.AccessibleName = resources.GetString("button1btnViewChestOnGraph.AccessibleName");
			this.button1btnViewChestOnGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button1btnViewChestOnGraph.Anchor")));
			this.button1btnViewChestOnGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1btnViewChestOnGraph.BackgroundImage")));
			this.button1btnViewChestOnGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button1btnViewChestOnGraph.Dock")));
			this.button1btnViewChestOnGraph.Enabled = ((bool)(resources.GetObject("button1btnViewChestOnGraph.Enabled")));
			this.button1btnViewChestOnGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button1btnViewChestOnGraph.FlatStyle")));
			this.button1btnViewChestOnGraph.Font = ((System.Drawing.Font)(resources.GetObject("button1btnViewChestOnGraph.Font")));
			this.button1btnViewChestOnGraph.Image = ((System.Drawing.Image)(resources.GetObject("button1btnViewChestOnGraph.Image")));
			this.button1btnViewChestOnGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1btnViewChestOnGraph.ImageAlign")));
			this.button1btnViewChestOnGraph.ImageIndex = ((int)(resources.GetObject("button1btnViewChestOnGraph.ImageIndex")));
			this.button1btnViewChestOnGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button1btnViewChestOnGraph.ImeMode")));
			this.button1btnViewChestOnGraph.Location = ((System.Drawing.Point)(resources.GetObject("button1btnViewChestOnGraph.Location")));
			this.button1btnViewChestOnGraph.Name = "button1btnViewChestOnGraph";
			this.button1btnViewChestOnGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button1btnViewChestOnGraph.RightToLeft")));
			this.button1btnViewChestOnGraph.Size = ((System.Drawing.Size)(resources.GetObject("button1btnViewChestOnGraph.Size")));
			this.button1btnViewChestOnGraph.TabIndex = ((int)(resources.GetObject("button1btnViewChestOnGraph.TabIndex")));
			this.button1btnViewChestOnGraph.Text = resources.GetString("button1btnViewChestOnGraph.Text");
			this.button1btnViewChestOnGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1btnViewChestOnGraph.TextAlign")));
			this.button1btnViewChestOnGraph.Visible = ((bool)(resources.GetObject("button1btnViewChestOnGraph.Visible")));
			this.button1btnViewChestOnGraph.Click += new System.EventHandler(this.ViewBodyOnGraph);
			// 
			// btnViewBicepsOnGraph
			// 
			this.btnViewBicepsOnGraph.AccessibleDescription = resources.GetString("btnViewBicepsOnGraph.AccessibleDescription");
			this.btnViewBicepsOnGraph.AccessibleName = resources.GetString("btnViewBicepsOnGraph.AccessibleName");
			this.btnViewBicepsOnGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnViewBicepsOnGraph.Anchor")));
			this.btnViewBicepsOnGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewBicepsOnGraph.BackgroundImage")));
			this.btnViewBicepsOnGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnViewBicepsOnGraph.Dock")));
			this.btnViewBicepsOnGraph.Enabled = ((bool)(resources.GetObject("btnViewBicepsOnGraph.Enabled")));
			this.btnViewBicepsOnGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnViewBicepsOnGraph.FlatStyle")));
			this.btnViewBicepsOnGraph.Font = ((System.Drawing.Font)(resources.GetObject("btnViewBicepsOnGraph.Font")));
			this.btnViewBicepsOnGraph.Image = ((System.Drawing.Image)(resources.GetObject("btnViewBicepsOnGraph.Image")));
			this.btnViewBicepsOnGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewBicepsOnGraph.ImageAlign")));
			this.btnViewBicepsOnGraph.ImageIndex = ((int)(resources.GetObject("btnViewBicepsOnGraph.ImageIndex")));
			this.btnViewBicepsOnGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnViewBicepsOnGraph.ImeMode")));
			this.btnViewBicepsOnGraph.Location = ((System.Drawing.Point)(resources.GetObject("btnViewBicepsOnGraph.Location")));
			this.btnViewBicepsOnGraph.Name = "btnViewBicepsOnGraph";
			this.btnViewBicepsOnGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnViewBicepsOnGraph.RightToLeft")));
			this.btnViewBicepsOnGraph.Size = ((System.Drawing.Size)(resources.GetObject("btnViewBicepsOnGraph.Size")));
			this.btnViewBicepsOnGraph.TabIndex = ((int)(resources.GetObject("btnViewBicepsOnGraph.TabIndex")));
			this.btnViewBicepsOnGraph.Text = resources.GetString("btnViewBicepsOnGraph.Text");
			this.btnViewBicepsOnGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewBicepsOnGraph.TextAlign")));
			this.btnViewBicepsOnGraph.Visible = ((bool)(resources.GetObject("btnViewBicepsOnGraph.Visible")));
			this.btnViewBicepsOnGraph.Click += new System.EventHandler(this.ViewBodyOnGraph);
			// 
			// btnViewForearmsOnGraph
			// 
			this.btnViewForearmsOnGraph.AccessibleDescription = resources.GetString("btnViewForearmsOnGraph.AccessibleDescription");
			this.btnViewForearmsOnGraph.AccessibleName = resources.GetString("btnViewForearmsOnGraph.AccessibleName");
			this.btnViewForearmsOnGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnViewForearmsOnGraph.Anchor")));
			this.btnViewForearmsOnGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewForearmsOnGraph.BackgroundImage")));
			this.btnViewForearmsOnGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnViewForearmsOnGraph.Dock")));
			this.btnViewForearmsOnGraph.Enabled = ((bool)(resources.GetObject("btnViewForearmsOnGraph.Enabled")));
			this.btnViewForearmsOnGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnViewForearmsOnGraph.FlatStyle")));
			this.btnViewForearmsOnGraph.Font = ((System.Drawing.Font)(resources.GetObject("btnViewForearmsOnGraph.Font")));
			this.btnViewForearmsOnGraph.Image = ((System.Drawing.Image)(resources.GetObject("btnViewForearmsOnGraph.Image")));
			this.btnViewForearmsOnGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewForearmsOnGraph.ImageAlign")));
			this.btnViewForearmsOnGraph.ImageIndex = ((int)(resources.GetObject("btnViewForearmsOnGraph.ImageIndex")));
			this.btnViewForearmsOnGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnViewForearmsOnGraph.ImeMode")));
			this.btnViewForearmsOnGraph.Location = ((System.Drawing.Point)(resources.GetObject("btnViewForearmsOnGraph.Location")));
			this.btnViewForearmsOnGraph.Name = "btnViewForearmsOnGraph";
			this.btnViewForearmsOnGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnViewForearmsOnGraph.RightToLeft")));
			this.btnViewForearmsOnGraph.Size = ((System.Drawing.Size)(resources.GetObject("btnViewForearmsOnGraph.Size")));
			this.btnViewForearmsOnGraph.TabIndex = ((int)(resources.GetObject("btnViewForearmsOnGraph.TabIndex")));
			this.btnViewForearmsOnGraph.Text = resources.GetString("btnViewForearmsOnGraph.Text");
			this.btnViewForearmsOnGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewForearmsOnGraph.TextAlign")));
			this.btnViewForearmsOnGraph.Visible = ((bool)(resources.GetObject("btnViewForearmsOnGraph.Visible")));
			this.btnViewForearmsOnGraph.Click += new System.EventHandler(this.ViewBodyOnGraph);
			// 
			// btnViewWaistOnGraph
			// 
			this.btnViewWaistOnGraph.AccessibleDescription = resources.GetString("btnViewWaistOnGraph.AccessibleDescription");
			this.btnViewWaistOnGraph.AccessibleName = resources.GetString("btnViewWaistOnGraph.AccessibleName");
			this.btnViewWaistOnGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnViewWaistOnGraph.Anchor")));
			this.btnViewWaistOnGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewWaistOnGraph.BackgroundImage")));
			this.btnViewWaistOnGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnViewWaistOnGraph.Dock")));
			this.btnViewWaistOnGraph.Enabled = ((bool)(resources.GetObject("btnViewWaistOnGraph.Enabled")));
			this.btnViewWaistOnGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnViewWaistOnGraph.FlatStyle")));
			this.btnViewWaistOnGraph.Font = ((System.Drawing.Font)(resources.GetObject("btnViewWaistOnGraph.Font")));
			this.btnViewWaistOnGraph.Image = ((System.Drawing.Image)(resources.GetObject("btnViewWaistOnGraph.Image")));
			this.btnViewWaistOnGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewWaistOnGraph.ImageAlign")));
			this.btnViewWaistOnGraph.ImageIndex = ((int)(resources.GetObject("btnViewWaistOnGraph.ImageIndex")));
			this.btnViewWaistOnGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnViewWaistOnGraph.ImeMode")));
			this.btnViewWaistOnGraph.Location = ((System.Drawing.Point)(resources.GetObject("btnViewWaistOnGraph.Location")));
			this.btnViewWaistOnGraph.Name = "btnViewWaistOnGraph";
			this.btnViewWaistOnGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnViewWaistOnGraph.RightToLeft")));
			this.btnViewWaistOnGraph.Size = ((System.Drawing.Size)(resources.GetObject("btnViewWaistOnGraph.Size")));
			this.btnViewWaistOnGraph.TabIndex = ((int)(resources.GetObject("btnViewWaistOnGraph.TabIndex")));
			this.btnViewWaistOnGraph.Text = resources.GetString("btnViewWaistOnGraph.Text");
			this.btnViewWaistOnGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewWaistOnGraph.TextAlign")));
			this.btnViewWaistOnGraph.Visible = ((bool)(resources.GetObject("btnViewWaistOnGraph.Visible")));
			this.btnViewWaistOnGraph.Click += new System.EventHandler(this.ViewBodyOnGraph);
			// 
			// btnViewHipsOnGraph
			// 
			this.btnViewHipsOnGraph.AccessibleDescription = resources.GetString("btnViewHipsOnGraph.AccessibleDescription");
			this.btnViewHipsOnGraph.AccessibleName = resources.GetString("btnViewHipsOnGraph.AccessibleName");
			this.btnViewHipsOnGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnViewHipsOnGraph.Anchor")));
			this.btnViewHipsOnGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewHipsOnGraph.BackgroundImage")));
			this.btnViewHipsOnGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnViewHipsOnGraph.Dock")));
			this.btnViewHipsOnGraph.Enabled = ((bool)(resources.GetObject("btnViewHipsOnGraph.Enabled")));
			this.btnViewHipsOnGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnViewHipsOnGraph.FlatStyle")));
			this.btnViewHipsOnGraph.Font = ((System.Drawing.Font)(resources.GetObject("btnViewHipsOnGraph.Font")));
			this.btnViewHipsOnGraph.Image = ((System.Drawing.Image)(resources.GetObject("btnViewHipsOnGraph.Image")));
			this.btnViewHipsOnGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewHipsOnGraph.ImageAlign")));
			this.btnViewHipsOnGraph.ImageIndex = ((int)(resources.GetObject("btnViewHipsOnGraph.ImageIndex")));
			this.btnViewHipsOnGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnViewHipsOnGraph.ImeMode")));
			this.btnViewHipsOnGraph.Location = ((System.Drawing.Point)(resources.GetObject("btnViewHipsOnGraph.Location")));
			this.btnViewHipsOnGraph.Name = "btnViewHipsOnGraph";
			this.btnViewHipsOnGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnViewHipsOnGraph.RightToLeft")));
			this.btnViewHipsOnGraph.Size = ((System.Drawing.Size)(resources.GetObject("btnViewHipsOnGraph.Size")));
			this.btnViewHipsOnGraph.TabIndex = ((int)(resources.GetObject("btnViewHipsOnGraph.TabIndex")));
			this.btnViewHipsOnGraph.Text = resources.GetString("btnViewHipsOnGraph.Text");
			this.btnViewHipsOnGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewHipsOnGraph.TextAlign")));
			this.btnViewHipsOnGraph.Visible = ((bool)(resources.GetObject("btnViewHipsOnGraph.Visible")));
			this.btnViewHipsOnGraph.Click += new System.EventHandler(this.ViewBodyOnGraph);
			// 
			// btnViewThighOnGraph
			// 
			this.btnViewThighOnGraph.AccessibleDescription = resources.GetString("btnViewThighOnGraph.AccessibleDescription");
			this.btnViewThighOnGraph.AccessibleName = resources.GetString("btnViewThighOnGraph.AccessibleName");
			this.btnViewThighOnGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnViewThighOnGraph.Anchor")));
			this.btnViewThighOnGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewThighOnGraph.BackgroundImage")));
			this.btnViewThighOnGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnViewThighOnGraph.Dock")));
			this.btnViewThighOnGraph.Enabled = ((bool)(resources.GetObject("btnViewThighOnGraph.Enabled")));
			this.btnViewThighOnGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnViewThighOnGraph.FlatStyle")));
			this.btnViewThighOnGraph.Font = ((System.Drawing.Font)(resources.GetObject("btnViewThighOnGraph.Font")));
			this.btnViewThighOnGraph.Image = ((System.Drawing.Image)(resources.GetObject("btnViewThighOnGraph.Image")));
			this.btnViewThighOnGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewThighOnGraph.ImageAlign")));
			this.btnViewThighOnGraph.ImageIndex = ((int)(resources.GetObject("btnViewThighOnGraph.ImageIndex")));
			this.btnViewThighOnGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnViewThighOnGraph.ImeMode")));
			this.btnViewThighOnGraph.Location = ((System.Drawing.Point)(resources.GetObject("btnViewThighOnGraph.Location")));
			this.btnViewThighOnGraph.Name = "btnViewThighOnGraph";
			this.btnViewThighOnGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnViewThighOnGraph.RightToLeft")));
			this.btnViewThighOnGraph.Size = ((System.Drawing.Size)(resources.GetObject("btnViewThighOnGraph.Size")));
			this.btnViewThighOnGraph.TabIndex = ((int)(resources.GetObject("btnViewThighOnGraph.TabIndex")));
			this.btnViewThighOnGraph.Text = resources.GetString("btnViewThighOnGraph.Text");
			this.btnViewThighOnGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewThighOnGraph.TextAlign")));
			this.btnViewThighOnGraph.Visible = ((bool)(resources.GetObject("btnViewThighOnGraph.Visible")));
			this.btnViewThighOnGraph.Click += new System.EventHandler(this.ViewBodyOnGraph);
			// 
			// btnViewCalfOnGraph
			// 
			this.btnViewCalfOnGraph.AccessibleDescription = resources.GetString("btnViewCalfOnGraph.AccessibleDescription");
			this.btnViewCalfOnGraph.AccessibleName = resources.GetString("btnViewCalfOnGraph.AccessibleName");
			this.btnViewCalfOnGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnViewCalfOnGraph.Anchor")));
			this.btnViewCalfOnGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewCalfOnGraph.BackgroundImage")));
			this.btnViewCalfOnGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnViewCalfOnGraph.Dock")));
			this.btnViewCalfOnGraph.Enabled = ((bool)(resources.GetObject("btnViewCalfOnGraph.Enabled")));
			this.btnViewCalfOnGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnViewCalfOnGraph.FlatStyle")));
			this.btnViewCalfOnGraph.Font = ((System.Drawing.Font)(resources.GetObject("btnViewCalfOnGraph.Font")));
			this.btnViewCalfOnGraph.Image = ((System.Drawing.Image)(resources.GetObject("btnViewCalfOnGraph.Image")));
			this.btnViewCalfOnGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewCalfOnGraph.ImageAlign")));
			this.btnViewCalfOnGraph.ImageIndex = ((int)(resources.GetObject("btnViewCalfOnGraph.ImageIndex")));
			this.btnViewCalfOnGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnViewCalfOnGraph.ImeMode")));
			this.btnViewCalfOnGraph.Location = ((System.Drawing.Point)(resources.GetObject("btnViewCalfOnGraph.Location")));
			this.btnViewCalfOnGraph.Name = "btnViewCalfOnGraph";
			this.btnViewCalfOnGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnViewCalfOnGraph.RightToLeft")));
			this.btnViewCalfOnGraph.Size = ((System.Drawing.Size)(resources.GetObject("btnViewCalfOnGraph.Size")));
			this.btnViewCalfOnGraph.TabIndex = ((int)(resources.GetObject("btnViewCalfOnGraph.TabIndex")));
			this.btnViewCalfOnGraph.Text = resources.GetString("btnViewCalfOnGraph.Text");
			this.btnViewCalfOnGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewCalfOnGraph.TextAlign")));
			this.btnViewCalfOnGraph.Visible = ((bool)(resources.GetObject("btnViewCalfOnGraph.Visible")));
			this.btnViewCalfOnGraph.Click += new System.EventHandler(this.ViewBodyOnGraph);
			// 
			// Body
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.pictureBox11);
			this.Controls.Add(this.btnViewWeightOnGraph);
			this.Controls.Add(this.mcBody);
			this.Controls.Add(this.btnInsertBodyStats);
			this.Controls.Add(this.txtBodyWeight);
			this.Controls.Add(this.label36);
			this.Controls.Add(this.txtBodyChest);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.txtBodyBiceps);
			this.Controls.Add(this.label38);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.txtBodyForearms);
			this.Controls.Add(this.label40);
			this.Controls.Add(this.txtBodyThigh);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.label42);
			this.Controls.Add(this.label43);
			this.Controls.Add(this.txtBodyCalf);
			this.Controls.Add(this.txtBodyHips);
			this.Controls.Add(this.txtBodyWaist);
			this.Controls.Add(this.btnPublishBodyStats);
			this.Controls.Add(this.button1btnViewChestOnGraph);
			this.Controls.Add(this.btnViewBicepsOnGraph);
			this.Controls.Add(this.btnViewForearmsOnGraph);
			this.Controls.Add(this.btnViewWaistOnGraph);
			this.Controls.Add(this.btnViewHipsOnGraph);
			this.Controls.Add(this.btnViewThighOnGraph);
			this.Controls.Add(this.btnViewCalfOnGraph);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "Body";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion
	}
}
