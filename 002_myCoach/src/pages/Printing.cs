/*
 * Lets the user pick one of four report types, shows a sample picture and a localized description
 * for the choice, and then previews or prints that report. The combo box holds PrintTypes entries.
 * Its selection drives both the description panel and the Report that CreateReport builds. That
 * Report pulls the graph image from mainForm, the training plan from CoachManager and the user
 * settings from usman, so mainForm must be assigned before either button is used.
 */
namespace myCoach.pages
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CoachLib;
	using PrintManager;

	public class Printing : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panelPrint;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button btnPrintNow;
		private System.Windows.Forms.ComboBox cmbPrint;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnPrintPreview;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label lblPrintDesc;
		private System.Windows.Forms.PictureBox picPreview;
		private System.Windows.Forms.ImageList ilPreview;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private UsersettingsManager usman = null;
		/// <summary>
		/// Must be set by the owner before Preview or Print is pressed, because CreateReport reads
		/// its zgraph.
		/// </summary>
		public AppForm mainForm = null;

		public Printing()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The Visual Studio designer runs this constructor inside devenv; skipping the setup
			// there keeps it from filling the list and touching the singletons at design time.
			if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower() != "devenv")
			{
				PrintTypes pt1 = new PrintTypes(PrintType.stat, "Graph");
				PrintTypes pt2 = new PrintTypes(PrintType.trainingplan, "Training plan");
				PrintTypes pt3 = new PrintTypes(PrintType.pockettp, "Pocket training plan");
				PrintTypes pt4 = new PrintTypes(PrintType.datagrid, "Data grid and stastics");
			
				cmbPrint.Items.Add(pt1);
				cmbPrint.Items.Add(pt2);
				cmbPrint.Items.Add(pt3);
				cmbPrint.Items.Add(pt4);
				// Setting SelectedItem raises SelectedIndexChanged, so the preview picture and
				// description for the training plan are filled in before the control is first
				// shown.
				cmbPrint.SelectedItem = pt2;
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Printing));
			this.panelPrint = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.btnPrintNow = new System.Windows.Forms.Button();
			this.cmbPrint = new System.Windows.Forms.ComboBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label8 = new System.Windows.Forms.Label();
			this.btnPrintPreview = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.lblPrintDesc = new System.Windows.Forms.Label();
			this.picPreview = new System.Windows.Forms.PictureBox();
			this.ilPreview = new System.Windows.Forms.ImageList(this.components);
			this.panelPrint.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelPrint
			// 
			this.panelPrint.Controls.Add(this.label7);
			this.panelPrint.Controls.Add(this.btnPrintNow);
			this.panelPrint.Controls.Add(this.cmbPrint);
			this.panelPrint.Controls.Add(this.pictureBox1);
			this.panelPrint.Controls.Add(this.label8);
			this.panelPrint.Controls.Add(this.btnPrintPreview);
			this.panelPrint.Controls.Add(this.groupBox5);
			this.panelPrint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPrint.Location = new System.Drawing.Point(0, 0);
			this.panelPrint.Name = "panelPrint";
			this.panelPrint.Size = new System.Drawing.Size(648, 400);
			this.panelPrint.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label7.Location = new System.Drawing.Point(96, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(288, 16);
			this.label7.TabIndex = 4;
			this.label7.Text = "Print your training plan";
			// 
			// btnPrintNow
			// 
			this.btnPrintNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrintNow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnPrintNow.Location = new System.Drawing.Point(320, 96);
			this.btnPrintNow.Name = "btnPrintNow";
			this.btnPrintNow.Size = new System.Drawing.Size(72, 24);
			this.btnPrintNow.TabIndex = 2;
			this.btnPrintNow.Text = "Print";
			this.btnPrintNow.Click += new System.EventHandler(this.btnPrintNow_Click);
			// 
			// cmbPrint
			// 
			this.cmbPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPrint.Location = new System.Drawing.Point(96, 64);
			this.cmbPrint.Name = "cmbPrint";
			this.cmbPrint.Size = new System.Drawing.Size(296, 21);
			this.cmbPrint.TabIndex = 1;
			this.cmbPrint.SelectedIndexChanged += new System.EventHandler(this.cmbPrint_SelectedIndexChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(64, 64);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label8.Location = new System.Drawing.Point(96, 40);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(288, 16);
			this.label8.TabIndex = 4;
			this.label8.Text = "Select your report and print it ";
			// 
			// btnPrintPreview
			// 
			this.btnPrintPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrintPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnPrintPreview.Location = new System.Drawing.Point(232, 96);
			this.btnPrintPreview.Name = "btnPrintPreview";
			this.btnPrintPreview.Size = new System.Drawing.Size(72, 24);
			this.btnPrintPreview.TabIndex = 2;
			this.btnPrintPreview.Text = "Preview";
			this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.lblPrintDesc);
			this.groupBox5.Controls.Add(this.picPreview);
			this.groupBox5.Location = new System.Drawing.Point(96, 136);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(296, 232);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Options";
			// 
			// lblPrintDesc
			// 
			this.lblPrintDesc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPrintDesc.Location = new System.Drawing.Point(8, 24);
			this.lblPrintDesc.Name = "lblPrintDesc";
			this.lblPrintDesc.Size = new System.Drawing.Size(112, 160);
			this.lblPrintDesc.TabIndex = 3;
			// 
			// picPreview
			// 
			this.picPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picPreview.Location = new System.Drawing.Point(128, 24);
			this.picPreview.Name = "picPreview";
			this.picPreview.Size = new System.Drawing.Size(155, 155);
			this.picPreview.TabIndex = 2;
			this.picPreview.TabStop = false;
			// 
			// ilPreview
			// 
			this.ilPreview.ImageSize = new System.Drawing.Size(150, 150);
			this.ilPreview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPreview.ImageStream")));
			this.ilPreview.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Printing
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelPrint});
			this.Name = "Printing";
			this.Size = new System.Drawing.Size(648, 400);
			this.panelPrint.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private Report CreateReport()
		{
			// Each click builds a fresh Report from the current selection, graph image, training
			// plan and user settings.
			return new Report(((PrintTypes)cmbPrint.SelectedItem).ptype, mainForm.zgraph.zedgraph.GetImage(), CoachManager.GetInstance().TP, usman.US);
		}

		private void btnPrintPreview_Click(object sender, System.EventArgs e)
		{
			PrintPreviewDialog dlg = new PrintPreviewDialog();
			dlg.Document = CreateReport();
			dlg.ShowDialog(this);
		}

		private void btnPrintNow_Click(object sender, System.EventArgs e)
		{
			PrintDialog dlg = new PrintDialog();
			dlg.Document = CreateReport();
			// The report is printed only when the user confirms the dialog with OK; on Cancel it
			// is discarded.
			if (dlg.ShowDialog(this) == DialogResult.OK) dlg.Document.Print();
		}

		private void cmbPrint_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			PrintTypes pt = (PrintTypes) cmbPrint.SelectedItem;
			Globalize gb = Globalize.GetInstance();
			
			// Maps each print type to its sample image in ilPreview (datagrid 0, stat 1, pockettp
			// 2, trainingplan 3) and to a Globalize text key.
			if (pt.ptype == PrintType.trainingplan) {
				picPreview.Image = ilPreview.Images[3];
				lblPrintDesc.Text = gb.GetString("tpdesc");
			}
			if (pt.ptype == PrintType.datagrid) {
				picPreview.Image = ilPreview.Images[0];
				lblPrintDesc.Text = gb.GetString("datagrid");
			}
			if (pt.ptype == PrintType.stat) {
				picPreview.Image = ilPreview.Images[1];
				lblPrintDesc.Text = gb.GetString("graph");
			}
			if (pt.ptype == PrintType.pockettp) {
				picPreview.Image = ilPreview.Images[2];
				lblPrintDesc.Text = gb.GetString("pockettp");
			}
		}
	}
}
