using System;
using System.Windows.Forms;


namespace myCoach.pages
{
	public partial class PlanEdit : UserControl
	{
		/// <summary>
		/// Most settings load from localized resources under "control.Property" keys, so change
		/// them there.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PlanEdit));
			this.panelTPEdit = new System.Windows.Forms.Panel();
			this.tabControlPurgatory = new System.Windows.Forms.TabControl();
			this.tbEditTp = new System.Windows.Forms.ToolBar();
			this.tbTPSave = new System.Windows.Forms.ToolBarButton();
			this.tbTPExit = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.tbTPPublish = new System.Windows.Forms.ToolBarButton();
			this.tbTPExport = new System.Windows.Forms.ToolBarButton();
			this.tbTPSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbTPAddTraining = new System.Windows.Forms.ToolBarButton();
			this.tbTPAddExercise = new System.Windows.Forms.ToolBarButton();
			this.tbTPDeleteTP = new System.Windows.Forms.ToolBarButton();
			this.ilTpedit = new System.Windows.Forms.ImageList(this.components);
			this.tabControlEditTraining = new System.Windows.Forms.TabControl();
			this.tabPageEditTpTP = new System.Windows.Forms.TabPage();
			this.lblKeywords = new System.Windows.Forms.Label();
			this.btnEditTpBrowseTPPic = new System.Windows.Forms.Button();
			this.picEditTp = new System.Windows.Forms.PictureBox();
			this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
			this.textBoxTPName = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.textBoxTPAuthor = new System.Windows.Forms.TextBox();
			this.textBoxTPDuration = new System.Windows.Forms.TextBox();
			this.textBoxTPDescription = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.btnEditTpClearTPPic = new System.Windows.Forms.Button();
			this.textBoxTPAuthorWeb = new System.Windows.Forms.TextBox();
			this.label60 = new System.Windows.Forms.Label();
			this.textBoxTPAuthorInfo = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.btnEditTpKeywords = new System.Windows.Forms.Button();
			this.tabPageEditTpTraining = new System.Windows.Forms.TabPage();
			this.textBoxTPTrainingName = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.textBoxTPTrainingDescription = new System.Windows.Forms.TextBox();
			this.tabPageEditTpExercise = new System.Windows.Forms.TabPage();
			this.btnEditTPBrowseExercisePic = new System.Windows.Forms.Button();
			this.picEditTPExercise = new System.Windows.Forms.PictureBox();
			this.label57 = new System.Windows.Forms.Label();
			this.btnEditTpClearExercisePic = new System.Windows.Forms.Button();
			this.textBoxTPExerciseName = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.textBoxTPExerciseDescription = new System.Windows.Forms.TextBox();
			this.textBoxTPExerciseReps = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.tabPageEditTpExercises = new System.Windows.Forms.TabPage();
			this.lstAllTrain = new System.Windows.Forms.ListView();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.lblETPDescription = new System.Windows.Forms.TextBox();
			this.lblETPExercise = new System.Windows.Forms.Label();
			this.lblETPTraining = new System.Windows.Forms.Label();
			this.lblETPtp = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.tvEditTp = new System.Windows.Forms.TreeView();
			this.cmTPEdit = new System.Windows.Forms.ContextMenu();
			this.muNewTraining = new System.Windows.Forms.MenuItem();
			this.muEditTraining = new System.Windows.Forms.MenuItem();
			this.muDeleteTraining = new System.Windows.Forms.MenuItem();
			this.ilTreeEdit = new System.Windows.Forms.ImageList(this.components);
			this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
			this.panelTPEdit.SuspendLayout();
			this.tabControlEditTraining.SuspendLayout();
			this.tabPageEditTpTP.SuspendLayout();
			this.tabPageEditTpTraining.SuspendLayout();
			this.tabPageEditTpExercise.SuspendLayout();
			this.tabPageEditTpExercises.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTPEdit
			// 
			this.panelTPEdit.AccessibleDescription = resources.GetString("panelTPEdit.AccessibleDescription");
			this.panelTPEdit.AccessibleName = resources.GetString("panelTPEdit.AccessibleName");
			this.panelTPEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelTPEdit.Anchor")));
			this.panelTPEdit.AutoScroll = ((bool)(resources.GetObject("panelTPEdit.AutoScroll")));
			this.panelTPEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelTPEdit.AutoScrollMargin")));
			this.panelTPEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelTPEdit.AutoScrollMinSize")));
			this.panelTPEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTPEdit.BackgroundImage")));
			this.panelTPEdit.Controls.Add(this.tabControlPurgatory);
			this.panelTPEdit.Controls.Add(this.tbEditTp);
			this.panelTPEdit.Controls.Add(this.tabControlEditTraining);
			this.panelTPEdit.Controls.Add(this.tvEditTp);
			this.panelTPEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelTPEdit.Dock")));
			this.panelTPEdit.Enabled = ((bool)(resources.GetObject("panelTPEdit.Enabled")));
			this.panelTPEdit.Font = ((System.Drawing.Font)(resources.GetObject("panelTPEdit.Font")));
			this.panelTPEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelTPEdit.ImeMode")));
			this.panelTPEdit.Location = ((System.Drawing.Point)(resources.GetObject("panelTPEdit.Location")));
			this.panelTPEdit.Name = "panelTPEdit";
			this.panelTPEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelTPEdit.RightToLeft")));
			this.panelTPEdit.Size = ((System.Drawing.Size)(resources.GetObject("panelTPEdit.Size")));
			this.panelTPEdit.TabIndex = ((int)(resources.GetObject("panelTPEdit.TabIndex")));
			this.panelTPEdit.Text = resources.GetString("panelTPEdit.Text");
			this.panelTPEdit.Visible = ((bool)(resources.GetObject("panelTPEdit.Visible")));
			// 
			// tabControlPurgatory
			// 
			this.tabControlPurgatory.AccessibleDescription = resources.GetString("tabControlPurgatory.AccessibleDescription");
			this.tabControlPurgatory.AccessibleName = resources.GetString("tabControlPurgatory.AccessibleName");
			this.tabControlPurgatory.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlPurgatory.Alignment")));
			this.tabControlPurgatory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlPurgatory.Anchor")));
			this.tabControlPurgatory.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlPurgatory.Appearance")));
			this.tabControlPurgatory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlPurgatory.BackgroundImage")));
			this.tabControlPurgatory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlPurgatory.Dock")));
			this.tabControlPurgatory.Enabled = ((bool)(resources.GetObject("tabControlPurgatory.Enabled")));
			this.tabControlPurgatory.Font = ((System.Drawing.Font)(resources.GetObject("tabControlPurgatory.Font")));
			this.tabControlPurgatory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlPurgatory.ImeMode")));
			this.tabControlPurgatory.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlPurgatory.ItemSize")));
			this.tabControlPurgatory.Location = ((System.Drawing.Point)(resources.GetObject("tabControlPurgatory.Location")));
			this.tabControlPurgatory.Name = "tabControlPurgatory";
			this.tabControlPurgatory.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlPurgatory.Padding")));
			this.tabControlPurgatory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlPurgatory.RightToLeft")));
			this.tabControlPurgatory.SelectedIndex = 0;
			this.tabControlPurgatory.ShowToolTips = ((bool)(resources.GetObject("tabControlPurgatory.ShowToolTips")));
			this.tabControlPurgatory.Size = ((System.Drawing.Size)(resources.GetObject("tabControlPurgatory.Size")));
			this.tabControlPurgatory.TabIndex = ((int)(resources.GetObject("tabControlPurgatory.TabIndex")));
			this.tabControlPurgatory.Text = resources.GetString("tabControlPurgatory.Text");
			this.tabControlPurgatory.Visible = ((bool)(resources.GetObject("tabControlPurgatory.Visible")));
			// 
			// tbEditTp
			// 
			this.tbEditTp.AccessibleDescription = resources.GetString("tbEditTp.AccessibleDescription");
			this.tbEditTp.AccessibleName = resources.GetString("tbEditTp.AccessibleName");
			this.tbEditTp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbEditTp.Anchor")));
			this.tbEditTp.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbEditTp.Appearance")));
			this.tbEditTp.AutoSize = ((bool)(resources.GetObject("tbEditTp.AutoSize")));
			this.tbEditTp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbEditTp.BackgroundImage")));
			this.tbEditTp.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						 this.tbTPSave,
																						 this.tbTPExit,
																						 this.toolBarButton1,
																						 this.tbTPPublish,
																						 this.tbTPExport,
																						 this.tbTPSep1,
																						 this.tbTPAddTraining,
																						 this.tbTPAddExercise,
																						 this.tbTPDeleteTP});
			this.tbEditTp.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbEditTp.ButtonSize")));
			this.tbEditTp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbEditTp.Dock")));
			this.tbEditTp.DropDownArrows = ((bool)(resources.GetObject("tbEditTp.DropDownArrows")));
			this.tbEditTp.Enabled = ((bool)(resources.GetObject("tbEditTp.Enabled")));
			this.tbEditTp.Font = ((System.Drawing.Font)(resources.GetObject("tbEditTp.Font")));
			this.tbEditTp.ImageList = this.ilTpedit;
			this.tbEditTp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbEditTp.ImeMode")));
			this.tbEditTp.Location = ((System.Drawing.Point)(resources.GetObject("tbEditTp.Location")));
			this.tbEditTp.Name = "tbEditTp";
			this.tbEditTp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbEditTp.RightToLeft")));
			this.tbEditTp.ShowToolTips = ((bool)(resources.GetObject("tbEditTp.ShowToolTips")));
			this.tbEditTp.Size = ((System.Drawing.Size)(resources.GetObject("tbEditTp.Size")));
			this.tbEditTp.TabIndex = ((int)(resources.GetObject("tbEditTp.TabIndex")));
			this.tbEditTp.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbEditTp.TextAlign")));
			this.tbEditTp.Visible = ((bool)(resources.GetObject("tbEditTp.Visible")));
			this.tbEditTp.Wrappable = ((bool)(resources.GetObject("tbEditTp.Wrappable")));
			this.tbEditTp.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbEditTp_ButtonClick);
			// 
			// tbTPSave
			// 
			this.tbTPSave.Enabled = ((bool)(resources.GetObject("tbTPSave.Enabled")));
			this.tbTPSave.ImageIndex = ((int)(resources.GetObject("tbTPSave.ImageIndex")));
			this.tbTPSave.Tag = "tbTPSave";
			this.tbTPSave.Text = resources.GetString("tbTPSave.Text");
			this.tbTPSave.ToolTipText = resources.GetString("tbTPSave.ToolTipText");
			this.tbTPSave.Visible = ((bool)(resources.GetObject("tbTPSave.Visible")));
			// 
			// tbTPExit
			// 
			this.tbTPExit.Enabled = ((bool)(resources.GetObject("tbTPExit.Enabled")));
			this.tbTPExit.ImageIndex = ((int)(resources.GetObject("tbTPExit.ImageIndex")));
			this.tbTPExit.Tag = "tbTPExit";
			this.tbTPExit.Text = resources.GetString("tbTPExit.Text");
			this.tbTPExit.ToolTipText = resources.GetString("tbTPExit.ToolTipText");
			this.tbTPExit.Visible = ((bool)(resources.GetObject("tbTPExit.Visible")));
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Enabled = ((bool)(resources.GetObject("toolBarButton1.Enabled")));
			this.toolBarButton1.ImageIndex = ((int)(resources.GetObject("toolBarButton1.ImageIndex")));
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton1.Tag = "tbsep1";
			this.toolBarButton1.Text = resources.GetString("toolBarButton1.Text");
			this.toolBarButton1.ToolTipText = resources.GetString("toolBarButton1.ToolTipText");
			this.toolBarButton1.Visible = ((bool)(resources.GetObject("toolBarButton1.Visible")));
			// 
			// tbTPPublish
			// 
			this.tbTPPublish.Enabled = ((bool)(resources.GetObject("tbTPPublish.Enabled")));
			this.tbTPPublish.ImageIndex = ((int)(resources.GetObject("tbTPPublish.ImageIndex")));
			this.tbTPPublish.Tag = "tbTPPublish";
			this.tbTPPublish.Text = resources.GetString("tbTPPublish.Text");
			this.tbTPPublish.ToolTipText = resources.GetString("tbTPPublish.ToolTipText");
			this.tbTPPublish.Visible = ((bool)(resources.GetObject("tbTPPublish.Visible")));
			// 
			// tbTPExport
			// 
			this.tbTPExport.Enabled = ((bool)(resources.GetObject("tbTPExport.Enabled")));
			this.tbTPExport.ImageIndex = ((int)(resources.GetObject("tbTPExport.ImageIndex")));
			this.tbTPExport.Tag = "tbTPExport";
			this.tbTPExport.Text = resources.GetString("tbTPExport.Text");
			this.tbTPExport.ToolTipText = resources.GetString("tbTPExport.ToolTipText");
			this.tbTPExport.Visible = ((bool)(resources.GetObject("tbTPExport.Visible")));
			// 
			// tbTPSep1
			// 
			this.tbTPSep1.Enabled = ((bool)(resources.GetObject("tbTPSep1.Enabled")));
			this.tbTPSep1.ImageIndex = ((int)(resources.GetObject("tbTPSep1.ImageIndex")));
			this.tbTPSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tbTPSep1.Tag = "tbTPSep1";
			this.tbTPSep1.Text = resources.GetString("tbTPSep1.Text");
			this.tbTPSep1.ToolTipText = resources.GetString("tbTPSep1.ToolTipText");
			this.tbTPSep1.Visible = ((bool)(resources.GetObject("tbTPSep1.Visible")));
			// 
			// tbTPAddTraining
			// 
			this.tbTPAddTraining.Enabled = ((bool)(resources.GetObject("tbTPAddTraining.Enabled")));
			this.tbTPAddTraining.ImageIndex = ((int)(resources.GetObject("tbTPAddTraining.ImageIndex")));
			this.tbTPAddTraining.Tag = "tbTPAddTraining";
			this.tbTPAddTraining.Text = resources.GetString("tbTPAddTraining.Text");
			this.tbTPAddTraining.ToolTipText = resources.GetString("tbTPAddTraining.ToolTipText");
			this.tbTPAddTraining.Visible = ((bool)(resources.GetObject("tbTPAddTraining.Visible")));
			// 
			// tbTPAddExercise
			// 
			this.tbTPAddExercise.Enabled = ((bool)(resources.GetObject("tbTPAddExercise.Enabled")));
			this.tbTPAddExercise.ImageIndex = ((int)(resources.GetObject("tbTPAddExercise.ImageIndex")));
			this.tbTPAddExercise.Tag = "tbTPAddExercise";
			this.tbTPAddExercise.Text = resources.GetString("tbTPAddExercise.Text");
			this.tbTPAddExercise.ToolTipText = resources.GetString("tbTPAddExercise.ToolTipText");
			this.tbTPAddExercise.Visible = ((bool)(resources.GetObject("tbTPAddExercise.Visible")));
			// 
			// tbTPDeleteTP
			// 
			this.tbTPDeleteTP.Enabled = ((bool)(resources.GetObject("tbTPDeleteTP.Enabled")));
			this.tbTPDeleteTP.ImageIndex = ((int)(resources.GetObject("tbTPDeleteTP.ImageIndex")));
			this.tbTPDeleteTP.Tag = "tbTPDeleteTP";
			this.tbTPDeleteTP.Text = resources.GetString("tbTPDeleteTP.Text");
			this.tbTPDeleteTP.ToolTipText = resources.GetString("tbTPDeleteTP.ToolTipText");
			this.tbTPDeleteTP.Visible = ((bool)(resources.GetObject("tbTPDeleteTP.Visible")));
			// 
			// ilTpedit
			// 
			this.ilTpedit.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilTpedit.ImageSize")));
			this.ilTpedit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTpedit.ImageStream")));
			this.ilTpedit.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tabControlEditTraining
			// 
			this.tabControlEditTraining.AccessibleDescription = resources.GetString("tabControlEditTraining.AccessibleDescription");
			this.tabControlEditTraining.AccessibleName = resources.GetString("tabControlEditTraining.AccessibleName");
			this.tabControlEditTraining.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlEditTraining.Alignment")));
			this.tabControlEditTraining.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlEditTraining.Anchor")));
			this.tabControlEditTraining.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlEditTraining.Appearance")));
			this.tabControlEditTraining.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlEditTraining.BackgroundImage")));
			this.tabControlEditTraining.Controls.Add(this.tabPageEditTpTP);
			this.tabControlEditTraining.Controls.Add(this.tabPageEditTpTraining);
			this.tabControlEditTraining.Controls.Add(this.tabPageEditTpExercise);
			this.tabControlEditTraining.Controls.Add(this.tabPageEditTpExercises);
			this.tabControlEditTraining.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlEditTraining.Dock")));
			this.tabControlEditTraining.Enabled = ((bool)(resources.GetObject("tabControlEditTraining.Enabled")));
			this.tabControlEditTraining.Font = ((System.Drawing.Font)(resources.GetObject("tabControlEditTraining.Font")));
			this.tabControlEditTraining.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlEditTraining.ImeMode")));
			this.tabControlEditTraining.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlEditTraining.ItemSize")));
			this.tabControlEditTraining.Location = ((System.Drawing.Point)(resources.GetObject("tabControlEditTraining.Location")));
			this.tabControlEditTraining.Name = "tabControlEditTraining";
			this.tabControlEditTraining.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlEditTraining.Padding")));
			this.tabControlEditTraining.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlEditTraining.RightToLeft")));
			this.tabControlEditTraining.SelectedIndex = 0;
			this.tabControlEditTraining.ShowToolTips = ((bool)(resources.GetObject("tabControlEditTraining.ShowToolTips")));
			this.tabControlEditTraining.Size = ((System.Drawing.Size)(resources.GetObject("tabControlEditTraining.Size")));
			this.tabControlEditTraining.TabIndex = ((int)(resources.GetObject("tabControlEditTraining.TabIndex")));
			this.tabControlEditTraining.Text = resources.GetString("tabControlEditTraining.Text");
			this.tabControlEditTraining.Visible = ((bool)(resources.GetObject("tabControlEditTraining.Visible")));
			// 
			// tabPageEditTpTP
			// 
			this.tabPageEditTpTP.AccessibleDescription = resources.GetString("tabPageEditTpTP.AccessibleDescription");
			this.tabPageEditTpTP.AccessibleName = resources.GetString("tabPageEditTpTP.AccessibleName");
			this.tabPageEditTpTP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageEditTpTP.Anchor")));
			this.tabPageEditTpTP.AutoScroll = ((bool)(resources.GetObject("tabPageEditTpTP.AutoScroll")));
			this.tabPageEditTpTP.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpTP.AutoScrollMargin")));
			this.tabPageEditTpTP.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpTP.AutoScrollMinSize")));
			this.tabPageEditTpTP.BackColor = System.Drawing.Color.White;
			this.tabPageEditTpTP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageEditTpTP.BackgroundImage")));
			this.tabPageEditTpTP.Controls.Add(this.lblKeywords);
			this.tabPageEditTpTP.Controls.Add(this.btnEditTpBrowseTPPic);
			this.tabPageEditTpTP.Controls.Add(this.picEditTp);
			this.tabPageEditTpTP.Controls.Add(this.comboBoxLanguage);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPName);
			this.tabPageEditTpTP.Controls.Add(this.label46);
			this.tabPageEditTpTP.Controls.Add(this.label47);
			this.tabPageEditTpTP.Controls.Add(this.label48);
			this.tabPageEditTpTP.Controls.Add(this.label49);
			this.tabPageEditTpTP.Controls.Add(this.label50);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPAuthor);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPDuration);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPDescription);
			this.tabPageEditTpTP.Controls.Add(this.label56);
			this.tabPageEditTpTP.Controls.Add(this.btnEditTpClearTPPic);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPAuthorWeb);
			this.tabPageEditTpTP.Controls.Add(this.label60);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPAuthorInfo);
			this.tabPageEditTpTP.Controls.Add(this.label61);
			this.tabPageEditTpTP.Controls.Add(this.label26);
			this.tabPageEditTpTP.Controls.Add(this.btnEditTpKeywords);
			this.tabPageEditTpTP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageEditTpTP.Dock")));
			this.tabPageEditTpTP.Enabled = ((bool)(resources.GetObject("tabPageEditTpTP.Enabled")));
			this.tabPageEditTpTP.Font = ((System.Drawing.Font)(resources.GetObject("tabPageEditTpTP.Font")));
			this.tabPageEditTpTP.ImageIndex = ((int)(resources.GetObject("tabPageEditTpTP.ImageIndex")));
			this.tabPageEditTpTP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageEditTpTP.ImeMode")));
			this.tabPageEditTpTP.Location = ((System.Drawing.Point)(resources.GetObject("tabPageEditTpTP.Location")));
			this.tabPageEditTpTP.Name = "tabPageEditTpTP";
			this.tabPageEditTpTP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageEditTpTP.RightToLeft")));
			this.tabPageEditTpTP.Size = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpTP.Size")));
			this.tabPageEditTpTP.TabIndex = ((int)(resources.GetObject("tabPageEditTpTP.TabIndex")));
			this.tabPageEditTpTP.Text = resources.GetString("tabPageEditTpTP.Text");
			this.tabPageEditTpTP.ToolTipText = resources.GetString("tabPageEditTpTP.ToolTipText");
			this.tabPageEditTpTP.Visible = ((bool)(resources.GetObject("tabPageEditTpTP.Visible")));
			// 
			// lblKeywords
			// 
			this.lblKeywords.AccessibleDescription = resources.GetString("lblKeywords.AccessibleDescription");
			this.lblKeywords.AccessibleName = resources.GetString("lblKeywords.AccessibleName");
			this.lblKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblKeywords.Anchor")));
			this.lblKeywords.AutoSize = ((bool)(resources.GetObject("lblKeywords.AutoSize")));
			this.lblKeywords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblKeywords.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblKeywords.Dock")));
			this.lblKeywords.Enabled = ((bool)(resources.GetObject("lblKeywords.Enabled")));
			this.lblKeywords.Font = ((System.Drawing.Font)(resources.GetObject("lblKeywords.Font")));
			this.lblKeywords.Image = ((System.Drawing.Image)(resources.GetObject("lblKeywords.Image")));
			this.lblKeywords.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKeywords.ImageAlign")));
			this.lblKeywords.ImageIndex = ((int)(resources.GetObject("lblKeywords.ImageIndex")));
			this.lblKeywords.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblKeywords.ImeMode")));
			this.lblKeywords.Location = ((System.Drawing.Point)(resources.GetObject("lblKeywords.Location")));
			this.lblKeywords.Name = "lblKeywords";
			this.lblKeywords.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblKeywords.RightToLeft")));
			this.lblKeywords.Size = ((System.Drawing.Size)(resources.GetObject("lblKeywords.Size")));
			this.lblKeywords.TabIndex = ((int)(resources.GetObject("lblKeywords.TabIndex")));
			this.lblKeywords.Text = resources.GetString("lblKeywords.Text");
			this.lblKeywords.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKeywords.TextAlign")));
			this.lblKeywords.Visible = ((bool)(resources.GetObject("lblKeywords.Visible")));
			// 
			// btnEditTpBrowseTPPic
			// 
			this.btnEditTpBrowseTPPic.AccessibleDescription = resources.GetString("btnEditTpBrowseTPPic.AccessibleDescription");
			this.btnEditTpBrowseTPPic.AccessibleName = resources.GetString("btnEditTpBrowseTPPic.AccessibleName");
			this.btnEditTpBrowseTPPic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnEditTpBrowseTPPic.Anchor")));
			this.btnEditTpBrowseTPPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditTpBrowseTPPic.BackgroundImage")));
			this.btnEditTpBrowseTPPic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnEditTpBrowseTPPic.Dock")));
			this.btnEditTpBrowseTPPic.Enabled = ((bool)(resources.GetObject("btnEditTpBrowseTPPic.Enabled")));
			this.btnEditTpBrowseTPPic.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnEditTpBrowseTPPic.FlatStyle")));
			this.btnEditTpBrowseTPPic.Font = ((System.Drawing.Font)(resources.GetObject("btnEditTpBrowseTPPic.Font")));
			this.btnEditTpBrowseTPPic.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTpBrowseTPPic.Image")));
			this.btnEditTpBrowseTPPic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTpBrowseTPPic.ImageAlign")));
			this.btnEditTpBrowseTPPic.ImageIndex = ((int)(resources.GetObject("btnEditTpBrowseTPPic.ImageIndex")));
			this.btnEditTpBrowseTPPic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnEditTpBrowseTPPic.ImeMode")));
			this.btnEditTpBrowseTPPic.Location = ((System.Drawing.Point)(resources.GetObject("btnEditTpBrowseTPPic.Location")));
			this.btnEditTpBrowseTPPic.Name = "btnEditTpBrowseTPPic";
			this.btnEditTpBrowseTPPic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnEditTpBrowseTPPic.RightToLeft")));
			this.btnEditTpBrowseTPPic.Size = ((System.Drawing.Size)(resources.GetObject("btnEditTpBrowseTPPic.Size")));
			this.btnEditTpBrowseTPPic.TabIndex = ((int)(resources.GetObject("btnEditTpBrowseTPPic.TabIndex")));
			this.btnEditTpBrowseTPPic.Text = resources.GetString("btnEditTpBrowseTPPic.Text");
			this.btnEditTpBrowseTPPic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTpBrowseTPPic.TextAlign")));
			this.btnEditTpBrowseTPPic.Visible = ((bool)(resources.GetObject("btnEditTpBrowseTPPic.Visible")));
			this.btnEditTpBrowseTPPic.Click += new System.EventHandler(this.btnEditTpBrowseTPPic_Click);
			// 
			// picEditTp
			// 
			this.picEditTp.AccessibleDescription = resources.GetString("picEditTp.AccessibleDescription");
			this.picEditTp.AccessibleName = resources.GetString("picEditTp.AccessibleName");
			this.picEditTp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picEditTp.Anchor")));
			this.picEditTp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEditTp.BackgroundImage")));
			this.picEditTp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picEditTp.Dock")));
			this.picEditTp.Enabled = ((bool)(resources.GetObject("picEditTp.Enabled")));
			this.picEditTp.Font = ((System.Drawing.Font)(resources.GetObject("picEditTp.Font")));
			this.picEditTp.Image = ((System.Drawing.Image)(resources.GetObject("picEditTp.Image")));
			this.picEditTp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picEditTp.ImeMode")));
			this.picEditTp.Location = ((System.Drawing.Point)(resources.GetObject("picEditTp.Location")));
			this.picEditTp.Name = "picEditTp";
			this.picEditTp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picEditTp.RightToLeft")));
			this.picEditTp.Size = ((System.Drawing.Size)(resources.GetObject("picEditTp.Size")));
			this.picEditTp.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picEditTp.SizeMode")));
			this.picEditTp.TabIndex = ((int)(resources.GetObject("picEditTp.TabIndex")));
			this.picEditTp.TabStop = false;
			this.picEditTp.Text = resources.GetString("picEditTp.Text");
			this.picEditTp.Visible = ((bool)(resources.GetObject("picEditTp.Visible")));
			// 
			// comboBoxLanguage
			// 
			this.comboBoxLanguage.AccessibleDescription = resources.GetString("comboBoxLanguage.AccessibleDescription");
			this.comboBoxLanguage.AccessibleName = resources.GetString("comboBoxLanguage.AccessibleName");
			this.comboBoxLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxLanguage.Anchor")));
			this.comboBoxLanguage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxLanguage.BackgroundImage")));
			this.comboBoxLanguage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxLanguage.Dock")));
			this.comboBoxLanguage.Enabled = ((bool)(resources.GetObject("comboBoxLanguage.Enabled")));
			this.comboBoxLanguage.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxLanguage.Font")));
			this.comboBoxLanguage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxLanguage.ImeMode")));
			this.comboBoxLanguage.IntegralHeight = ((bool)(resources.GetObject("comboBoxLanguage.IntegralHeight")));
			this.comboBoxLanguage.ItemHeight = ((int)(resources.GetObject("comboBoxLanguage.ItemHeight")));
			this.comboBoxLanguage.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxLanguage.Location")));
			this.comboBoxLanguage.MaxDropDownItems = ((int)(resources.GetObject("comboBoxLanguage.MaxDropDownItems")));
			this.comboBoxLanguage.MaxLength = ((int)(resources.GetObject("comboBoxLanguage.MaxLength")));
			this.comboBoxLanguage.Name = "comboBoxLanguage";
			this.comboBoxLanguage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxLanguage.RightToLeft")));
			this.comboBoxLanguage.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxLanguage.Size")));
			this.comboBoxLanguage.TabIndex = ((int)(resources.GetObject("comboBoxLanguage.TabIndex")));
			this.comboBoxLanguage.Text = resources.GetString("comboBoxLanguage.Text");
			this.comboBoxLanguage.Visible = ((bool)(resources.GetObject("comboBoxLanguage.Visible")));
			// 
			// textBoxTPName
			// 
			this.textBoxTPName.AccessibleDescription = resources.GetString("textBoxTPName.AccessibleDescription");
			this.textBoxTPName.AccessibleName = resources.GetString("textBoxTPName.AccessibleName");
			this.textBoxTPName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPName.Anchor")));
			this.textBoxTPName.AutoSize = ((bool)(resources.GetObject("textBoxTPName.AutoSize")));
			this.textBoxTPName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPName.BackgroundImage")));
			this.textBoxTPName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPName.Dock")));
			this.textBoxTPName.Enabled = ((bool)(resources.GetObject("textBoxTPName.Enabled")));
			this.textBoxTPName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPName.Font")));
			this.textBoxTPName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPName.ImeMode")));
			this.textBoxTPName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPName.Location")));
			this.textBoxTPName.MaxLength = ((int)(resources.GetObject("textBoxTPName.MaxLength")));
			this.textBoxTPName.Multiline = ((bool)(resources.GetObject("textBoxTPName.Multiline")));
			this.textBoxTPName.Name = "textBoxTPName";
			this.textBoxTPName.PasswordChar = ((char)(resources.GetObject("textBoxTPName.PasswordChar")));
			this.textBoxTPName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPName.RightToLeft")));
			this.textBoxTPName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPName.ScrollBars")));
			this.textBoxTPName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPName.Size")));
			this.textBoxTPName.TabIndex = ((int)(resources.GetObject("textBoxTPName.TabIndex")));
			this.textBoxTPName.Text = resources.GetString("textBoxTPName.Text");
			this.textBoxTPName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPName.TextAlign")));
			this.textBoxTPName.Visible = ((bool)(resources.GetObject("textBoxTPName.Visible")));
			this.textBoxTPName.WordWrap = ((bool)(resources.GetObject("textBoxTPName.WordWrap")));
			this.textBoxTPName.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// label46
			// 
			this.label46.AccessibleDescription = resources.GetString("label46.AccessibleDescription");
			this.label46.AccessibleName = resources.GetString("label46.AccessibleName");
			this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label46.Anchor")));
			this.label46.AutoSize = ((bool)(resources.GetObject("label46.AutoSize")));
			this.label46.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label46.Dock")));
			this.label46.Enabled = ((bool)(resources.GetObject("label46.Enabled")));
			this.label46.Font = ((System.Drawing.Font)(resources.GetObject("label46.Font")));
			this.label46.Image = ((System.Drawing.Image)(resources.GetObject("label46.Image")));
			this.label46.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label46.ImageAlign")));
			this.label46.ImageIndex = ((int)(resources.GetObject("label46.ImageIndex")));
			this.label46.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label46.ImeMode")));
			this.label46.Location = ((System.Drawing.Point)(resources.GetObject("label46.Location")));
			this.label46.Name = "label46";
			this.label46.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label46.RightToLeft")));
			this.label46.Size = ((System.Drawing.Size)(resources.GetObject("label46.Size")));
			this.label46.TabIndex = ((int)(resources.GetObject("label46.TabIndex")));
			this.label46.Text = resources.GetString("label46.Text");
			this.label46.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label46.TextAlign")));
			this.label46.Visible = ((bool)(resources.GetObject("label46.Visible")));
			// 
			// label47
			// 
			this.label47.AccessibleDescription = resources.GetString("label47.AccessibleDescription");
			this.label47.AccessibleName = resources.GetString("label47.AccessibleName");
			this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label47.Anchor")));
			this.label47.AutoSize = ((bool)(resources.GetObject("label47.AutoSize")));
			this.label47.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label47.Dock")));
			this.label47.Enabled = ((bool)(resources.GetObject("label47.Enabled")));
			this.label47.Font = ((System.Drawing.Font)(resources.GetObject("label47.Font")));
			this.label47.Image = ((System.Drawing.Image)(resources.GetObject("label47.Image")));
			this.label47.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label47.ImageAlign")));
			this.label47.ImageIndex = ((int)(resources.GetObject("label47.ImageIndex")));
			this.label47.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label47.ImeMode")));
			this.label47.Location = ((System.Drawing.Point)(resources.GetObject("label47.Location")));
			this.label47.Name = "label47";
			this.label47.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label47.RightToLeft")));
			this.label47.Size = ((System.Drawing.Size)(resources.GetObject("label47.Size")));
			this.label47.TabIndex = ((int)(resources.GetObject("label47.TabIndex")));
			this.label47.Text = resources.GetString("label47.Text");
			this.label47.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label47.TextAlign")));
			this.label47.Visible = ((bool)(resources.GetObject("label47.Visible")));
			// 
			// label48
			// 
			this.label48.AccessibleDescription = resources.GetString("label48.AccessibleDescription");
			this.label48.AccessibleName = resources.GetString("label48.AccessibleName");
			this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label48.Anchor")));
			this.label48.AutoSize = ((bool)(resources.GetObject("label48.AutoSize")));
			this.label48.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label48.Dock")));
			this.label48.Enabled = ((bool)(resources.GetObject("label48.Enabled")));
			this.label48.Font = ((System.Drawing.Font)(resources.GetObject("label48.Font")));
			this.label48.Image = ((System.Drawing.Image)(resources.GetObject("label48.Image")));
			this.label48.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label48.ImageAlign")));
			this.label48.ImageIndex = ((int)(resources.GetObject("label48.ImageIndex")));
			this.label48.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label48.ImeMode")));
			this.label48.Location = ((System.Drawing.Point)(resources.GetObject("label48.Location")));
			this.label48.Name = "label48";
			this.label48.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label48.RightToLeft")));
			this.label48.Size = ((System.Drawing.Size)(resources.GetObject("label48.Size")));
			this.label48.TabIndex = ((int)(resources.GetObject("label48.TabIndex")));
			this.label48.Text = resources.GetString("label48.Text");
			this.label48.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label48.TextAlign")));
			this.label48.Visible = ((bool)(resources.GetObject("label48.Visible")));
			// 
			// label49
			// 
			this.label49.AccessibleDescription = resources.GetString("label49.AccessibleDescription");
			this.label49.AccessibleName = resources.GetString("label49.AccessibleName");
			this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label49.Anchor")));
			this.label49.AutoSize = ((bool)(resources.GetObject("label49.AutoSize")));
			this.label49.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label49.Dock")));
			this.label49.Enabled = ((bool)(resources.GetObject("label49.Enabled")));
			this.label49.Font = ((System.Drawing.Font)(resources.GetObject("label49.Font")));
			this.label49.Image = ((System.Drawing.Image)(resources.GetObject("label49.Image")));
			this.label49.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label49.ImageAlign")));
			this.label49.ImageIndex = ((int)(resources.GetObject("label49.ImageIndex")));
			this.label49.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label49.ImeMode")));
			this.label49.Location = ((System.Drawing.Point)(resources.GetObject("label49.Location")));
			this.label49.Name = "label49";
			this.label49.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label49.RightToLeft")));
			this.label49.Size = ((System.Drawing.Size)(resources.GetObject("label49.Size")));
			this.label49.TabIndex = ((int)(resources.GetObject("label49.TabIndex")));
			this.label49.Text = resources.GetString("label49.Text");
			this.label49.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label49.TextAlign")));
			this.label49.Visible = ((bool)(resources.GetObject("label49.Visible")));
			// 
			// label50
			// 
			this.label50.AccessibleDescription = resources.GetString("label50.AccessibleDescription");
			this.label50.AccessibleName = resources.GetString("label50.AccessibleName");
			this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label50.Anchor")));
			this.label50.AutoSize = ((bool)(resources.GetObject("label50.AutoSize")));
			this.label50.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label50.Dock")));
			this.label50.Enabled = ((bool)(resources.GetObject("label50.Enabled")));
			this.label50.Font = ((System.Drawing.Font)(resources.GetObject("label50.Font")));
			this.label50.Image = ((System.Drawing.Image)(resources.GetObject("label50.Image")));
			this.label50.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label50.ImageAlign")));
			this.label50.ImageIndex = ((int)(resources.GetObject("label50.ImageIndex")));
			this.label50.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label50.ImeMode")));
			this.label50.Location = ((System.Drawing.Point)(resources.GetObject("label50.Location")));
			this.label50.Name = "label50";
			this.label50.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label50.RightToLeft")));
			this.label50.Size = ((System.Drawing.Size)(resources.GetObject("label50.Size")));
			this.label50.TabIndex = ((int)(resources.GetObject("label50.TabIndex")));
			this.label50.Text = resources.GetString("label50.Text");
			this.label50.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label50.TextAlign")));
			this.label50.Visible = ((bool)(resources.GetObject("label50.Visible")));
			// 
			// textBoxTPAuthor
			// 
			this.textBoxTPAuthor.AccessibleDescription = resources.GetString("textBoxTPAuthor.AccessibleDescription");
			this.textBoxTPAuthor.AccessibleName = resources.GetString("textBoxTPAuthor.AccessibleName");
			this.textBoxTPAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPAuthor.Anchor")));
			this.textBoxTPAuthor.AutoSize = ((bool)(resources.GetObject("textBoxTPAuthor.AutoSize")));
			this.textBoxTPAuthor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPAuthor.BackgroundImage")));
			this.textBoxTPAuthor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPAuthor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPAuthor.Dock")));
			this.textBoxTPAuthor.Enabled = ((bool)(resources.GetObject("textBoxTPAuthor.Enabled")));
			this.textBoxTPAuthor.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPAuthor.Font")));
			this.textBoxTPAuthor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPAuthor.ImeMode")));
			this.textBoxTPAuthor.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPAuthor.Location")));
			this.textBoxTPAuthor.MaxLength = ((int)(resources.GetObject("textBoxTPAuthor.MaxLength")));
			this.textBoxTPAuthor.Multiline = ((bool)(resources.GetObject("textBoxTPAuthor.Multiline")));
			this.textBoxTPAuthor.Name = "textBoxTPAuthor";
			this.textBoxTPAuthor.PasswordChar = ((char)(resources.GetObject("textBoxTPAuthor.PasswordChar")));
			this.textBoxTPAuthor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPAuthor.RightToLeft")));
			this.textBoxTPAuthor.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPAuthor.ScrollBars")));
			this.textBoxTPAuthor.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPAuthor.Size")));
			this.textBoxTPAuthor.TabIndex = ((int)(resources.GetObject("textBoxTPAuthor.TabIndex")));
			this.textBoxTPAuthor.Text = resources.GetString("textBoxTPAuthor.Text");
			this.textBoxTPAuthor.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPAuthor.TextAlign")));
			this.textBoxTPAuthor.Visible = ((bool)(resources.GetObject("textBoxTPAuthor.Visible")));
			this.textBoxTPAuthor.WordWrap = ((bool)(resources.GetObject("textBoxTPAuthor.WordWrap")));
			this.textBoxTPAuthor.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// textBoxTPDuration
			// 
			this.textBoxTPDuration.AccessibleDescription = resources.GetString("textBoxTPDuration.AccessibleDescription");
			this.textBoxTPDuration.AccessibleName = resources.GetString("textBoxTPDuration.AccessibleName");
			this.textBoxTPDuration.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPDuration.Anchor")));
			this.textBoxTPDuration.AutoSize = ((bool)(resources.GetObject("textBoxTPDuration.AutoSize")));
			this.textBoxTPDuration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPDuration.BackgroundImage")));
			this.textBoxTPDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPDuration.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPDuration.Dock")));
			this.textBoxTPDuration.Enabled = ((bool)(resources.GetObject("textBoxTPDuration.Enabled")));
			this.textBoxTPDuration.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPDuration.Font")));
			this.textBoxTPDuration.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPDuration.ImeMode")));
			this.textBoxTPDuration.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPDuration.Location")));
			this.textBoxTPDuration.MaxLength = ((int)(resources.GetObject("textBoxTPDuration.MaxLength")));
			this.textBoxTPDuration.Multiline = ((bool)(resources.GetObject("textBoxTPDuration.Multiline")));
			this.textBoxTPDuration.Name = "textBoxTPDuration";
			this.textBoxTPDuration.PasswordChar = ((char)(resources.GetObject("textBoxTPDuration.PasswordChar")));
			this.textBoxTPDuration.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPDuration.RightToLeft")));
			this.textBoxTPDuration.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPDuration.ScrollBars")));
			this.textBoxTPDuration.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPDuration.Size")));
			this.textBoxTPDuration.TabIndex = ((int)(resources.GetObject("textBoxTPDuration.TabIndex")));
			this.textBoxTPDuration.Text = resources.GetString("textBoxTPDuration.Text");
			this.textBoxTPDuration.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPDuration.TextAlign")));
			this.textBoxTPDuration.Visible = ((bool)(resources.GetObject("textBoxTPDuration.Visible")));
			this.textBoxTPDuration.WordWrap = ((bool)(resources.GetObject("textBoxTPDuration.WordWrap")));
			this.textBoxTPDuration.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// textBoxTPDescription
			// 
			this.textBoxTPDescription.AccessibleDescription = resources.GetString("textBoxTPDescription.AccessibleDescription");
			this.textBoxTPDescription.AccessibleName = resources.GetString("textBoxTPDescription.AccessibleName");
			this.textBoxTPDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPDescription.Anchor")));
			this.textBoxTPDescription.AutoSize = ((bool)(resources.GetObject("textBoxTPDescription.AutoSize")));
			this.textBoxTPDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPDescription.BackgroundImage")));
			this.textBoxTPDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPDescription.Dock")));
			this.textBoxTPDescription.Enabled = ((bool)(resources.GetObject("textBoxTPDescription.Enabled")));
			this.textBoxTPDescription.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPDescription.Font")));
			this.textBoxTPDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPDescription.ImeMode")));
			this.textBoxTPDescription.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPDescription.Location")));
			this.textBoxTPDescription.MaxLength = ((int)(resources.GetObject("textBoxTPDescription.MaxLength")));
			this.textBoxTPDescription.Multiline = ((bool)(resources.GetObject("textBoxTPDescription.Multiline")));
			this.textBoxTPDescription.Name = "textBoxTPDescription";
			this.textBoxTPDescription.PasswordChar = ((char)(resources.GetObject("textBoxTPDescription.PasswordChar")));
			this.textBoxTPDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPDescription.RightToLeft")));
			this.textBoxTPDescription.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPDescription.ScrollBars")));
			this.textBoxTPDescription.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPDescription.Size")));
			this.textBoxTPDescription.TabIndex = ((int)(resources.GetObject("textBoxTPDescription.TabIndex")));
			this.textBoxTPDescription.Text = resources.GetString("textBoxTPDescription.Text");
			this.textBoxTPDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPDescription.TextAlign")));
			this.textBoxTPDescription.Visible = ((bool)(resources.GetObject("textBoxTPDescription.Visible")));
			this.textBoxTPDescription.WordWrap = ((bool)(resources.GetObject("textBoxTPDescription.WordWrap")));
			this.textBoxTPDescription.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// label56
			// 
			this.label56.AccessibleDescription = resources.GetString("label56.AccessibleDescription");
			this.label56.AccessibleName = resources.GetString("label56.AccessibleName");
			this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label56.Anchor")));
			this.label56.AutoSize = ((bool)(resources.GetObject("label56.AutoSize")));
			this.label56.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label56.Dock")));
			this.label56.Enabled = ((bool)(resources.GetObject("label56.Enabled")));
			this.label56.Font = ((System.Drawing.Font)(resources.GetObject("label56.Font")));
			this.label56.Image = ((System.Drawing.Image)(resources.GetObject("label56.Image")));
			this.label56.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label56.ImageAlign")));
			this.label56.ImageIndex = ((int)(resources.GetObject("label56.ImageIndex")));
			this.label56.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label56.ImeMode")));
			this.label56.Location = ((System.Drawing.Point)(resources.GetObject("label56.Location")));
			this.label56.Name = "label56";
			this.label56.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label56.RightToLeft")));
			this.label56.Size = ((System.Drawing.Size)(resources.GetObject("label56.Size")));
			this.label56.TabIndex = ((int)(resources.GetObject("label56.TabIndex")));
			this.label56.Text = resources.GetString("label56.Text");
			this.label56.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label56.TextAlign")));
			this.label56.Visible = ((bool)(resources.GetObject("label56.Visible")));
			// 
			// btnEditTpClearTPPic
			// 
			this.btnEditTpClearTPPic.AccessibleDescription = resources.GetString("btnEditTpClearTPPic.AccessibleDescription");
			this.btnEditTpClearTPPic.AccessibleName = resources.GetString("btnEditTpClearTPPic.AccessibleName");
			this.btnEditTpClearTPPic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnEditTpClearTPPic.Anchor")));
			this.btnEditTpClearTPPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditTpClearTPPic.BackgroundImage")));
			this.btnEditTpClearTPPic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnEditTpClearTPPic.Dock")));
			this.btnEditTpClearTPPic.Enabled = ((bool)(resources.GetObject("btnEditTpClearTPPic.Enabled")));
			this.btnEditTpClearTPPic.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnEditTpClearTPPic.FlatStyle")));
			this.btnEditTpClearTPPic.Font = ((System.Drawing.Font)(resources.GetObject("btnEditTpClearTPPic.Font")));
			this.btnEditTpClearTPPic.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTpClearTPPic.Image")));
			this.btnEditTpClearTPPic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTpClearTPPic.ImageAlign")));
			this.btnEditTpClearTPPic.ImageIndex = ((int)(resources.GetObject("btnEditTpClearTPPic.ImageIndex")));
			this.btnEditTpClearTPPic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnEditTpClearTPPic.ImeMode")));
			this.btnEditTpClearTPPic.Location = ((System.Drawing.Point)(resources.GetObject("btnEditTpClearTPPic.Location")));
			this.btnEditTpClearTPPic.Name = "btnEditTpClearTPPic";
			this.btnEditTpClearTPPic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnEditTpClearTPPic.RightToLeft")));
			this.btnEditTpClearTPPic.Size = ((System.Drawing.Size)(resources.GetObject("btnEditTpClearTPPic.Size")));
			this.btnEditTpClearTPPic.TabIndex = ((int)(resources.GetObject("btnEditTpClearTPPic.TabIndex")));
			this.btnEditTpClearTPPic.Text = resources.GetString("btnEditTpClearTPPic.Text");
			this.btnEditTpClearTPPic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTpClearTPPic.TextAlign")));
			this.btnEditTpClearTPPic.Visible = ((bool)(resources.GetObject("btnEditTpClearTPPic.Visible")));
			this.btnEditTpClearTPPic.Click += new System.EventHandler(this.btnEditTpClearTPPic_Click);
			// 
			// textBoxTPAuthorWeb
			// 
			this.textBoxTPAuthorWeb.AccessibleDescription = resources.GetString("textBoxTPAuthorWeb.AccessibleDescription");
			this.textBoxTPAuthorWeb.AccessibleName = resources.GetString("textBoxTPAuthorWeb.AccessibleName");
			this.textBoxTPAuthorWeb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPAuthorWeb.Anchor")));
			this.textBoxTPAuthorWeb.AutoSize = ((bool)(resources.GetObject("textBoxTPAuthorWeb.AutoSize")));
			this.textBoxTPAuthorWeb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPAuthorWeb.BackgroundImage")));
			this.textBoxTPAuthorWeb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPAuthorWeb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPAuthorWeb.Dock")));
			this.textBoxTPAuthorWeb.Enabled = ((bool)(resources.GetObject("textBoxTPAuthorWeb.Enabled")));
			this.textBoxTPAuthorWeb.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPAuthorWeb.Font")));
			this.textBoxTPAuthorWeb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPAuthorWeb.ImeMode")));
			this.textBoxTPAuthorWeb.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPAuthorWeb.Location")));
			this.textBoxTPAuthorWeb.MaxLength = ((int)(resources.GetObject("textBoxTPAuthorWeb.MaxLength")));
			this.textBoxTPAuthorWeb.Multiline = ((bool)(resources.GetObject("textBoxTPAuthorWeb.Multiline")));
			this.textBoxTPAuthorWeb.Name = "textBoxTPAuthorWeb";
			this.textBoxTPAuthorWeb.PasswordChar = ((char)(resources.GetObject("textBoxTPAuthorWeb.PasswordChar")));
			this.textBoxTPAuthorWeb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPAuthorWeb.RightToLeft")));
			this.textBoxTPAuthorWeb.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPAuthorWeb.ScrollBars")));
			this.textBoxTPAuthorWeb.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPAuthorWeb.Size")));
			this.textBoxTPAuthorWeb.TabIndex = ((int)(resources.GetObject("textBoxTPAuthorWeb.TabIndex")));
			this.textBoxTPAuthorWeb.Text = resources.GetString("textBoxTPAuthorWeb.Text");
			this.textBoxTPAuthorWeb.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPAuthorWeb.TextAlign")));
			this.textBoxTPAuthorWeb.Visible = ((bool)(resources.GetObject("textBoxTPAuthorWeb.Visible")));
			this.textBoxTPAuthorWeb.WordWrap = ((bool)(resources.GetObject("textBoxTPAuthorWeb.WordWrap")));
			this.textBoxTPAuthorWeb.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// label60
			// 
			this.label60.AccessibleDescription = resources.GetString("label60.AccessibleDescription");
			this.label60.AccessibleName = resources.GetString("label60.AccessibleName");
			this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label60.Anchor")));
			this.label60.AutoSize = ((bool)(resources.GetObject("label60.AutoSize")));
			this.label60.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label60.Dock")));
			this.label60.Enabled = ((bool)(resources.GetObject("label60.Enabled")));
			this.label60.Font = ((System.Drawing.Font)(resources.GetObject("label60.Font")));
			this.label60.Image = ((System.Drawing.Image)(resources.GetObject("label60.Image")));
			this.label60.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label60.ImageAlign")));
			this.label60.ImageIndex = ((int)(resources.GetObject("label60.ImageIndex")));
			this.label60.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label60.ImeMode")));
			this.label60.Location = ((System.Drawing.Point)(resources.GetObject("label60.Location")));
			this.label60.Name = "label60";
			this.label60.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label60.RightToLeft")));
			this.label60.Size = ((System.Drawing.Size)(resources.GetObject("label60.Size")));
			this.label60.TabIndex = ((int)(resources.GetObject("label60.TabIndex")));
			this.label60.Text = resources.GetString("label60.Text");
			this.label60.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label60.TextAlign")));
			this.label60.Visible = ((bool)(resources.GetObject("label60.Visible")));
			// 
			// textBoxTPAuthorInfo
			// 
			this.textBoxTPAuthorInfo.AccessibleDescription = resources.GetString("textBoxTPAuthorInfo.AccessibleDescription");
			this.textBoxTPAuthorInfo.AccessibleName = resources.GetString("textBoxTPAuthorInfo.AccessibleName");
			this.textBoxTPAuthorInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPAuthorInfo.Anchor")));
			this.textBoxTPAuthorInfo.AutoSize = ((bool)(resources.GetObject("textBoxTPAuthorInfo.AutoSize")));
			this.textBoxTPAuthorInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPAuthorInfo.BackgroundImage")));
			this.textBoxTPAuthorInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPAuthorInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPAuthorInfo.Dock")));
			this.textBoxTPAuthorInfo.Enabled = ((bool)(resources.GetObject("textBoxTPAuthorInfo.Enabled")));
			this.textBoxTPAuthorInfo.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPAuthorInfo.Font")));
			this.textBoxTPAuthorInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPAuthorInfo.ImeMode")));
			this.textBoxTPAuthorInfo.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPAuthorInfo.Location")));
			this.textBoxTPAuthorInfo.MaxLength = ((int)(resources.GetObject("textBoxTPAuthorInfo.MaxLength")));
			this.textBoxTPAuthorInfo.Multiline = ((bool)(resources.GetObject("textBoxTPAuthorInfo.Multiline")));
			this.textBoxTPAuthorInfo.Name = "textBoxTPAuthorInfo";
			this.textBoxTPAuthorInfo.PasswordChar = ((char)(resources.GetObject("textBoxTPAuthorInfo.PasswordChar")));
			this.textBoxTPAuthorInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPAuthorInfo.RightToLeft")));
			this.textBoxTPAuthorInfo.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPAuthorInfo.ScrollBars")));
			this.textBoxTPAuthorInfo.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPAuthorInfo.Size")));
			this.textBoxTPAuthorInfo.TabIndex = ((int)(resources.GetObject("textBoxTPAuthorInfo.TabIndex")));
			this.textBoxTPAuthorInfo.Text = resources.GetString("textBoxTPAuthorInfo.Text");
			this.textBoxTPAuthorInfo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPAuthorInfo.TextAlign")));
			this.textBoxTPAuthorInfo.Visible = ((bool)(resources.GetObject("textBoxTPAuthorInfo.Visible")));
			this.textBoxTPAuthorInfo.WordWrap = ((bool)(resources.GetObject("textBoxTPAuthorInfo.WordWrap")));
			this.textBoxTPAuthorInfo.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// label61
			// 
			this.label61.AccessibleDescription = resources.GetString("label61.AccessibleDescription");
			this.label61.AccessibleName = resources.GetString("label61.AccessibleName");
			this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label61.Anchor")));
			this.label61.AutoSize = ((bool)(resources.GetObject("label61.AutoSize")));
			this.label61.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label61.Dock")));
			this.label61.Enabled = ((bool)(resources.GetObject("label61.Enabled")));
			this.label61.Font = ((System.Drawing.Font)(resources.GetObject("label61.Font")));
			this.label61.Image = ((System.Drawing.Image)(resources.GetObject("label61.Image")));
			this.label61.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label61.ImageAlign")));
			this.label61.ImageIndex = ((int)(resources.GetObject("label61.ImageIndex")));
			this.label61.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label61.ImeMode")));
			this.label61.Location = ((System.Drawing.Point)(resources.GetObject("label61.Location")));
			this.label61.Name = "label61";
			this.label61.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label61.RightToLeft")));
			this.label61.Size = ((System.Drawing.Size)(resources.GetObject("label61.Size")));
			this.label61.TabIndex = ((int)(resources.GetObject("label61.TabIndex")));
			this.label61.Text = resources.GetString("label61.Text");
			this.label61.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label61.TextAlign")));
			this.label61.Visible = ((bool)(resources.GetObject("label61.Visible")));
			// 
			// label26
			// 
			this.label26.AccessibleDescription = resources.GetString("label26.AccessibleDescription");
			this.label26.AccessibleName = resources.GetString("label26.AccessibleName");
			this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label26.Anchor")));
			this.label26.AutoSize = ((bool)(resources.GetObject("label26.AutoSize")));
			this.label26.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label26.Dock")));
			this.label26.Enabled = ((bool)(resources.GetObject("label26.Enabled")));
			this.label26.Font = ((System.Drawing.Font)(resources.GetObject("label26.Font")));
			this.label26.Image = ((System.Drawing.Image)(resources.GetObject("label26.Image")));
			this.label26.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label26.ImageAlign")));
			this.label26.ImageIndex = ((int)(resources.GetObject("label26.ImageIndex")));
			this.label26.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label26.ImeMode")));
			this.label26.Location = ((System.Drawing.Point)(resources.GetObject("label26.Location")));
			this.label26.Name = "label26";
			this.label26.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label26.RightToLeft")));
			this.label26.Size = ((System.Drawing.Size)(resources.GetObject("label26.Size")));
			this.label26.TabIndex = ((int)(resources.GetObject("label26.TabIndex")));
			this.label26.Text = resources.GetString("label26.Text");
			this.label26.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label26.TextAlign")));
			this.label26.Visible = ((bool)(resources.GetObject("label26.Visible")));
			// 
			// btnEditTpKeywords
			// 
			this.btnEditTpKeywords.AccessibleDescription = resources.GetString("btnEditTpKeywords.AccessibleDescription");
			this.btnEditTpKeywords.AccessibleName = resources.GetString("btnEditTpKeywords.AccessibleName");
			this.btnEditTpKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnEditTpKeywords.Anchor")));
			this.btnEditTpKeywords.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditTpKeywords.BackgroundImage")));
			this.btnEditTpKeywords.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnEditTpKeywords.Dock")));
			this.btnEditTpKeywords.Enabled = ((bool)(resources.GetObject("btnEditTpKeywords.Enabled")));
			this.btnEditTpKeywords.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnEditTpKeywords.FlatStyle")));
			this.btnEditTpKeywords.Font = ((System.Drawing.Font)(resources.GetObject("btnEditTpKeywords.Font")));
			this.btnEditTpKeywords.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTpKeywords.Image")));
			this.btnEditTpKeywords.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTpKeywords.ImageAlign")));
			this.btnEditTpKeywords.ImageIndex = ((int)(resources.GetObject("btnEditTpKeywords.ImageIndex")));
			this.btnEditTpKeywords.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnEditTpKeywords.ImeMode")));
			this.btnEditTpKeywords.Location = ((System.Drawing.Point)(resources.GetObject("btnEditTpKeywords.Location")));
			this.btnEditTpKeywords.Name = "btnEditTpKeywords";
			this.btnEditTpKeywords.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnEditTpKeywords.RightToLeft")));
			this.btnEditTpKeywords.Size = ((System.Drawing.Size)(resources.GetObject("btnEditTpKeywords.Size")));
			this.btnEditTpKeywords.TabIndex = ((int)(resources.GetObject("btnEditTpKeywords.TabIndex")));
			this.btnEditTpKeywords.Text = resources.GetString("btnEditTpKeywords.Text");
			this.btnEditTpKeywords.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTpKeywords.TextAlign")));
			this.btnEditTpKeywords.Visible = ((bool)(resources.GetObject("btnEditTpKeywords.Visible")));
			this.btnEditTpKeywords.Click += new System.EventHandler(this.btnEditTpKeywords_Click);
			// 
			// tabPageEditTpTraining
			// 
			this.tabPageEditTpTraining.AccessibleDescription = resources.GetString("tabPageEditTpTraining.AccessibleDescription");
			this.tabPageEditTpTraining.AccessibleName = resources.GetString("tabPageEditTpTraining.AccessibleName");
			this.tabPageEditTpTraining.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageEditTpTraining.Anchor")));
			this.tabPageEditTpTraining.AutoScroll = ((bool)(resources.GetObject("tabPageEditTpTraining.AutoScroll")));
			this.tabPageEditTpTraining.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpTraining.AutoScrollMargin")));
			this.tabPageEditTpTraining.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpTraining.AutoScrollMinSize")));
			this.tabPageEditTpTraining.BackColor = System.Drawing.Color.White;
			this.tabPageEditTpTraining.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageEditTpTraining.BackgroundImage")));
			this.tabPageEditTpTraining.Controls.Add(this.textBoxTPTrainingName);
			this.tabPageEditTpTraining.Controls.Add(this.label51);
			this.tabPageEditTpTraining.Controls.Add(this.label52);
			this.tabPageEditTpTraining.Controls.Add(this.textBoxTPTrainingDescription);
			this.tabPageEditTpTraining.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageEditTpTraining.Dock")));
			this.tabPageEditTpTraining.Enabled = ((bool)(resources.GetObject("tabPageEditTpTraining.Enabled")));
			this.tabPageEditTpTraining.Font = ((System.Drawing.Font)(resources.GetObject("tabPageEditTpTraining.Font")));
			this.tabPageEditTpTraining.ImageIndex = ((int)(resources.GetObject("tabPageEditTpTraining.ImageIndex")));
			this.tabPageEditTpTraining.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageEditTpTraining.ImeMode")));
			this.tabPageEditTpTraining.Location = ((System.Drawing.Point)(resources.GetObject("tabPageEditTpTraining.Location")));
			this.tabPageEditTpTraining.Name = "tabPageEditTpTraining";
			this.tabPageEditTpTraining.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageEditTpTraining.RightToLeft")));
			this.tabPageEditTpTraining.Size = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpTraining.Size")));
			this.tabPageEditTpTraining.TabIndex = ((int)(resources.GetObject("tabPageEditTpTraining.TabIndex")));
			this.tabPageEditTpTraining.Text = resources.GetString("tabPageEditTpTraining.Text");
			this.tabPageEditTpTraining.ToolTipText = resources.GetString("tabPageEditTpTraining.ToolTipText");
			this.tabPageEditTpTraining.Visible = ((bool)(resources.GetObject("tabPageEditTpTraining.Visible")));
			// 
			// textBoxTPTrainingName
			// 
			this.textBoxTPTrainingName.AccessibleDescription = resources.GetString("textBoxTPTrainingName.AccessibleDescription");
			this.textBoxTPTrainingName.AccessibleName = resources.GetString("textBoxTPTrainingName.AccessibleName");
			this.textBoxTPTrainingName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPTrainingName.Anchor")));
			this.textBoxTPTrainingName.AutoSize = ((bool)(resources.GetObject("textBoxTPTrainingName.AutoSize")));
			this.textBoxTPTrainingName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPTrainingName.BackgroundImage")));
			this.textBoxTPTrainingName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPTrainingName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPTrainingName.Dock")));
			this.textBoxTPTrainingName.Enabled = ((bool)(resources.GetObject("textBoxTPTrainingName.Enabled")));
			this.textBoxTPTrainingName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPTrainingName.Font")));
			this.textBoxTPTrainingName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPTrainingName.ImeMode")));
			this.textBoxTPTrainingName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPTrainingName.Location")));
			this.textBoxTPTrainingName.MaxLength = ((int)(resources.GetObject("textBoxTPTrainingName.MaxLength")));
			this.textBoxTPTrainingName.Multiline = ((bool)(resources.GetObject("textBoxTPTrainingName.Multiline")));
			this.textBoxTPTrainingName.Name = "textBoxTPTrainingName";
			this.textBoxTPTrainingName.PasswordChar = ((char)(resources.GetObject("textBoxTPTrainingName.PasswordChar")));
			this.textBoxTPTrainingName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPTrainingName.RightToLeft")));
			this.textBoxTPTrainingName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPTrainingName.ScrollBars")));
			this.textBoxTPTrainingName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPTrainingName.Size")));
			this.textBoxTPTrainingName.TabIndex = ((int)(resources.GetObject("textBoxTPTrainingName.TabIndex")));
			this.textBoxTPTrainingName.Text = resources.GetString("textBoxTPTrainingName.Text");
			this.textBoxTPTrainingName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPTrainingName.TextAlign")));
			this.textBoxTPTrainingName.Visible = ((bool)(resources.GetObject("textBoxTPTrainingName.Visible")));
			this.textBoxTPTrainingName.WordWrap = ((bool)(resources.GetObject("textBoxTPTrainingName.WordWrap")));
			this.textBoxTPTrainingName.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// label51
			// 
			this.label51.AccessibleDescription = resources.GetString("label51.AccessibleDescription");
			this.label51.AccessibleName = resources.GetString("label51.AccessibleName");
			this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label51.Anchor")));
			this.label51.AutoSize = ((bool)(resources.GetObject("label51.AutoSize")));
			this.label51.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label51.Dock")));
			this.label51.Enabled = ((bool)(resources.GetObject("label51.Enabled")));
			this.label51.Font = ((System.Drawing.Font)(resources.GetObject("label51.Font")));
			this.label51.Image = ((System.Drawing.Image)(resources.GetObject("label51.Image")));
			this.label51.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label51.ImageAlign")));
			this.label51.ImageIndex = ((int)(resources.GetObject("label51.ImageIndex")));
			this.label51.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label51.ImeMode")));
			this.label51.Location = ((System.Drawing.Point)(resources.GetObject("label51.Location")));
			this.label51.Name = "label51";
			this.label51.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label51.RightToLeft")));
			this.label51.Size = ((System.Drawing.Size)(resources.GetObject("label51.Size")));
			this.label51.TabIndex = ((int)(resources.GetObject("label51.TabIndex")));
			this.label51.Text = resources.GetString("label51.Text");
			this.label51.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label51.TextAlign")));
			this.label51.Visible = ((bool)(resources.GetObject("label51.Visible")));
			// 
			// label52
			// 
			this.label52.AccessibleDescription = resources.GetString("label52.AccessibleDescription");
			this.label52.AccessibleName = resources.GetString("label52.AccessibleName");
			this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label52.Anchor")));
			this.label52.AutoSize = ((bool)(resources.GetObject("label52.AutoSize")));
			this.label52.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label52.Dock")));
			this.label52.Enabled = ((bool)(resources.GetObject("label52.Enabled")));
			this.label52.Font = ((System.Drawing.Font)(resources.GetObject("label52.Font")));
			this.label52.Image = ((System.Drawing.Image)(resources.GetObject("label52.Image")));
			this.label52.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label52.ImageAlign")));
			this.label52.ImageIndex = ((int)(resources.GetObject("label52.ImageIndex")));
			this.label52.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label52.ImeMode")));
			this.label52.Location = ((System.Drawing.Point)(resources.GetObject("label52.Location")));
			this.label52.Name = "label52";
			this.label52.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label52.RightToLeft")));
			this.label52.Size = ((System.Drawing.Size)(resources.GetObject("label52.Size")));
			this.label52.TabIndex = ((int)(resources.GetObject("label52.TabIndex")));
			this.label52.Text = resources.GetString("label52.Text");
			this.label52.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label52.TextAlign")));
			this.label52.Visible = ((bool)(resources.GetObject("label52.Visible")));
			// 
			// textBoxTPTrainingDescription
			// 
			this.textBoxTPTrainingDescription.AccessibleDescription = resources.GetString("textBoxTPTrainingDescription.AccessibleDescription");
			this.textBoxTPTrainingDescription.AccessibleName = resources.GetString("textBoxTPTrainingDescription.AccessibleName");
			this.textBoxTPTrainingDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPTrainingDescription.Anchor")));
			this.textBoxTPTrainingDescription.AutoSize = ((bool)(resources.GetObject("textBoxTPTrainingDescription.AutoSize")));
			this.textBoxTPTrainingDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPTrainingDescription.BackgroundImage")));
			this.textBoxTPTrainingDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPTrainingDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPTrainingDescription.Dock")));
			this.textBoxTPTrainingDescription.Enabled = ((bool)(resources.GetObject("textBoxTPTrainingDescription.Enabled")));
			this.textBoxTPTrainingDescription.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPTrainingDescription.Font")));
			this.textBoxTPTrainingDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPTrainingDescription.ImeMode")));
			this.textBoxTPTrainingDescription.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPTrainingDescription.Location")));
			this.textBoxTPTrainingDescription.MaxLength = ((int)(resources.GetObject("textBoxTPTrainingDescription.MaxLength")));
			this.textBoxTPTrainingDescription.Multiline = ((bool)(resources.GetObject("textBoxTPTrainingDescription.Multiline")));
			this.textBoxTPTrainingDescription.Name = "textBoxTPTrainingDescription";
			this.textBoxTPTrainingDescription.PasswordChar = ((char)(resources.GetObject("textBoxTPTrainingDescription.PasswordChar")));
			this.textBoxTPTrainingDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPTrainingDescription.RightToLeft")));
			this.textBoxTPTrainingDescription.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPTrainingDescription.ScrollBars")));
			this.textBoxTPTrainingDescription.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPTrainingDescription.Size")));
			this.textBoxTPTrainingDescription.TabIndex = ((int)(resources.GetObject("textBoxTPTrainingDescription.TabIndex")));
			this.textBoxTPTrainingDescription.Text = resources.GetString("textBoxTPTrainingDescription.Text");
			this.textBoxTPTrainingDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPTrainingDescription.TextAlign")));
			this.textBoxTPTrainingDescription.Visible = ((bool)(resources.GetObject("textBoxTPTrainingDescription.Visible")));
			this.textBoxTPTrainingDescription.WordWrap = ((bool)(resources.GetObject("textBoxTPTrainingDescription.WordWrap")));
			this.textBoxTPTrainingDescription.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// tabPageEditTpExercise
			// 
			this.tabPageEditTpExercise.AccessibleDescription = resources.GetString("tabPageEditTpExercise.AccessibleDescription");
			this.tabPageEditTpExercise.AccessibleName = resources.GetString("tabPageEditTpExercise.AccessibleName");
			this.tabPageEditTpExercise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageEditTpExercise.Anchor")));
			this.tabPageEditTpExercise.AutoScroll = ((bool)(resources.GetObject("tabPageEditTpExercise.AutoScroll")));
			this.tabPageEditTpExercise.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpExercise.AutoScrollMargin")));
			this.tabPageEditTpExercise.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpExercise.AutoScrollMinSize")));
			this.tabPageEditTpExercise.BackColor = System.Drawing.Color.White;
			this.tabPageEditTpExercise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageEditTpExercise.BackgroundImage")));
			this.tabPageEditTpExercise.Controls.Add(this.btnEditTPBrowseExercisePic);
			this.tabPageEditTpExercise.Controls.Add(this.picEditTPExercise);
			this.tabPageEditTpExercise.Controls.Add(this.label57);
			this.tabPageEditTpExercise.Controls.Add(this.btnEditTpClearExercisePic);
			this.tabPageEditTpExercise.Controls.Add(this.textBoxTPExerciseName);
			this.tabPageEditTpExercise.Controls.Add(this.label53);
			this.tabPageEditTpExercise.Controls.Add(this.label54);
			this.tabPageEditTpExercise.Controls.Add(this.textBoxTPExerciseDescription);
			this.tabPageEditTpExercise.Controls.Add(this.textBoxTPExerciseReps);
			this.tabPageEditTpExercise.Controls.Add(this.label55);
			this.tabPageEditTpExercise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageEditTpExercise.Dock")));
			this.tabPageEditTpExercise.Enabled = ((bool)(resources.GetObject("tabPageEditTpExercise.Enabled")));
			this.tabPageEditTpExercise.Font = ((System.Drawing.Font)(resources.GetObject("tabPageEditTpExercise.Font")));
			this.tabPageEditTpExercise.ImageIndex = ((int)(resources.GetObject("tabPageEditTpExercise.ImageIndex")));
			this.tabPageEditTpExercise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageEditTpExercise.ImeMode")));
			this.tabPageEditTpExercise.Location = ((System.Drawing.Point)(resources.GetObject("tabPageEditTpExercise.Location")));
			this.tabPageEditTpExercise.Name = "tabPageEditTpExercise";
			this.tabPageEditTpExercise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageEditTpExercise.RightToLeft")));
			this.tabPageEditTpExercise.Size = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpExercise.Size")));
			this.tabPageEditTpExercise.TabIndex = ((int)(resources.GetObject("tabPageEditTpExercise.TabIndex")));
			this.tabPageEditTpExercise.Text = resources.GetString("tabPageEditTpExercise.Text");
			this.tabPageEditTpExercise.ToolTipText = resources.GetString("tabPageEditTpExercise.ToolTipText");
			this.tabPageEditTpExercise.Visible = ((bool)(resources.GetObject("tabPageEditTpExercise.Visible")));
			// 
			// btnEditTPBrowseExercisePic
			// 
			this.btnEditTPBrowseExercisePic.AccessibleDescription = resources.GetString("btnEditTPBrowseExercisePic.AccessibleDescription");
			this.btnEditTPBrowseExercisePic.AccessibleName = resources.GetString("btnEditTPBrowseExercisePic.AccessibleName");
			this.btnEditTPBrowseExercisePic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnEditTPBrowseExercisePic.Anchor")));
			this.btnEditTPBrowseExercisePic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditTPBrowseExercisePic.BackgroundImage")));
			this.btnEditTPBrowseExercisePic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnEditTPBrowseExercisePic.Dock")));
			this.btnEditTPBrowseExercisePic.Enabled = ((bool)(resources.GetObject("btnEditTPBrowseExercisePic.Enabled")));
			this.btnEditTPBrowseExercisePic.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnEditTPBrowseExercisePic.FlatStyle")));
			this.btnEditTPBrowseExercisePic.Font = ((System.Drawing.Font)(resources.GetObject("btnEditTPBrowseExercisePic.Font")));
			this.btnEditTPBrowseExercisePic.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTPBrowseExercisePic.Image")));
			this.btnEditTPBrowseExercisePic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTPBrowseExercisePic.ImageAlign")));
			this.btnEditTPBrowseExercisePic.ImageIndex = ((int)(resources.GetObject("btnEditTPBrowseExercisePic.ImageIndex")));
			this.btnEditTPBrowseExercisePic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnEditTPBrowseExercisePic.ImeMode")));
			this.btnEditTPBrowseExercisePic.Location = ((System.Drawing.Point)(resources.GetObject("btnEditTPBrowseExercisePic.Location")));
			this.btnEditTPBrowseExercisePic.Name = "btnEditTPBrowseExercisePic";
			this.btnEditTPBrowseExercisePic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnEditTPBrowseExercisePic.RightToLeft")));
			this.btnEditTPBrowseExercisePic.Size = ((System.Drawing.Size)(resources.GetObject("btnEditTPBrowseExercisePic.Size")));
			this.btnEditTPBrowseExercisePic.TabIndex = ((int)(resources.GetObject("btnEditTPBrowseExercisePic.TabIndex")));
			this.btnEditTPBrowseExercisePic.Text = resources.GetString("btnEditTPBrowseExercisePic.Text");
			this.btnEditTPBrowseExercisePic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTPBrowseExercisePic.TextAlign")));
			this.btnEditTPBrowseExercisePic.Visible = ((bool)(resources.GetObject("btnEditTPBrowseExercisePic.Visible")));
			this.btnEditTPBrowseExercisePic.Click += new System.EventHandler(this.btnEditTPBrowseExercisePic_Click);
			// 
			// picEditTPExercise
			// 
			this.picEditTPExercise.AccessibleDescription = resources.GetString("picEditTPExercise.AccessibleDescription");
			this.picEditTPExercise.AccessibleName = resources.GetString("picEditTPExercise.AccessibleName");
			this.picEditTPExercise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picEditTPExercise.Anchor")));
			this.picEditTPExercise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEditTPExercise.BackgroundImage")));
			this.picEditTPExercise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picEditTPExercise.Dock")));
			this.picEditTPExercise.Enabled = ((bool)(resources.GetObject("picEditTPExercise.Enabled")));
			this.picEditTPExercise.Font = ((System.Drawing.Font)(resources.GetObject("picEditTPExercise.Font")));
			this.picEditTPExercise.Image = ((System.Drawing.Image)(resources.GetObject("picEditTPExercise.Image")));
			this.picEditTPExercise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picEditTPExercise.ImeMode")));
			this.picEditTPExercise.Location = ((System.Drawing.Point)(resources.GetObject("picEditTPExercise.Location")));
			this.picEditTPExercise.Name = "picEditTPExercise";
			this.picEditTPExercise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picEditTPExercise.RightToLeft")));
			this.picEditTPExercise.Size = ((System.Drawing.Size)(resources.GetObject("picEditTPExercise.Size")));
			this.picEditTPExercise.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picEditTPExercise.SizeMode")));
			this.picEditTPExercise.TabIndex = ((int)(resources.GetObject("picEditTPExercise.TabIndex")));
			this.picEditTPExercise.TabStop = false;
			this.picEditTPExercise.Text = resources.GetString("picEditTPExercise.Text");
			this.picEditTPExercise.Visible = ((bool)(resources.GetObject("picEditTPExercise.Visible")));
			// 
			// label57
			// 
			this.label57.AccessibleDescription = resources.GetString("label57.AccessibleDescription");
			this.label57.AccessibleName = resources.GetString("label57.AccessibleName");
			this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label57.Anchor")));
			this.label57.AutoSize = ((bool)(resources.GetObject("label57.AutoSize")));
			this.label57.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label57.Dock")));
			this.label57.Enabled = ((bool)(resources.GetObject("label57.Enabled")));
			this.label57.Font = ((System.Drawing.Font)(resources.GetObject("label57.Font")));
			this.label57.Image = ((System.Drawing.Image)(resources.GetObject("label57.Image")));
			this.label57.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label57.ImageAlign")));
			this.label57.ImageIndex = ((int)(resources.GetObject("label57.ImageIndex")));
			this.label57.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label57.ImeMode")));
			this.label57.Location = ((System.Drawing.Point)(resources.GetObject("label57.Location")));
			this.label57.Name = "label57";
			this.label57.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label57.RightToLeft")));
			this.label57.Size = ((System.Drawing.Size)(resources.GetObject("label57.Size")));
			this.label57.TabIndex = ((int)(resources.GetObject("label57.TabIndex")));
			this.label57.Text = resources.GetString("label57.Text");
			this.label57.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label57.TextAlign")));
			this.label57.Visible = ((bool)(resources.GetObject("label57.Visible")));
			// 
			// btnEditTpClearExercisePic
			// 
			this.btnEditTpClearExercisePic.AccessibleDescription = resources.GetString("btnEditTpClearExercisePic.AccessibleDescription");
			this.btnEditTpClearExercisePic.AccessibleName = resources.GetString("btnEditTpClearExercisePic.AccessibleName");
			this.btnEditTpClearExercisePic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnEditTpClearExercisePic.Anchor")));
			this.btnEditTpClearExercisePic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditTpClearExercisePic.BackgroundImage")));
			this.btnEditTpClearExercisePic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnEditTpClearExercisePic.Dock")));
			this.btnEditTpClearExercisePic.Enabled = ((bool)(resources.GetObject("btnEditTpClearExercisePic.Enabled")));
			this.btnEditTpClearExercisePic.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnEditTpClearExercisePic.FlatStyle")));
			this.btnEditTpClearExercisePic.Font = ((System.Drawing.Font)(resources.GetObject("btnEditTpClearExercisePic.Font")));
			this.btnEditTpClearExercisePic.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTpClearExercisePic.Image")));
			this.btnEditTpClearExercisePic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTpClearExercisePic.ImageAlign")));
			this.btnEditTpClearExercisePic.ImageIndex = ((int)(resources.GetObject("btnEditTpClearExercisePic.ImageIndex")));
			this.btnEditTpClearExercisePic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnEditTpClearExercisePic.ImeMode")));
			this.btnEditTpClearExercisePic.Location = ((System.Drawing.Point)(resources.GetObject("btnEditTpClearExercisePic.Location")));
			this.btnEditTpClearExercisePic.Name = "btnEditTpClearExercisePic";
			this.btnEditTpClearExercisePic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnEditTpClearExercisePic.RightToLeft")));
			this.btnEditTpClearExercisePic.Size = ((System.Drawing.Size)(resources.GetObject("btnEditTpClearExercisePic.Size")));
			this.btnEditTpClearExercisePic.TabIndex = ((int)(resources.GetObject("btnEditTpClearExercisePic.TabIndex")));
			this.btnEditTpClearExercisePic.Text = resources.GetString("btnEditTpClearExercisePic.Text");
			this.btnEditTpClearExercisePic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEditTpClearExercisePic.TextAlign")));
			this.btnEditTpClearExercisePic.Visible = ((bool)(resources.GetObject("btnEditTpClearExercisePic.Visible")));
			this.btnEditTpClearExercisePic.Click += new System.EventHandler(this.btnEditTpClearExercisePic_Click);
			// 
			// textBoxTPExerciseName
			// 
			this.textBoxTPExerciseName.AccessibleDescription = resources.GetString("textBoxTPExerciseName.AccessibleDescription");
			this.textBoxTPExerciseName.AccessibleName = resources.GetString("textBoxTPExerciseName.AccessibleName");
			this.textBoxTPExerciseName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPExerciseName.Anchor")));
			this.textBoxTPExerciseName.AutoSize = ((bool)(resources.GetObject("textBoxTPExerciseName.AutoSize")));
			this.textBoxTPExerciseName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPExerciseName.BackgroundImage")));
			this.textBoxTPExerciseName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPExerciseName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPExerciseName.Dock")));
			this.textBoxTPExerciseName.Enabled = ((bool)(resources.GetObject("textBoxTPExerciseName.Enabled")));
			this.textBoxTPExerciseName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPExerciseName.Font")));
			this.textBoxTPExerciseName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPExerciseName.ImeMode")));
			this.textBoxTPExerciseName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPExerciseName.Location")));
			this.textBoxTPExerciseName.MaxLength = ((int)(resources.GetObject("textBoxTPExerciseName.MaxLength")));
			this.textBoxTPExerciseName.Multiline = ((bool)(resources.GetObject("textBoxTPExerciseName.Multiline")));
			this.textBoxTPExerciseName.Name = "textBoxTPExerciseName";
			this.textBoxTPExerciseName.PasswordChar = ((char)(resources.GetObject("textBoxTPExerciseName.PasswordChar")));
			this.textBoxTPExerciseName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPExerciseName.RightToLeft")));
			this.textBoxTPExerciseName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPExerciseName.ScrollBars")));
			this.textBoxTPExerciseName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPExerciseName.Size")));
			this.textBoxTPExerciseName.TabIndex = ((int)(resources.GetObject("textBoxTPExerciseName.TabIndex")));
			this.textBoxTPExerciseName.Text = resources.GetString("textBoxTPExerciseName.Text");
			this.textBoxTPExerciseName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPExerciseName.TextAlign")));
			this.textBoxTPExerciseName.Visible = ((bool)(resources.GetObject("textBoxTPExerciseName.Visible")));
			this.textBoxTPExerciseName.WordWrap = ((bool)(resources.GetObject("textBoxTPExerciseName.WordWrap")));
			this.textBoxTPExerciseName.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// label53
			// 
			this.label53.AccessibleDescription = resources.GetString("label53.AccessibleDescription");
			this.label53.AccessibleName = resources.GetString("label53.AccessibleName");
			this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label53.Anchor")));
			this.label53.AutoSize = ((bool)(resources.GetObject("label53.AutoSize")));
			this.label53.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label53.Dock")));
			this.label53.Enabled = ((bool)(resources.GetObject("label53.Enabled")));
			this.label53.Font = ((System.Drawing.Font)(resources.GetObject("label53.Font")));
			this.label53.Image = ((System.Drawing.Image)(resources.GetObject("label53.Image")));
			this.label53.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label53.ImageAlign")));
			this.label53.ImageIndex = ((int)(resources.GetObject("label53.ImageIndex")));
			this.label53.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label53.ImeMode")));
			this.label53.Location = ((System.Drawing.Point)(resources.GetObject("label53.Location")));
			this.label53.Name = "label53";
			this.label53.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label53.RightToLeft")));
			this.label53.Size = ((System.Drawing.Size)(resources.GetObject("label53.Size")));
			this.label53.TabIndex = ((int)(resources.GetObject("label53.TabIndex")));
			this.label53.Text = resources.GetString("label53.Text");
			this.label53.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label53.TextAlign")));
			this.label53.Visible = ((bool)(resources.GetObject("label53.Visible")));
			// 
			// label54
			// 
			this.label54.AccessibleDescription = resources.GetString("label54.AccessibleDescription");
			this.label54.AccessibleName = resources.GetString("label54.AccessibleName");
			this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label54.Anchor")));
			this.label54.AutoSize = ((bool)(resources.GetObject("label54.AutoSize")));
			this.label54.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label54.Dock")));
			this.label54.Enabled = ((bool)(resources.GetObject("label54.Enabled")));
			this.label54.Font = ((System.Drawing.Font)(resources.GetObject("label54.Font")));
			this.label54.Image = ((System.Drawing.Image)(resources.GetObject("label54.Image")));
			this.label54.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label54.ImageAlign")));
			this.label54.ImageIndex = ((int)(resources.GetObject("label54.ImageIndex")));
			this.label54.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label54.ImeMode")));
			this.label54.Location = ((System.Drawing.Point)(resources.GetObject("label54.Location")));
			this.label54.Name = "label54";
			this.label54.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label54.RightToLeft")));
			this.label54.Size = ((System.Drawing.Size)(resources.GetObject("label54.Size")));
			this.label54.TabIndex = ((int)(resources.GetObject("label54.TabIndex")));
			this.label54.Text = resources.GetString("label54.Text");
			this.label54.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label54.TextAlign")));
			this.label54.Visible = ((bool)(resources.GetObject("label54.Visible")));
			// 
			// textBoxTPExerciseDescription
			// 
			this.textBoxTPExerciseDescription.AccessibleDescription = resources.GetString("textBoxTPExerciseDescription.AccessibleDescription");
			this.textBoxTPExerciseDescription.AccessibleName = resources.GetString("textBoxTPExerciseDescription.AccessibleName");
			this.textBoxTPExerciseDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPExerciseDescription.Anchor")));
			this.textBoxTPExerciseDescription.AutoSize = ((bool)(resources.GetObject("textBoxTPExerciseDescription.AutoSize")));
			this.textBoxTPExerciseDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPExerciseDescription.BackgroundImage")));
			this.textBoxTPExerciseDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPExerciseDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPExerciseDescription.Dock")));
			this.textBoxTPExerciseDescription.Enabled = ((bool)(resources.GetObject("textBoxTPExerciseDescription.Enabled")));
			this.textBoxTPExerciseDescription.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPExerciseDescription.Font")));
			this.textBoxTPExerciseDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPExerciseDescription.ImeMode")));
			this.textBoxTPExerciseDescription.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPExerciseDescription.Location")));
			this.textBoxTPExerciseDescription.MaxLength = ((int)(resources.GetObject("textBoxTPExerciseDescription.MaxLength")));
			this.textBoxTPExerciseDescription.Multiline = ((bool)(resources.GetObject("textBoxTPExerciseDescription.Multiline")));
			this.textBoxTPExerciseDescription.Name = "textBoxTPExerciseDescription";
			this.textBoxTPExerciseDescription.PasswordChar = ((char)(resources.GetObject("textBoxTPExerciseDescription.PasswordChar")));
			this.textBoxTPExerciseDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPExerciseDescription.RightToLeft")));
			this.textBoxTPExerciseDescription.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPExerciseDescription.ScrollBars")));
			this.textBoxTPExerciseDescription.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPExerciseDescription.Size")));
			this.textBoxTPExerciseDescription.TabIndex = ((int)(resources.GetObject("textBoxTPExerciseDescription.TabIndex")));
			this.textBoxTPExerciseDescription.Text = resources.GetString("textBoxTPExerciseDescription.Text");
			this.textBoxTPExerciseDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPExerciseDescription.TextAlign")));
			this.textBoxTPExerciseDescription.Visible = ((bool)(resources.GetObject("textBoxTPExerciseDescription.Visible")));
			this.textBoxTPExerciseDescription.WordWrap = ((bool)(resources.GetObject("textBoxTPExerciseDescription.WordWrap")));
			this.textBoxTPExerciseDescription.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// textBoxTPExerciseReps
			// 
			this.textBoxTPExerciseReps.AccessibleDescription = resources.GetString("textBoxTPExerciseReps.AccessibleDescription");
			this.textBoxTPExerciseReps.AccessibleName = resources.GetString("textBoxTPExerciseReps.AccessibleName");
			this.textBoxTPExerciseReps.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTPExerciseReps.Anchor")));
			this.textBoxTPExerciseReps.AutoSize = ((bool)(resources.GetObject("textBoxTPExerciseReps.AutoSize")));
			this.textBoxTPExerciseReps.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTPExerciseReps.BackgroundImage")));
			this.textBoxTPExerciseReps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTPExerciseReps.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTPExerciseReps.Dock")));
			this.textBoxTPExerciseReps.Enabled = ((bool)(resources.GetObject("textBoxTPExerciseReps.Enabled")));
			this.textBoxTPExerciseReps.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTPExerciseReps.Font")));
			this.textBoxTPExerciseReps.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTPExerciseReps.ImeMode")));
			this.textBoxTPExerciseReps.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTPExerciseReps.Location")));
			this.textBoxTPExerciseReps.MaxLength = ((int)(resources.GetObject("textBoxTPExerciseReps.MaxLength")));
			this.textBoxTPExerciseReps.Multiline = ((bool)(resources.GetObject("textBoxTPExerciseReps.Multiline")));
			this.textBoxTPExerciseReps.Name = "textBoxTPExerciseReps";
			this.textBoxTPExerciseReps.PasswordChar = ((char)(resources.GetObject("textBoxTPExerciseReps.PasswordChar")));
			this.textBoxTPExerciseReps.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTPExerciseReps.RightToLeft")));
			this.textBoxTPExerciseReps.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTPExerciseReps.ScrollBars")));
			this.textBoxTPExerciseReps.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTPExerciseReps.Size")));
			this.textBoxTPExerciseReps.TabIndex = ((int)(resources.GetObject("textBoxTPExerciseReps.TabIndex")));
			this.textBoxTPExerciseReps.Text = resources.GetString("textBoxTPExerciseReps.Text");
			this.textBoxTPExerciseReps.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTPExerciseReps.TextAlign")));
			this.textBoxTPExerciseReps.Visible = ((bool)(resources.GetObject("textBoxTPExerciseReps.Visible")));
			this.textBoxTPExerciseReps.WordWrap = ((bool)(resources.GetObject("textBoxTPExerciseReps.WordWrap")));
			this.textBoxTPExerciseReps.TextChanged += new System.EventHandler(this.EditTp);
			// 
			// label55
			// 
			this.label55.AccessibleDescription = resources.GetString("label55.AccessibleDescription");
			this.label55.AccessibleName = resources.GetString("label55.AccessibleName");
			this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label55.Anchor")));
			this.label55.AutoSize = ((bool)(resources.GetObject("label55.AutoSize")));
			this.label55.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label55.Dock")));
			this.label55.Enabled = ((bool)(resources.GetObject("label55.Enabled")));
			this.label55.Font = ((System.Drawing.Font)(resources.GetObject("label55.Font")));
			this.label55.Image = ((System.Drawing.Image)(resources.GetObject("label55.Image")));
			this.label55.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label55.ImageAlign")));
			this.label55.ImageIndex = ((int)(resources.GetObject("label55.ImageIndex")));
			this.label55.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label55.ImeMode")));
			this.label55.Location = ((System.Drawing.Point)(resources.GetObject("label55.Location")));
			this.label55.Name = "label55";
			this.label55.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label55.RightToLeft")));
			this.label55.Size = ((System.Drawing.Size)(resources.GetObject("label55.Size")));
			this.label55.TabIndex = ((int)(resources.GetObject("label55.TabIndex")));
			this.label55.Text = resources.GetString("label55.Text");
			this.label55.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label55.TextAlign")));
			this.label55.Visible = ((bool)(resources.GetObject("label55.Visible")));
			// 
			// tabPageEditTpExercises
			// 
			this.tabPageEditTpExercises.AccessibleDescription = resources.GetString("tabPageEditTpExercises.AccessibleDescription");
			this.tabPageEditTpExercises.AccessibleName = resources.GetString("tabPageEditTpExercises.AccessibleName");
			this.tabPageEditTpExercises.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageEditTpExercises.Anchor")));
			this.tabPageEditTpExercises.AutoScroll = ((bool)(resources.GetObject("tabPageEditTpExercises.AutoScroll")));
			this.tabPageEditTpExercises.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpExercises.AutoScrollMargin")));
			this.tabPageEditTpExercises.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpExercises.AutoScrollMinSize")));
			this.tabPageEditTpExercises.BackColor = System.Drawing.Color.White;
			this.tabPageEditTpExercises.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageEditTpExercises.BackgroundImage")));
			this.tabPageEditTpExercises.Controls.Add(this.lstAllTrain);
			this.tabPageEditTpExercises.Controls.Add(this.groupBox4);
			this.tabPageEditTpExercises.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageEditTpExercises.Dock")));
			this.tabPageEditTpExercises.Enabled = ((bool)(resources.GetObject("tabPageEditTpExercises.Enabled")));
			this.tabPageEditTpExercises.Font = ((System.Drawing.Font)(resources.GetObject("tabPageEditTpExercises.Font")));
			this.tabPageEditTpExercises.ImageIndex = ((int)(resources.GetObject("tabPageEditTpExercises.ImageIndex")));
			this.tabPageEditTpExercises.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageEditTpExercises.ImeMode")));
			this.tabPageEditTpExercises.Location = ((System.Drawing.Point)(resources.GetObject("tabPageEditTpExercises.Location")));
			this.tabPageEditTpExercises.Name = "tabPageEditTpExercises";
			this.tabPageEditTpExercises.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageEditTpExercises.RightToLeft")));
			this.tabPageEditTpExercises.Size = ((System.Drawing.Size)(resources.GetObject("tabPageEditTpExercises.Size")));
			this.tabPageEditTpExercises.TabIndex = ((int)(resources.GetObject("tabPageEditTpExercises.TabIndex")));
			this.tabPageEditTpExercises.Text = resources.GetString("tabPageEditTpExercises.Text");
			this.tabPageEditTpExercises.ToolTipText = resources.GetString("tabPageEditTpExercises.ToolTipText");
			this.tabPageEditTpExercises.Visible = ((bool)(resources.GetObject("tabPageEditTpExercises.Visible")));
			// 
			// lstAllTrain
			// 
			this.lstAllTrain.AccessibleDescription = resources.GetString("lstAllTrain.AccessibleDescription");
			this.lstAllTrain.AccessibleName = resources.GetString("lstAllTrain.AccessibleName");
			this.lstAllTrain.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lstAllTrain.Alignment")));
			this.lstAllTrain.AllowDrop = true;
			this.lstAllTrain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstAllTrain.Anchor")));
			this.lstAllTrain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstAllTrain.BackgroundImage")));
			this.lstAllTrain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						   this.columnHeader13,
																						   this.columnHeader14,
																						   this.columnHeader15});
			this.lstAllTrain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstAllTrain.Dock")));
			this.lstAllTrain.Enabled = ((bool)(resources.GetObject("lstAllTrain.Enabled")));
			this.lstAllTrain.Font = ((System.Drawing.Font)(resources.GetObject("lstAllTrain.Font")));
			this.lstAllTrain.FullRowSelect = true;
			this.lstAllTrain.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstAllTrain.HideSelection = false;
			this.lstAllTrain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstAllTrain.ImeMode")));
			this.lstAllTrain.LabelWrap = ((bool)(resources.GetObject("lstAllTrain.LabelWrap")));
			this.lstAllTrain.Location = ((System.Drawing.Point)(resources.GetObject("lstAllTrain.Location")));
			this.lstAllTrain.Name = "lstAllTrain";
			this.lstAllTrain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstAllTrain.RightToLeft")));
			this.lstAllTrain.Size = ((System.Drawing.Size)(resources.GetObject("lstAllTrain.Size")));
			this.lstAllTrain.TabIndex = ((int)(resources.GetObject("lstAllTrain.TabIndex")));
			this.lstAllTrain.Text = resources.GetString("lstAllTrain.Text");
			this.lstAllTrain.View = System.Windows.Forms.View.Details;
			this.lstAllTrain.Visible = ((bool)(resources.GetObject("lstAllTrain.Visible")));
			this.lstAllTrain.Resize += new System.EventHandler(this.lstAllTrain_Resize);
			this.lstAllTrain.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lstAllTrain_ItemDrag);
			this.lstAllTrain.SelectedIndexChanged += new System.EventHandler(this.lstAllTrain_SelectedIndexChanged);
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = resources.GetString("columnHeader13.Text");
			this.columnHeader13.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader13.TextAlign")));
			this.columnHeader13.Width = ((int)(resources.GetObject("columnHeader13.Width")));
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = resources.GetString("columnHeader14.Text");
			this.columnHeader14.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader14.TextAlign")));
			this.columnHeader14.Width = ((int)(resources.GetObject("columnHeader14.Width")));
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = resources.GetString("columnHeader15.Text");
			this.columnHeader15.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader15.TextAlign")));
			this.columnHeader15.Width = ((int)(resources.GetObject("columnHeader15.Width")));
			// 
			// groupBox4
			// 
			this.groupBox4.AccessibleDescription = resources.GetString("groupBox4.AccessibleDescription");
			this.groupBox4.AccessibleName = resources.GetString("groupBox4.AccessibleName");
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
			this.groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
			this.groupBox4.Controls.Add(this.lblETPDescription);
			this.groupBox4.Controls.Add(this.lblETPExercise);
			this.groupBox4.Controls.Add(this.lblETPTraining);
			this.groupBox4.Controls.Add(this.lblETPtp);
			this.groupBox4.Controls.Add(this.label33);
			this.groupBox4.Controls.Add(this.label32);
			this.groupBox4.Controls.Add(this.label31);
			this.groupBox4.Controls.Add(this.label30);
			this.groupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
			this.groupBox4.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
			this.groupBox4.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
			this.groupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
			this.groupBox4.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
			this.groupBox4.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
			this.groupBox4.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = resources.GetString("groupBox4.Text");
			this.groupBox4.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
			// 
			// lblETPDescription
			// 
			this.lblETPDescription.AccessibleDescription = resources.GetString("lblETPDescription.AccessibleDescription");
			this.lblETPDescription.AccessibleName = resources.GetString("lblETPDescription.AccessibleName");
			this.lblETPDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblETPDescription.Anchor")));
			this.lblETPDescription.AutoSize = ((bool)(resources.GetObject("lblETPDescription.AutoSize")));
			this.lblETPDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblETPDescription.BackgroundImage")));
			this.lblETPDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblETPDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblETPDescription.Dock")));
			this.lblETPDescription.Enabled = ((bool)(resources.GetObject("lblETPDescription.Enabled")));
			this.lblETPDescription.Font = ((System.Drawing.Font)(resources.GetObject("lblETPDescription.Font")));
			this.lblETPDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblETPDescription.ImeMode")));
			this.lblETPDescription.Location = ((System.Drawing.Point)(resources.GetObject("lblETPDescription.Location")));
			this.lblETPDescription.MaxLength = ((int)(resources.GetObject("lblETPDescription.MaxLength")));
			this.lblETPDescription.Multiline = ((bool)(resources.GetObject("lblETPDescription.Multiline")));
			this.lblETPDescription.Name = "lblETPDescription";
			this.lblETPDescription.PasswordChar = ((char)(resources.GetObject("lblETPDescription.PasswordChar")));
			this.lblETPDescription.ReadOnly = true;
			this.lblETPDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblETPDescription.RightToLeft")));
			this.lblETPDescription.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("lblETPDescription.ScrollBars")));
			this.lblETPDescription.Size = ((System.Drawing.Size)(resources.GetObject("lblETPDescription.Size")));
			this.lblETPDescription.TabIndex = ((int)(resources.GetObject("lblETPDescription.TabIndex")));
			this.lblETPDescription.Text = resources.GetString("lblETPDescription.Text");
			this.lblETPDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("lblETPDescription.TextAlign")));
			this.lblETPDescription.Visible = ((bool)(resources.GetObject("lblETPDescription.Visible")));
			this.lblETPDescription.WordWrap = ((bool)(resources.GetObject("lblETPDescription.WordWrap")));
			// 
			// lblETPExercise
			// 
			this.lblETPExercise.AccessibleDescription = resources.GetString("lblETPExercise.AccessibleDescription");
			this.lblETPExercise.AccessibleName = resources.GetString("lblETPExercise.AccessibleName");
			this.lblETPExercise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblETPExercise.Anchor")));
			this.lblETPExercise.AutoSize = ((bool)(resources.GetObject("lblETPExercise.AutoSize")));
			this.lblETPExercise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblETPExercise.Dock")));
			this.lblETPExercise.Enabled = ((bool)(resources.GetObject("lblETPExercise.Enabled")));
			this.lblETPExercise.Font = ((System.Drawing.Font)(resources.GetObject("lblETPExercise.Font")));
			this.lblETPExercise.Image = ((System.Drawing.Image)(resources.GetObject("lblETPExercise.Image")));
			this.lblETPExercise.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblETPExercise.ImageAlign")));
			this.lblETPExercise.ImageIndex = ((int)(resources.GetObject("lblETPExercise.ImageIndex")));
			this.lblETPExercise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblETPExercise.ImeMode")));
			this.lblETPExercise.Location = ((System.Drawing.Point)(resources.GetObject("lblETPExercise.Location")));
			this.lblETPExercise.Name = "lblETPExercise";
			this.lblETPExercise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblETPExercise.RightToLeft")));
			this.lblETPExercise.Size = ((System.Drawing.Size)(resources.GetObject("lblETPExercise.Size")));
			this.lblETPExercise.TabIndex = ((int)(resources.GetObject("lblETPExercise.TabIndex")));
			this.lblETPExercise.Text = resources.GetString("lblETPExercise.Text");
			this.lblETPExercise.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblETPExercise.TextAlign")));
			this.lblETPExercise.Visible = ((bool)(resources.GetObject("lblETPExercise.Visible")));
			// 
			// lblETPTraining
			// 
			this.lblETPTraining.AccessibleDescription = resources.GetString("lblETPTraining.AccessibleDescription");
			this.lblETPTraining.AccessibleName = resources.GetString("lblETPTraining.AccessibleName");
			this.lblETPTraining.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblETPTraining.Anchor")));
			this.lblETPTraining.AutoSize = ((bool)(resources.GetObject("lblETPTraining.AutoSize")));
			this.lblETPTraining.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblETPTraining.Dock")));
			this.lblETPTraining.Enabled = ((bool)(resources.GetObject("lblETPTraining.Enabled")));
			this.lblETPTraining.Font = ((System.Drawing.Font)(resources.GetObject("lblETPTraining.Font")));
			this.lblETPTraining.Image = ((System.Drawing.Image)(resources.GetObject("lblETPTraining.Image")));
			this.lblETPTraining.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblETPTraining.ImageAlign")));
			this.lblETPTraining.ImageIndex = ((int)(resources.GetObject("lblETPTraining.ImageIndex")));
			this.lblETPTraining.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblETPTraining.ImeMode")));
			this.lblETPTraining.Location = ((System.Drawing.Point)(resources.GetObject("lblETPTraining.Location")));
			this.lblETPTraining.Name = "lblETPTraining";
			this.lblETPTraining.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblETPTraining.RightToLeft")));
			this.lblETPTraining.Size = ((System.Drawing.Size)(resources.GetObject("lblETPTraining.Size")));
			this.lblETPTraining.TabIndex = ((int)(resources.GetObject("lblETPTraining.TabIndex")));
			this.lblETPTraining.Text = resources.GetString("lblETPTraining.Text");
			this.lblETPTraining.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblETPTraining.TextAlign")));
			this.lblETPTraining.Visible = ((bool)(resources.GetObject("lblETPTraining.Visible")));
			// 
			// lblETPtp
			// 
			this.lblETPtp.AccessibleDescription = resources.GetString("lblETPtp.AccessibleDescription");
			this.lblETPtp.AccessibleName = resources.GetString("lblETPtp.AccessibleName");
			this.lblETPtp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblETPtp.Anchor")));
			this.lblETPtp.AutoSize = ((bool)(resources.GetObject("lblETPtp.AutoSize")));
			this.lblETPtp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblETPtp.Dock")));
			this.lblETPtp.Enabled = ((bool)(resources.GetObject("lblETPtp.Enabled")));
			this.lblETPtp.Font = ((System.Drawing.Font)(resources.GetObject("lblETPtp.Font")));
			this.lblETPtp.Image = ((System.Drawing.Image)(resources.GetObject("lblETPtp.Image")));
			this.lblETPtp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblETPtp.ImageAlign")));
			this.lblETPtp.ImageIndex = ((int)(resources.GetObject("lblETPtp.ImageIndex")));
			this.lblETPtp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblETPtp.ImeMode")));
			this.lblETPtp.Location = ((System.Drawing.Point)(resources.GetObject("lblETPtp.Location")));
			this.lblETPtp.Name = "lblETPtp";
			this.lblETPtp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblETPtp.RightToLeft")));
			this.lblETPtp.Size = ((System.Drawing.Size)(resources.GetObject("lblETPtp.Size")));
			this.lblETPtp.TabIndex = ((int)(resources.GetObject("lblETPtp.TabIndex")));
			this.lblETPtp.Text = resources.GetString("lblETPtp.Text");
			this.lblETPtp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblETPtp.TextAlign")));
			this.lblETPtp.Visible = ((bool)(resources.GetObject("lblETPtp.Visible")));
			// 
			// label33
			// 
			this.label33.AccessibleDescription = resources.GetString("label33.AccessibleDescription");
			this.label33.AccessibleName = resources.GetString("label33.AccessibleName");
			this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label33.Anchor")));
			this.label33.AutoSize = ((bool)(resources.GetObject("label33.AutoSize")));
			this.label33.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label33.Dock")));
			this.label33.Enabled = ((bool)(resources.GetObject("label33.Enabled")));
			this.label33.Font = ((System.Drawing.Font)(resources.GetObject("label33.Font")));
			this.label33.Image = ((System.Drawing.Image)(resources.GetObject("label33.Image")));
			this.label33.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label33.ImageAlign")));
			this.label33.ImageIndex = ((int)(resources.GetObject("label33.ImageIndex")));
			this.label33.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label33.ImeMode")));
			this.label33.Location = ((System.Drawing.Point)(resources.GetObject("label33.Location")));
			this.label33.Name = "label33";
			this.label33.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label33.RightToLeft")));
			this.label33.Size = ((System.Drawing.Size)(resources.GetObject("label33.Size")));
			this.label33.TabIndex = ((int)(resources.GetObject("label33.TabIndex")));
			this.label33.Text = resources.GetString("label33.Text");
			this.label33.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label33.TextAlign")));
			this.label33.Visible = ((bool)(resources.GetObject("label33.Visible")));
			// 
			// label32
			// 
			this.label32.AccessibleDescription = resources.GetString("label32.AccessibleDescription");
			this.label32.AccessibleName = resources.GetString("label32.AccessibleName");
			this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label32.Anchor")));
			this.label32.AutoSize = ((bool)(resources.GetObject("label32.AutoSize")));
			this.label32.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label32.Dock")));
			this.label32.Enabled = ((bool)(resources.GetObject("label32.Enabled")));
			this.label32.Font = ((System.Drawing.Font)(resources.GetObject("label32.Font")));
			this.label32.Image = ((System.Drawing.Image)(resources.GetObject("label32.Image")));
			this.label32.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label32.ImageAlign")));
			this.label32.ImageIndex = ((int)(resources.GetObject("label32.ImageIndex")));
			this.label32.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label32.ImeMode")));
			this.label32.Location = ((System.Drawing.Point)(resources.GetObject("label32.Location")));
			this.label32.Name = "label32";
			this.label32.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label32.RightToLeft")));
			this.label32.Size = ((System.Drawing.Size)(resources.GetObject("label32.Size")));
			this.label32.TabIndex = ((int)(resources.GetObject("label32.TabIndex")));
			this.label32.Text = resources.GetString("label32.Text");
			this.label32.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label32.TextAlign")));
			this.label32.Visible = ((bool)(resources.GetObject("label32.Visible")));
			// 
			// label31
			// 
			this.label31.AccessibleDescription = resources.GetString("label31.AccessibleDescription");
			this.label31.AccessibleName = resources.GetString("label31.AccessibleName");
			this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label31.Anchor")));
			this.label31.AutoSize = ((bool)(resources.GetObject("label31.AutoSize")));
			this.label31.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label31.Dock")));
			this.label31.Enabled = ((bool)(resources.GetObject("label31.Enabled")));
			this.label31.Font = ((System.Drawing.Font)(resources.GetObject("label31.Font")));
			this.label31.Image = ((System.Drawing.Image)(resources.GetObject("label31.Image")));
			this.label31.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label31.ImageAlign")));
			this.label31.ImageIndex = ((int)(resources.GetObject("label31.ImageIndex")));
			this.label31.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label31.ImeMode")));
			this.label31.Location = ((System.Drawing.Point)(resources.GetObject("label31.Location")));
			this.label31.Name = "label31";
			this.label31.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label31.RightToLeft")));
			this.label31.Size = ((System.Drawing.Size)(resources.GetObject("label31.Size")));
			this.label31.TabIndex = ((int)(resources.GetObject("label31.TabIndex")));
			this.label31.Text = resources.GetString("label31.Text");
			this.label31.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label31.TextAlign")));
			this.label31.Visible = ((bool)(resources.GetObject("label31.Visible")));
			// 
			// label30
			// 
			this.label30.AccessibleDescription = resources.GetString("label30.AccessibleDescription");
			this.label30.AccessibleName = resources.GetString("label30.AccessibleName");
			this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label30.Anchor")));
			this.label30.AutoSize = ((bool)(resources.GetObject("label30.AutoSize")));
			this.label30.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label30.Dock")));
			this.label30.Enabled = ((bool)(resources.GetObject("label30.Enabled")));
			this.label30.Font = ((System.Drawing.Font)(resources.GetObject("label30.Font")));
			this.label30.Image = ((System.Drawing.Image)(resources.GetObject("label30.Image")));
			this.label30.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label30.ImageAlign")));
			this.label30.ImageIndex = ((int)(resources.GetObject("label30.ImageIndex")));
			this.label30.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label30.ImeMode")));
			this.label30.Location = ((System.Drawing.Point)(resources.GetObject("label30.Location")));
			this.label30.Name = "label30";
			this.label30.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label30.RightToLeft")));
			this.label30.Size = ((System.Drawing.Size)(resources.GetObject("label30.Size")));
			this.label30.TabIndex = ((int)(resources.GetObject("label30.TabIndex")));
			this.label30.Text = resources.GetString("label30.Text");
			this.label30.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label30.TextAlign")));
			this.label30.Visible = ((bool)(resources.GetObject("label30.Visible")));
			// 
			// tvEditTp
			// 
			this.tvEditTp.AccessibleDescription = resources.GetString("tvEditTp.AccessibleDescription");
			this.tvEditTp.AccessibleName = resources.GetString("tvEditTp.AccessibleName");
			this.tvEditTp.AllowDrop = true;
			this.tvEditTp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tvEditTp.Anchor")));
			this.tvEditTp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvEditTp.BackgroundImage")));
			this.tvEditTp.ContextMenu = this.cmTPEdit;
			this.tvEditTp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tvEditTp.Dock")));
			this.tvEditTp.Enabled = ((bool)(resources.GetObject("tvEditTp.Enabled")));
			this.tvEditTp.Font = ((System.Drawing.Font)(resources.GetObject("tvEditTp.Font")));
			this.tvEditTp.FullRowSelect = true;
			this.tvEditTp.HideSelection = false;
			this.tvEditTp.ImageIndex = ((int)(resources.GetObject("tvEditTp.ImageIndex")));
			this.tvEditTp.ImageList = this.ilTreeEdit;
			this.tvEditTp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tvEditTp.ImeMode")));
			this.tvEditTp.Indent = ((int)(resources.GetObject("tvEditTp.Indent")));
			this.tvEditTp.ItemHeight = ((int)(resources.GetObject("tvEditTp.ItemHeight")));
			this.tvEditTp.LabelEdit = true;
			this.tvEditTp.Location = ((System.Drawing.Point)(resources.GetObject("tvEditTp.Location")));
			this.tvEditTp.Name = "tvEditTp";
			this.tvEditTp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tvEditTp.RightToLeft")));
			this.tvEditTp.SelectedImageIndex = ((int)(resources.GetObject("tvEditTp.SelectedImageIndex")));
			this.tvEditTp.Size = ((System.Drawing.Size)(resources.GetObject("tvEditTp.Size")));
			this.tvEditTp.TabIndex = ((int)(resources.GetObject("tvEditTp.TabIndex")));
			this.tvEditTp.Text = resources.GetString("tvEditTp.Text");
			this.tvEditTp.Visible = ((bool)(resources.GetObject("tvEditTp.Visible")));
			this.tvEditTp.DragOver += new System.Windows.Forms.DragEventHandler(this.tvEditTp_DragOver);
			this.tvEditTp.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvEditTp_AfterSelect);
			this.tvEditTp.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvEditTp_AfterLabelEdit);
			this.tvEditTp.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvEditTp_DragDrop);
			// 
			// cmTPEdit
			// 
			this.cmTPEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.muNewTraining,
																					 this.muEditTraining,
																					 this.muDeleteTraining});
			this.cmTPEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmTPEdit.RightToLeft")));
			this.cmTPEdit.Popup += new System.EventHandler(this.cmTPEdit_Popup);
			// 
			// muNewTraining
			// 
			this.muNewTraining.Enabled = ((bool)(resources.GetObject("muNewTraining.Enabled")));
			this.muNewTraining.Index = 0;
			this.muNewTraining.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muNewTraining.Shortcut")));
			this.muNewTraining.ShowShortcut = ((bool)(resources.GetObject("muNewTraining.ShowShortcut")));
			this.muNewTraining.Text = resources.GetString("muNewTraining.Text");
			this.muNewTraining.Visible = ((bool)(resources.GetObject("muNewTraining.Visible")));
			this.muNewTraining.Click += new System.EventHandler(this.muNewTraining_Click);
			// 
			// muEditTraining
			// 
			this.muEditTraining.Enabled = ((bool)(resources.GetObject("muEditTraining.Enabled")));
			this.muEditTraining.Index = 1;
			this.muEditTraining.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muEditTraining.Shortcut")));
			this.muEditTraining.ShowShortcut = ((bool)(resources.GetObject("muEditTraining.ShowShortcut")));
			this.muEditTraining.Text = resources.GetString("muEditTraining.Text");
			this.muEditTraining.Visible = ((bool)(resources.GetObject("muEditTraining.Visible")));
			this.muEditTraining.Click += new System.EventHandler(this.muEditTraining_Click);
			// 
			// muDeleteTraining
			// 
			this.muDeleteTraining.Enabled = ((bool)(resources.GetObject("muDeleteTraining.Enabled")));
			this.muDeleteTraining.Index = 2;
			this.muDeleteTraining.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("muDeleteTraining.Shortcut")));
			this.muDeleteTraining.ShowShortcut = ((bool)(resources.GetObject("muDeleteTraining.ShowShortcut")));
			this.muDeleteTraining.Text = resources.GetString("muDeleteTraining.Text");
			this.muDeleteTraining.Visible = ((bool)(resources.GetObject("muDeleteTraining.Visible")));
			this.muDeleteTraining.Click += new System.EventHandler(this.muDeleteTraining_Click);
			// 
			// ilTreeEdit
			// 
			this.ilTreeEdit.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.ilTreeEdit.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilTreeEdit.ImageSize")));
			this.ilTreeEdit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeEdit.ImageStream")));
			this.ilTreeEdit.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// openFileDlg
			// 
			this.openFileDlg.Filter = resources.GetString("openFileDlg.Filter");
			this.openFileDlg.Title = resources.GetString("openFileDlg.Title");
			// 
			// saveFileDlg
			// 
			this.saveFileDlg.Filter = resources.GetString("saveFileDlg.Filter");
			this.saveFileDlg.Title = resources.GetString("saveFileDlg.Title");
			// 
			// PlanEdit
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.panelTPEdit);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "PlanEdit";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.panelTPEdit.ResumeLayout(false);
			this.tabControlEditTraining.ResumeLayout(false);
			this.tabPageEditTpTP.ResumeLayout(false);
			this.tabPageEditTpTraining.ResumeLayout(false);
			this.tabPageEditTpExercise.ResumeLayout(false);
			this.tabPageEditTpExercises.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
