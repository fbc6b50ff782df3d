/*
 * A user control that lists training plans from the CoachManager singleton, shows the selected
 * plan's details and image, and passes open and new requests to the hosting AppForm. refreshTPList
 * fills the list view with one item per plan and tags each item with a partial copy of that plan.
 * The selection, open, export, remove and publish handlers all read that tag. mainForm is used
 * without a null check, so the host must set it before the open or new buttons are used.
 * importFile copies a file into the plans folder; the add button then refreshes the list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IO = System.IO;

namespace myCoach.pages
{
	/// <summary>
	/// Summary description for Plans.
	/// </summary>
	public class Plans : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panelTPTP;
		private System.Windows.Forms.Button btnAddTrainingPlan;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.PictureBox picTrainingPlan;
		private System.Windows.Forms.Label lblAuthor;
		private System.Windows.Forms.Label lblTPDesc;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.PictureBox pictureBox6;
		public System.Windows.Forms.ListView lstTPS;
		private System.Windows.Forms.Button btnRemoveTP;
		private System.Windows.Forms.Button btnExportTP;
		public System.Windows.Forms.Button btnPublishTp;
		private System.Windows.Forms.Button btnNewTrainingPlan;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.Button btnOpenPlan;
		//Global classes
		Globalize gb = null;	// multilanguage support
		CoachLib.UsersettingsManager usman = null;	//usersettings manager
		CoachLib.CoachManager coaman = null;		// training plan manager

		/// <summary>
		/// Set to true at the end of refreshTPList and not reset anywhere in this class.
		/// </summary>
		public bool m_tpListLoadedF = false;
		public AppForm mainForm = null;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Plans()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

			// When the process is devenv (the Visual Studio designer), the singletons are not
			// fetched, so gb, usman and coaman stay null in that case.
			if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower() != "devenv")
			{
				gb = Globalize.GetInstance();
				usman = CoachLib.UsersettingsManager.GetInstance();
				coaman = CoachLib.CoachManager.GetInstance();
			}
		}

		/// <summary>
		/// Acts only when exactly one item is selected. It saves the plan that is currently loaded,
		/// then loads the selected plan through mainForm by its client path, stores the plan's hash
		/// in user settings and switches to the exercises view.
		/// </summary>
		private void openTrainingPlan()
		{
			if (lstTPS.SelectedItems.Count == 1)
			{
				// The save happens before the switch, so edits to the plan being left are written
				// to its last path. A plan with no path (an empty lastTPPath) is not saved here.
				if (coaman.TP != null && coaman.TP.dirty == true && coaman.lastTPPath != "")
					coaman.saveXML(coaman.lastTPPath, coaman.TP);
				CoachLib.TrainingPlan tp = (CoachLib.TrainingPlan)lstTPS.SelectedItems[0].Tag;
					
				mainForm.selectTrainingPlan(tp.clientPath);
				usman.US.lastTPHash = tp.hash;
				mainForm.showExercises();
				// coaman.TP is read after selectTrainingPlan, so this checks whatever plan that
				// call left loaded, not the list item's copy.
				if (coaman.TP.trainings != null)
					mainForm.exercises.selectTraining(coaman.TR);
			}
		}

		private void lstTPS_DoubleClick(object sender, System.EventArgs e)
		{
			openTrainingPlan();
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



		private void lstTPS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstTPS.SelectedItems.Count == 1)
			{
				ListViewItem lvi = lstTPS.SelectedItems[0];
				CoachLib.TrainingPlan tp = (CoachLib.TrainingPlan)lvi.Tag;
				// Each caption is a localized string followed by the plan's field, for example
				// "Name: " plus tp.name.
				lblTPDesc.Text = gb.GetString("Description")+":" + Environment.NewLine + tp.description;
				lblName.Text = gb.GetString("Name") + ": " + tp.name;
				lblAuthor.Text = gb.GetString("Author") + ": " + tp.author;
				label58.Text = gb.GetString("AuthorWeb") + ": " + tp.authorWebsite;
				label59.Text = gb.GetString("AuthorIntro") + ": " + tp.authorIntroduction;

				//load the image if it exists; the picture shown before and the unscaled one are released
				Image old = picTrainingPlan.Image;
				if (tp.trainImage != null)
				{
					Image full = CoachLib.ImageWorker.ImageFromByteArray(tp.trainImage);
					picTrainingPlan.Image = CoachLib.ImageWorker.ConvertImage(full,picTrainingPlan.Width,picTrainingPlan.Height);
					// If ConvertImage returns its input unchanged, full is the displayed image, so
					// it is disposed only when the two objects differ.
					if (full != picTrainingPlan.Image) full.Dispose();
				}
				else
					picTrainingPlan.Image = null;
				if (old != null) old.Dispose();
			}
		}
		/// <summary>
		/// Rebuilds the list from scratch. Plans whose TrainingList flag is true are skipped.
		/// </summary>
		public void refreshTPList()
		{
			lstTPS.Items.Clear();
			foreach(CoachLib.TrainingPlan tp in coaman.trainingplans(true,false))
			{
				if (tp.TrainingList == false)
				{
					ListViewItem lvi = new ListViewItem();
					lvi.Text = tp.name.ToString();
					lvi.SubItems.Add(tp.author);
					lvi.SubItems.Add(tp.authorWebsite);
	
					// The tag is a new TrainingPlan that copies only the fields listed here.
					// Handlers reading the tag see only these fields, not the source plan's other
					// members.
					CoachLib.TrainingPlan tpNomat=new CoachLib.TrainingPlan();
					tpNomat.name = tp.name;
					tpNomat.author = tp.author;
					tpNomat.description = tp.description;
					tpNomat.duration = tp.duration;
					tpNomat.hash = tp.hash;
					tpNomat.trainImage = tp.trainImage;
					tpNomat.clientPath = tp.clientPath;
					tpNomat.Keywords = tp.Keywords;
					tpNomat.authorIntroduction = tp.authorIntroduction;
					tpNomat.authorWebsite = tp.authorWebsite;
					lvi.Tag = tpNomat;
					lstTPS.Items.Add(lvi);
				}
			}
			m_tpListLoadedF = true;
		}

		/// <summary>
		/// Requires exactly one selected item. It reads the whole plan file into memory and then
		/// shows the localized publish message.
		/// </summary>
		private void btnPublishTp_Click(object sender, System.EventArgs e)
		{
			if (lstTPS.SelectedItems!=null && lstTPS.SelectedItems.Count==1)
			{
				CoachLib.TrainingPlan tp = (CoachLib.TrainingPlan)lstTPS.SelectedItems[0].Tag;

				IO.FileStream fs;
				fs = IO.File.Open(tp.clientPath, IO.FileMode.Open, IO.FileAccess.Read);
				Byte[] bt = new Byte[fs.Length];
				fs.Read(bt, 0, Convert.ToInt32(fs.Length));
				fs.Close();
				try
				{
					MessageBox.Show(this,gb.GetString("published"),  "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (Exception pubex)
				{
					MessageBox.Show(this,gb.GetString("publisherr") + pubex.Message,  "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void btnNewTrainingPlan_Click(object sender, System.EventArgs e)
		{
			mainForm.newTP();
		}

		private void btnAddTrainingPlan_Click(object sender, System.EventArgs e)
		{
			// These settings override the filter and title the designer loaded from resources.
			openFileDlg.Filter = "myCoach training plan|*.mco";
			openFileDlg.Title = gb.GetString("addTp");
			if (openFileDlg.ShowDialog(this) == DialogResult.OK)
			{
				importFile(openFileDlg.FileName);
				refreshTPList();
			}
		}

		/// <summary>
		/// Copies the file into the plans folder under the start-up path, keeping its file name. A
		/// missing source file is ignored without a message. Any exception is reported in a
		/// localized error box.
		/// </summary>
		public void importFile(string oneFile)
		{
			try
			{
				if (IO.File.Exists(oneFile))
				{
					IO.FileInfo fi = new IO.FileInfo(oneFile);
					// Example: importing D:\x\run.mco when plans\run.mco already exists asks
					// first. OK overwrites that file; Cancel leaves it unchanged.
					if (IO.File.Exists(Application.StartupPath + "\\plans\\" + fi.Name))
					{
						string question = string.Format(gb.GetString("allowOverwrite"), fi.Name);
						if (MessageBox.Show(this,question, "myCoach - Import", MessageBoxButtons.OKCancel , MessageBoxIcon.Warning) == DialogResult.OK)
							IO.File.Copy(oneFile, Application.StartupPath + "\\plans\\" + fi.Name, true);
					}
					else
						IO.File.Copy(oneFile, Application.StartupPath + "\\plans\\" + fi.Name);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this,gb.GetString("importfail") + ex.Message,gb.GetString("myCoachError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Copies the selected plan's file to the chosen location, overwriting any file already
		/// there. The dialog is prefilled with the source file name.
		/// </summary>
		private void btnExportTP_Click(object sender, System.EventArgs e)
		{
			if (lstTPS.SelectedItems!=null && lstTPS.SelectedItems.Count==1)
			{
				CoachLib.TrainingPlan tp = (CoachLib.TrainingPlan)lstTPS.SelectedItems[0].Tag;
				saveFileDlg.Title = gb.GetString("saveFile");
				saveFileDlg.Filter = "myCoach training plan|*.mco";
				saveFileDlg.FileName = IO.Path.GetFileName(tp.clientPath);

				if (saveFileDlg.ShowDialog(this) == DialogResult.OK)
					IO.File.Copy(tp.clientPath,saveFileDlg.FileName,true);
			}
		}

		/// <summary>
		/// After one confirmation, deletes the file of each selected item that has a tag. Paths
		/// that no longer exist are skipped, and the list is then rebuilt from the manager.
		/// </summary>
		private void btnRemoveTP_Click(object sender, System.EventArgs e)
		{
			if (lstTPS.SelectedItems!=null && lstTPS.SelectedItems.Count>0)
			{
				if (MessageBox.Show(this, gb.GetString("deletequestion"), gb.GetString("deletequestion"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					foreach (ListViewItem lvi in lstTPS.SelectedItems)
					{
						if (lvi.Tag != null)
						{
							CoachLib.TrainingPlan tp = (CoachLib.TrainingPlan)lvi.Tag;
							if (IO.File.Exists(tp.clientPath))
								IO.File.Delete(tp.clientPath);
						}
					}
					refreshTPList();
				}
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Plans));
            this.panelTPTP = new System.Windows.Forms.Panel();
            this.btnOpenPlan = new System.Windows.Forms.Button();
            this.btnAddTrainingPlan = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picTrainingPlan = new System.Windows.Forms.PictureBox();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblTPDesc = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lstTPS = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnRemoveTP = new System.Windows.Forms.Button();
            this.btnExportTP = new System.Windows.Forms.Button();
            this.btnPublishTp = new System.Windows.Forms.Button();
            this.btnNewTrainingPlan = new System.Windows.Forms.Button();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.panelTPTP.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTPTP
            // 
            this.panelTPTP.AccessibleDescription = resources.GetString("panelTPTP.AccessibleDescription");
            this.panelTPTP.AccessibleName = resources.GetString("panelTPTP.AccessibleName");
            this.panelTPTP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelTPTP.Anchor")));
            this.panelTPTP.AutoScroll = ((bool)(resources.GetObject("panelTPTP.AutoScroll")));
            this.panelTPTP.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelTPTP.AutoScrollMargin")));
            this.panelTPTP.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelTPTP.AutoScrollMinSize")));
            this.panelTPTP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTPTP.BackgroundImage")));
            this.panelTPTP.Controls.Add(this.btnAddTrainingPlan);
            this.panelTPTP.Controls.Add(this.groupBox1);
            this.panelTPTP.Controls.Add(this.label10);
            this.panelTPTP.Controls.Add(this.pictureBox6);
            this.panelTPTP.Controls.Add(this.lstTPS);
            this.panelTPTP.Controls.Add(this.btnRemoveTP);
            this.panelTPTP.Controls.Add(this.btnExportTP);
            this.panelTPTP.Controls.Add(this.btnPublishTp);
            this.panelTPTP.Controls.Add(this.btnNewTrainingPlan);
            this.panelTPTP.Controls.Add(this.btnOpenPlan);
            this.panelTPTP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelTPTP.Dock")));
            this.panelTPTP.Enabled = ((bool)(resources.GetObject("panelTPTP.Enabled")));
            this.panelTPTP.Font = ((System.Drawing.Font)(resources.GetObject("panelTPTP.Font")));
            this.panelTPTP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelTPTP.ImeMode")));
            this.panelTPTP.Location = ((System.Drawing.Point)(resources.GetObject("panelTPTP.Location")));
            this.panelTPTP.Name = "panelTPTP";
            this.panelTPTP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelTPTP.RightToLeft")));
            this.panelTPTP.Size = ((System.Drawing.Size)(resources.GetObject("panelTPTP.Size")));
            this.panelTPTP.TabIndex = ((int)(resources.GetObject("panelTPTP.TabIndex")));
            this.panelTPTP.Text = resources.GetString("panelTPTP.Text");
            this.panelTPTP.Visible = ((bool)(resources.GetObject("panelTPTP.Visible")));
            // 
            // btnAddTrainingPlan
            // 
            this.btnAddTrainingPlan.AccessibleDescription = resources.GetString("btnAddTrainingPlan.AccessibleDescription");
            this.btnAddTrainingPlan.AccessibleName = resources.GetString("btnAddTrainingPlan.AccessibleName");
            this.btnAddTrainingPlan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAddTrainingPlan.Anchor")));
            this.btnAddTrainingPlan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddTrainingPlan.BackgroundImage")));
            this.btnAddTrainingPlan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAddTrainingPlan.Dock")));
            this.btnAddTrainingPlan.Enabled = ((bool)(resources.GetObject("btnAddTrainingPlan.Enabled")));
            this.btnAddTrainingPlan.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAddTrainingPlan.FlatStyle")));
            this.btnAddTrainingPlan.Font = ((System.Drawing.Font)(resources.GetObject("btnAddTrainingPlan.Font")));
            this.btnAddTrainingPlan.Image = ((System.Drawing.Image)(resources.GetObject("btnAddTrainingPlan.Image")));
            this.btnAddTrainingPlan.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddTrainingPlan.ImageAlign")));
            this.btnAddTrainingPlan.ImageIndex = ((int)(resources.GetObject("btnAddTrainingPlan.ImageIndex")));
            this.btnAddTrainingPlan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAddTrainingPlan.ImeMode")));
            this.btnAddTrainingPlan.Location = ((System.Drawing.Point)(resources.GetObject("btnAddTrainingPlan.Location")));
            this.btnAddTrainingPlan.Name = "btnAddTrainingPlan";
            this.btnAddTrainingPlan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAddTrainingPlan.RightToLeft")));
            this.btnAddTrainingPlan.Size = ((System.Drawing.Size)(resources.GetObject("btnAddTrainingPlan.Size")));
            this.btnAddTrainingPlan.TabIndex = ((int)(resources.GetObject("btnAddTrainingPlan.TabIndex")));
            this.btnAddTrainingPlan.Text = resources.GetString("btnAddTrainingPlan.Text");
            this.btnAddTrainingPlan.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddTrainingPlan.TextAlign")));
            this.btnAddTrainingPlan.Visible = ((bool)(resources.GetObject("btnAddTrainingPlan.Visible")));
            this.btnAddTrainingPlan.Click += new System.EventHandler(this.btnAddTrainingPlan_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
            this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.picTrainingPlan);
            this.groupBox1.Controls.Add(this.lblAuthor);
            this.groupBox1.Controls.Add(this.lblTPDesc);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
            this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
            this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
            this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
            this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
            this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
            this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = resources.GetString("groupBox1.Text");
            this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
            // 
            // picTrainingPlan
            // 
            this.picTrainingPlan.AccessibleDescription = resources.GetString("picTrainingPlan.AccessibleDescription");
            this.picTrainingPlan.AccessibleName = resources.GetString("picTrainingPlan.AccessibleName");
            this.picTrainingPlan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picTrainingPlan.Anchor")));
            this.picTrainingPlan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picTrainingPlan.BackgroundImage")));
            this.picTrainingPlan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picTrainingPlan.Dock")));
            this.picTrainingPlan.Enabled = ((bool)(resources.GetObject("picTrainingPlan.Enabled")));
            this.picTrainingPlan.Font = ((System.Drawing.Font)(resources.GetObject("picTrainingPlan.Font")));
            this.picTrainingPlan.Image = ((System.Drawing.Image)(resources.GetObject("picTrainingPlan.Image")));
            this.picTrainingPlan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picTrainingPlan.ImeMode")));
            this.picTrainingPlan.Location = ((System.Drawing.Point)(resources.GetObject("picTrainingPlan.Location")));
            this.picTrainingPlan.Name = "picTrainingPlan";
            this.picTrainingPlan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picTrainingPlan.RightToLeft")));
            this.picTrainingPlan.Size = ((System.Drawing.Size)(resources.GetObject("picTrainingPlan.Size")));
            this.picTrainingPlan.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picTrainingPlan.SizeMode")));
            this.picTrainingPlan.TabIndex = ((int)(resources.GetObject("picTrainingPlan.TabIndex")));
            this.picTrainingPlan.TabStop = false;
            this.picTrainingPlan.Text = resources.GetString("picTrainingPlan.Text");
            this.picTrainingPlan.Visible = ((bool)(resources.GetObject("picTrainingPlan.Visible")));
            // 
            // lblAuthor
            // 
            this.lblAuthor.AccessibleDescription = resources.GetString("lblAuthor.AccessibleDescription");
            this.lblAuthor.AccessibleName = resources.GetString("lblAuthor.AccessibleName");
            this.lblAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAuthor.Anchor")));
            this.lblAuthor.AutoSize = ((bool)(resources.GetObject("lblAuthor.AutoSize")));
            this.lblAuthor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAuthor.Dock")));
            this.lblAuthor.Enabled = ((bool)(resources.GetObject("lblAuthor.Enabled")));
            this.lblAuthor.Font = ((System.Drawing.Font)(resources.GetObject("lblAuthor.Font")));
            this.lblAuthor.Image = ((System.Drawing.Image)(resources.GetObject("lblAuthor.Image")));
            this.lblAuthor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAuthor.ImageAlign")));
            this.lblAuthor.ImageIndex = ((int)(resources.GetObject("lblAuthor.ImageIndex")));
            this.lblAuthor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAuthor.ImeMode")));
            this.lblAuthor.Location = ((System.Drawing.Point)(resources.GetObject("lblAuthor.Location")));
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAuthor.RightToLeft")));
            this.lblAuthor.Size = ((System.Drawing.Size)(resources.GetObject("lblAuthor.Size")));
            this.lblAuthor.TabIndex = ((int)(resources.GetObject("lblAuthor.TabIndex")));
            this.lblAuthor.Text = resources.GetString("lblAuthor.Text");
            this.lblAuthor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAuthor.TextAlign")));
            this.lblAuthor.Visible = ((bool)(resources.GetObject("lblAuthor.Visible")));
            // 
            // lblTPDesc
            // 
            this.lblTPDesc.AccessibleDescription = resources.GetString("lblTPDesc.AccessibleDescription");
            this.lblTPDesc.AccessibleName = resources.GetString("lblTPDesc.AccessibleName");
            this.lblTPDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTPDesc.Anchor")));
            this.lblTPDesc.AutoSize = ((bool)(resources.GetObject("lblTPDesc.AutoSize")));
            this.lblTPDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTPDesc.Dock")));
            this.lblTPDesc.Enabled = ((bool)(resources.GetObject("lblTPDesc.Enabled")));
            this.lblTPDesc.Font = ((System.Drawing.Font)(resources.GetObject("lblTPDesc.Font")));
            this.lblTPDesc.Image = ((System.Drawing.Image)(resources.GetObject("lblTPDesc.Image")));
            this.lblTPDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTPDesc.ImageAlign")));
            this.lblTPDesc.ImageIndex = ((int)(resources.GetObject("lblTPDesc.ImageIndex")));
            this.lblTPDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTPDesc.ImeMode")));
            this.lblTPDesc.Location = ((System.Drawing.Point)(resources.GetObject("lblTPDesc.Location")));
            this.lblTPDesc.Name = "lblTPDesc";
            this.lblTPDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTPDesc.RightToLeft")));
            this.lblTPDesc.Size = ((System.Drawing.Size)(resources.GetObject("lblTPDesc.Size")));
            this.lblTPDesc.TabIndex = ((int)(resources.GetObject("lblTPDesc.TabIndex")));
            this.lblTPDesc.Text = resources.GetString("lblTPDesc.Text");
            this.lblTPDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTPDesc.TextAlign")));
            this.lblTPDesc.Visible = ((bool)(resources.GetObject("lblTPDesc.Visible")));
            // 
            // lblName
            // 
            this.lblName.AccessibleDescription = resources.GetString("lblName.AccessibleDescription");
            this.lblName.AccessibleName = resources.GetString("lblName.AccessibleName");
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblName.Anchor")));
            this.lblName.AutoSize = ((bool)(resources.GetObject("lblName.AutoSize")));
            this.lblName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblName.Dock")));
            this.lblName.Enabled = ((bool)(resources.GetObject("lblName.Enabled")));
            this.lblName.Font = ((System.Drawing.Font)(resources.GetObject("lblName.Font")));
            this.lblName.Image = ((System.Drawing.Image)(resources.GetObject("lblName.Image")));
            this.lblName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblName.ImageAlign")));
            this.lblName.ImageIndex = ((int)(resources.GetObject("lblName.ImageIndex")));
            this.lblName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblName.ImeMode")));
            this.lblName.Location = ((System.Drawing.Point)(resources.GetObject("lblName.Location")));
            this.lblName.Name = "lblName";
            this.lblName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblName.RightToLeft")));
            this.lblName.Size = ((System.Drawing.Size)(resources.GetObject("lblName.Size")));
            this.lblName.TabIndex = ((int)(resources.GetObject("lblName.TabIndex")));
            this.lblName.Text = resources.GetString("lblName.Text");
            this.lblName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblName.TextAlign")));
            this.lblName.Visible = ((bool)(resources.GetObject("lblName.Visible")));
            // 
            // label58
            // 
            this.label58.AccessibleDescription = resources.GetString("label58.AccessibleDescription");
            this.label58.AccessibleName = resources.GetString("label58.AccessibleName");
            this.label58.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label58.Anchor")));
            this.label58.AutoSize = ((bool)(resources.GetObject("label58.AutoSize")));
            this.label58.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label58.Dock")));
            this.label58.Enabled = ((bool)(resources.GetObject("label58.Enabled")));
            this.label58.Font = ((System.Drawing.Font)(resources.GetObject("label58.Font")));
            this.label58.Image = ((System.Drawing.Image)(resources.GetObject("label58.Image")));
            this.label58.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label58.ImageAlign")));
            this.label58.ImageIndex = ((int)(resources.GetObject("label58.ImageIndex")));
            this.label58.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label58.ImeMode")));
            this.label58.Location = ((System.Drawing.Point)(resources.GetObject("label58.Location")));
            this.label58.Name = "label58";
            this.label58.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label58.RightToLeft")));
            this.label58.Size = ((System.Drawing.Size)(resources.GetObject("label58.Size")));
            this.label58.TabIndex = ((int)(resources.GetObject("label58.TabIndex")));
            this.label58.Text = resources.GetString("label58.Text");
            this.label58.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label58.TextAlign")));
            this.label58.Visible = ((bool)(resources.GetObject("label58.Visible")));
            // 
            // label59
            // 
            this.label59.AccessibleDescription = resources.GetString("label59.AccessibleDescription");
            this.label59.AccessibleName = resources.GetString("label59.AccessibleName");
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label59.Anchor")));
            this.label59.AutoSize = ((bool)(resources.GetObject("label59.AutoSize")));
            this.label59.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label59.Dock")));
            this.label59.Enabled = ((bool)(resources.GetObject("label59.Enabled")));
            this.label59.Font = ((System.Drawing.Font)(resources.GetObject("label59.Font")));
            this.label59.Image = ((System.Drawing.Image)(resources.GetObject("label59.Image")));
            this.label59.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label59.ImageAlign")));
            this.label59.ImageIndex = ((int)(resources.GetObject("label59.ImageIndex")));
            this.label59.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label59.ImeMode")));
            this.label59.Location = ((System.Drawing.Point)(resources.GetObject("label59.Location")));
            this.label59.Name = "label59";
            this.label59.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label59.RightToLeft")));
            this.label59.Size = ((System.Drawing.Size)(resources.GetObject("label59.Size")));
            this.label59.TabIndex = ((int)(resources.GetObject("label59.TabIndex")));
            this.label59.Text = resources.GetString("label59.Text");
            this.label59.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label59.TextAlign")));
            this.label59.Visible = ((bool)(resources.GetObject("label59.Visible")));
            // 
            // label10
            // 
            this.label10.AccessibleDescription = resources.GetString("label10.AccessibleDescription");
            this.label10.AccessibleName = resources.GetString("label10.AccessibleName");
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label10.Anchor")));
            this.label10.AutoSize = ((bool)(resources.GetObject("label10.AutoSize")));
            this.label10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label10.Dock")));
            this.label10.Enabled = ((bool)(resources.GetObject("label10.Enabled")));
            this.label10.Font = ((System.Drawing.Font)(resources.GetObject("label10.Font")));
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.ImageAlign")));
            this.label10.ImageIndex = ((int)(resources.GetObject("label10.ImageIndex")));
            this.label10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label10.ImeMode")));
            this.label10.Location = ((System.Drawing.Point)(resources.GetObject("label10.Location")));
            this.label10.Name = "label10";
            this.label10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label10.RightToLeft")));
            this.label10.Size = ((System.Drawing.Size)(resources.GetObject("label10.Size")));
            this.label10.TabIndex = ((int)(resources.GetObject("label10.TabIndex")));
            this.label10.Text = resources.GetString("label10.Text");
            this.label10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.TextAlign")));
            this.label10.Visible = ((bool)(resources.GetObject("label10.Visible")));
            // 
            // pictureBox6
            // 
            this.pictureBox6.AccessibleDescription = resources.GetString("pictureBox6.AccessibleDescription");
            this.pictureBox6.AccessibleName = resources.GetString("pictureBox6.AccessibleName");
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox6.Anchor")));
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox6.Dock")));
            this.pictureBox6.Enabled = ((bool)(resources.GetObject("pictureBox6.Enabled")));
            this.pictureBox6.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox6.Font")));
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox6.ImeMode")));
            this.pictureBox6.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox6.Location")));
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox6.RightToLeft")));
            this.pictureBox6.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox6.Size")));
            this.pictureBox6.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox6.SizeMode")));
            this.pictureBox6.TabIndex = ((int)(resources.GetObject("pictureBox6.TabIndex")));
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Text = resources.GetString("pictureBox6.Text");
            this.pictureBox6.Visible = ((bool)(resources.GetObject("pictureBox6.Visible")));
            // 
            // lstTPS
            // 
            this.lstTPS.AccessibleDescription = resources.GetString("lstTPS.AccessibleDescription");
            this.lstTPS.AccessibleName = resources.GetString("lstTPS.AccessibleName");
            this.lstTPS.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lstTPS.Alignment")));
            this.lstTPS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstTPS.Anchor")));
            this.lstTPS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstTPS.BackgroundImage")));
            this.lstTPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstTPS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader5});
            this.lstTPS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstTPS.Dock")));
            this.lstTPS.Enabled = ((bool)(resources.GetObject("lstTPS.Enabled")));
            this.lstTPS.Font = ((System.Drawing.Font)(resources.GetObject("lstTPS.Font")));
            this.lstTPS.FullRowSelect = true;
            this.lstTPS.HideSelection = false;
            this.lstTPS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstTPS.ImeMode")));
            this.lstTPS.LabelWrap = ((bool)(resources.GetObject("lstTPS.LabelWrap")));
            this.lstTPS.Location = ((System.Drawing.Point)(resources.GetObject("lstTPS.Location")));
            this.lstTPS.MultiSelect = false;
            this.lstTPS.Name = "lstTPS";
            this.lstTPS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstTPS.RightToLeft")));
            this.lstTPS.Size = ((System.Drawing.Size)(resources.GetObject("lstTPS.Size")));
            this.lstTPS.TabIndex = ((int)(resources.GetObject("lstTPS.TabIndex")));
            this.lstTPS.Text = resources.GetString("lstTPS.Text");
            this.lstTPS.View = System.Windows.Forms.View.List;
            this.lstTPS.Visible = ((bool)(resources.GetObject("lstTPS.Visible")));
            this.lstTPS.DoubleClick += new System.EventHandler(this.lstTPS_DoubleClick);
            this.lstTPS.SelectedIndexChanged += new System.EventHandler(this.lstTPS_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
            this.columnHeader1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader1.TextAlign")));
            this.columnHeader1.Width = ((int)(resources.GetObject("columnHeader1.Width")));
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = resources.GetString("columnHeader3.Text");
            this.columnHeader3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader3.TextAlign")));
            this.columnHeader3.Width = ((int)(resources.GetObject("columnHeader3.Width")));
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = resources.GetString("columnHeader5.Text");
            this.columnHeader5.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader5.TextAlign")));
            this.columnHeader5.Width = ((int)(resources.GetObject("columnHeader5.Width")));
            // 
            // btnRemoveTP
            // 
            this.btnRemoveTP.AccessibleDescription = resources.GetString("btnRemoveTP.AccessibleDescription");
            this.btnRemoveTP.AccessibleName = resources.GetString("btnRemoveTP.AccessibleName");
            this.btnRemoveTP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnRemoveTP.Anchor")));
            this.btnRemoveTP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveTP.BackgroundImage")));
            this.btnRemoveTP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnRemoveTP.Dock")));
            this.btnRemoveTP.Enabled = ((bool)(resources.GetObject("btnRemoveTP.Enabled")));
            this.btnRemoveTP.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnRemoveTP.FlatStyle")));
            this.btnRemoveTP.Font = ((System.Drawing.Font)(resources.GetObject("btnRemoveTP.Font")));
            this.btnRemoveTP.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveTP.Image")));
            this.btnRemoveTP.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRemoveTP.ImageAlign")));
            this.btnRemoveTP.ImageIndex = ((int)(resources.GetObject("btnRemoveTP.ImageIndex")));
            this.btnRemoveTP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnRemoveTP.ImeMode")));
            this.btnRemoveTP.Location = ((System.Drawing.Point)(resources.GetObject("btnRemoveTP.Location")));
            this.btnRemoveTP.Name = "btnRemoveTP";
            this.btnRemoveTP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnRemoveTP.RightToLeft")));
            this.btnRemoveTP.Size = ((System.Drawing.Size)(resources.GetObject("btnRemoveTP.Size")));
            this.btnRemoveTP.TabIndex = ((int)(resources.GetObject("btnRemoveTP.TabIndex")));
            this.btnRemoveTP.Text = resources.GetString("btnRemoveTP.Text");
            this.btnRemoveTP.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRemoveTP.TextAlign")));
            this.btnRemoveTP.Visible = ((bool)(resources.GetObject("btnRemoveTP.Visible")));
            this.btnRemoveTP.Click += new System.EventHandler(this.btnRemoveTP_Click);
            // 
            // btnExportTP
            // 
            this.btnExportTP.AccessibleDescription = resources.GetString("btnExportTP.AccessibleDescription");
            this.btnExportTP.AccessibleName = resources.GetString("btnExportTP.AccessibleName");
            this.btnExportTP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnExportTP.Anchor")));
            this.btnExportTP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExportTP.BackgroundImage")));
            this.btnExportTP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnExportTP.Dock")));
            this.btnExportTP.Enabled = ((bool)(resources.GetObject("btnExportTP.Enabled")));
            this.btnExportTP.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnExportTP.FlatStyle")));
            this.btnExportTP.Font = ((System.Drawing.Font)(resources.GetObject("btnExportTP.Font")));
            this.btnExportTP.Image = ((System.Drawing.Image)(resources.GetObject("btnExportTP.Image")));
            this.btnExportTP.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnExportTP.ImageAlign")));
            this.btnExportTP.ImageIndex = ((int)(resources.GetObject("btnExportTP.ImageIndex")));
            this.btnExportTP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnExportTP.ImeMode")));
            this.btnExportTP.Location = ((System.Drawing.Point)(resources.GetObject("btnExportTP.Location")));
            this.btnExportTP.Name = "btnExportTP";
            this.btnExportTP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnExportTP.RightToLeft")));
            this.btnExportTP.Size = ((System.Drawing.Size)(resources.GetObject("btnExportTP.Size")));
            this.btnExportTP.TabIndex = ((int)(resources.GetObject("btnExportTP.TabIndex")));
            this.btnExportTP.Text = resources.GetString("btnExportTP.Text");
            this.btnExportTP.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnExportTP.TextAlign")));
            this.btnExportTP.Visible = ((bool)(resources.GetObject("btnExportTP.Visible")));
            this.btnExportTP.Click += new System.EventHandler(this.btnExportTP_Click);
            // 
            // btnPublishTp
            // 
            this.btnPublishTp.AccessibleDescription = resources.GetString("btnPublishTp.AccessibleDescription");
            this.btnPublishTp.AccessibleName = resources.GetString("btnPublishTp.AccessibleName");
            this.btnPublishTp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPublishTp.Anchor")));
            this.btnPublishTp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPublishTp.BackgroundImage")));
            this.btnPublishTp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPublishTp.Dock")));
            this.btnPublishTp.Enabled = ((bool)(resources.GetObject("btnPublishTp.Enabled")));
            this.btnPublishTp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPublishTp.FlatStyle")));
            this.btnPublishTp.Font = ((System.Drawing.Font)(resources.GetObject("btnPublishTp.Font")));
            this.btnPublishTp.Image = ((System.Drawing.Image)(resources.GetObject("btnPublishTp.Image")));
            this.btnPublishTp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPublishTp.ImageAlign")));
            this.btnPublishTp.ImageIndex = ((int)(resources.GetObject("btnPublishTp.ImageIndex")));
            this.btnPublishTp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPublishTp.ImeMode")));
            this.btnPublishTp.Location = ((System.Drawing.Point)(resources.GetObject("btnPublishTp.Location")));
            this.btnPublishTp.Name = "btnPublishTp";
            this.btnPublishTp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPublishTp.RightToLeft")));
            this.btnPublishTp.Size = ((System.Drawing.Size)(resources.GetObject("btnPublishTp.Size")));
            this.btnPublishTp.TabIndex = ((int)(resources.GetObject("btnPublishTp.TabIndex")));
            this.btnPublishTp.Text = resources.GetString("btnPublishTp.Text");
            this.btnPublishTp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPublishTp.TextAlign")));
            this.btnPublishTp.Visible = ((bool)(resources.GetObject("btnPublishTp.Visible")));
            this.btnPublishTp.Click += new System.EventHandler(this.btnPublishTp_Click);
            // 
            // btnNewTrainingPlan
            // 
            this.btnNewTrainingPlan.AccessibleDescription = resources.GetString("btnNewTrainingPlan.AccessibleDescription");
            this.btnNewTrainingPlan.AccessibleName = resources.GetString("btnNewTrainingPlan.AccessibleName");
            this.btnNewTrainingPlan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnNewTrainingPlan.Anchor")));
            this.btnNewTrainingPlan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewTrainingPlan.BackgroundImage")));
            this.btnNewTrainingPlan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnNewTrainingPlan.Dock")));
            this.btnNewTrainingPlan.Enabled = ((bool)(resources.GetObject("btnNewTrainingPlan.Enabled")));
            this.btnNewTrainingPlan.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnNewTrainingPlan.FlatStyle")));
            this.btnNewTrainingPlan.Font = ((System.Drawing.Font)(resources.GetObject("btnNewTrainingPlan.Font")));
            this.btnNewTrainingPlan.Image = ((System.Drawing.Image)(resources.GetObject("btnNewTrainingPlan.Image")));
            this.btnNewTrainingPlan.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnNewTrainingPlan.ImageAlign")));
            this.btnNewTrainingPlan.ImageIndex = ((int)(resources.GetObject("btnNewTrainingPlan.ImageIndex")));
            this.btnNewTrainingPlan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnNewTrainingPlan.ImeMode")));
            this.btnNewTrainingPlan.Location = ((System.Drawing.Point)(resources.GetObject("btnNewTrainingPlan.Location")));
            this.btnNewTrainingPlan.Name = "btnNewTrainingPlan";
            this.btnNewTrainingPlan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnNewTrainingPlan.RightToLeft")));
            this.btnNewTrainingPlan.Size = ((System.Drawing.Size)(resources.GetObject("btnNewTrainingPlan.Size")));
            this.btnNewTrainingPlan.TabIndex = ((int)(resources.GetObject("btnNewTrainingPlan.TabIndex")));
            this.btnNewTrainingPlan.Text = resources.GetString("btnNewTrainingPlan.Text");
            this.btnNewTrainingPlan.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnNewTrainingPlan.TextAlign")));
            this.btnNewTrainingPlan.Visible = ((bool)(resources.GetObject("btnNewTrainingPlan.Visible")));
            this.btnNewTrainingPlan.Click += new System.EventHandler(this.btnNewTrainingPlan_Click);
            // 
            // btnOpenPlan
            // 
            this.btnOpenPlan.AccessibleDescription = resources.GetString("btnOpenPlan.AccessibleDescription");
            this.btnOpenPlan.AccessibleName = resources.GetString("btnOpenPlan.AccessibleName");
            this.btnOpenPlan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnOpenPlan.Anchor")));
            this.btnOpenPlan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpenPlan.BackgroundImage")));
            this.btnOpenPlan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnOpenPlan.Dock")));
            this.btnOpenPlan.Enabled = ((bool)(resources.GetObject("btnOpenPlan.Enabled")));
            this.btnOpenPlan.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnOpenPlan.FlatStyle")));
            this.btnOpenPlan.Font = ((System.Drawing.Font)(resources.GetObject("btnOpenPlan.Font")));
            this.btnOpenPlan.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPlan.Image")));
            this.btnOpenPlan.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOpenPlan.ImageAlign")));
            this.btnOpenPlan.ImageIndex = ((int)(resources.GetObject("btnOpenPlan.ImageIndex")));
            this.btnOpenPlan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnOpenPlan.ImeMode")));
            this.btnOpenPlan.Location = ((System.Drawing.Point)(resources.GetObject("btnOpenPlan.Location")));
            this.btnOpenPlan.Name = "btnOpenPlan";
            this.btnOpenPlan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnOpenPlan.RightToLeft")));
            this.btnOpenPlan.Size = ((System.Drawing.Size)(resources.GetObject("btnOpenPlan.Size")));
            this.btnOpenPlan.TabIndex = ((int)(resources.GetObject("btnOpenPlan.TabIndex")));
            this.btnOpenPlan.Text = resources.GetString("btnOpenPlan.Text");
            this.btnOpenPlan.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOpenPlan.TextAlign")));
            this.btnOpenPlan.Visible = ((bool)(resources.GetObject("btnOpenPlan.Visible")));
            this.btnOpenPlan.Click += new System.EventHandler(this.btnOpenPlan_Click);
            // 
            // saveFileDlg
            // 
            this.saveFileDlg.Filter = resources.GetString("saveFileDlg.Filter");
            this.saveFileDlg.Title = resources.GetString("saveFileDlg.Title");
            // 
            // openFileDlg
            // 
            this.openFileDlg.Filter = resources.GetString("openFileDlg.Filter");
            this.openFileDlg.Title = resources.GetString("openFileDlg.Title");
            // 
            // Plans
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.panelTPTP);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "Plans";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.panelTPTP.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Same action as a double-click on the list, but it checks the selection first.
        /// </summary>
        private void btnOpenPlan_Click(object sender, EventArgs e)
        {
            if (lstTPS.SelectedItems != null && lstTPS.SelectedItems.Count == 1)
                openTrainingPlan();
        }
	}
}
