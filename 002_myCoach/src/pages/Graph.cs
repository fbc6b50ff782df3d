/*
 * Draws one user's statistics for a chosen exercise as a ZedGraph chart, and lets the user save
 * that chart as a JPEG or publish it to the blog service. Assigning Category calls drawGraph.
 * drawGraph filters usman.US.statistics by the current user's hash into three point lists and adds
 * boxes and labels for intervals and goals. Graph_Paint then draws the pane through the off-screen
 * buffer that drawGraph sized. The settings singletons and the buffer exist only in runtime mode,
 * so drawGraph and the button handlers depend on the constructor having taken that branch.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace myCoach.pages
{
	/// <summary>
	/// Summary description for Graph.
	/// </summary>
	public class Graph : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.Button btnPublishGraf;
        public ZedGraph.ZedGraphControl zedgraph;
        /// <summary>
        /// Off-screen buffer, created only in runtime mode; drawGraph sizes it to the chart and
        /// Graph_Paint draws into it.
        /// </summary>
        private GDIDB.DBGraphics memGraphics;
        private System.Windows.Forms.Button btnSave;
        private SaveFileDialog saveFileDialog1;

		private Globalize gb=null;
		private CoachLib.UsersettingsManager usman=null;
		/// <summary>
		/// Set only when the constructor runs outside the designer process; Graph_Paint draws
		/// nothing while it is false.
		/// </summary>
		private bool runtimeMode=false;
		/// <summary>
		/// Exercise being plotted; its hash selects the matching entries and its name becomes the
		/// title, axis label and curve labels.
		/// </summary>
		private CoachLib.Exercise category=null;
		/// <summary>
		/// Every assignment redraws at once; null leaves an empty chart, because drawGraph clears
		/// everything before returning.
		/// </summary>
		public CoachLib.Exercise Category
		{
			set
			{
				this.category=value;				
				drawGraph();
			}
			get
			{
				return this.category;
			}
		}
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Graph()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// The Visual Studio designer runs inside devenv, so the singletons and buffer are
			// skipped there and the control can be shown without application state.
			if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower()!="devenv")
			{
				gb=Globalize.GetInstance();
				usman=CoachLib.UsersettingsManager.GetInstance();			
				
				memGraphics = new GDIDB.DBGraphics();

				runtimeMode=true;
			
			}

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Rebuilds the whole chart on each call: it clears old curves and objects first, so
		/// repeated calls never stack drawings.
		/// </summary>
		public void drawGraph()
		{
			double x, y;
			string myHash="";
			this.zedgraph.Refresh();		
			// Every loop below keeps only entries whose userhash equals this value.
			myHash=usman.US.Hash;
			this.zedgraph.Dock = System.Windows.Forms.DockStyle.Fill;
			// The buffer takes the chart's size after it is docked to fill the control.
			using (Graphics g = this.CreateGraphics())
				this.memGraphics.CreateDoubleBuffer(g, this.zedgraph.Width, this.zedgraph.Height);

			this.zedgraph.GraphPane.CurveList.Clear();
			this.zedgraph.GraphPane.GraphObjList.Clear();

			// Set before the null check, so even an empty chart starts its Y axis at zero.
			this.zedgraph.GraphPane.YAxis.Scale.Min=0;
			
			if (category==null) return;
			
			ZedGraph.PointPairList list1 = new ZedGraph.PointPairList();
			ZedGraph.PointPairList list2 = new ZedGraph.PointPairList();
			ZedGraph.PointPairList list3 = new ZedGraph.PointPairList();
			
			//values
			foreach(CoachLib.StatisticsEntry s in usman.US.statistics)
				if (myHash==s.userhash && s.Type==CoachLib.StatisticsEntry.EntryType.StatsEntry  && s.exercisehash==category.hash)
					{
						// Only year, month and day are kept, so entries from the same day share
						// one X value.
						x=new ZedGraph.XDate(s.dateadded.Year,s.dateadded.Month, s.dateadded.Day);
						y=s.value;
						list1.Add(x, y );															
					}

			//sets
			foreach(CoachLib.StatisticsEntry s in usman.US.statistics)
				if (myHash==s.userhash && s.Type==CoachLib.StatisticsEntry.EntryType.IntervalEntry)
				{
					float d1, d2, h;
					d1=(float)new ZedGraph.XDate(s.dateadded.Year,s.dateadded.Month, s.dateadded.Day);
					d2=(float)new ZedGraph.XDate(s.dateTo.Year,s.dateTo.Month, s.dateTo.Day);					
					// h is a tenth of the Y range left by the previous AxisChange, since this
					// draw's AxisChange runs at the end; a 0 to 50 range gives h = 5.
					h=(float)(this.zedgraph.GraphPane.YAxis.Scale.Max-this.zedgraph.GraphPane.YAxis.Scale.Min)/10;
					
					ZedGraph.TextObj t=new ZedGraph.TextObj(s.exercisename, d1, (float)(this.zedgraph.GraphPane.YAxis.Scale.Min+h), ZedGraph.CoordType.AxisXYScale, ZedGraph.AlignH.Left, ZedGraph.AlignV.Top );
					t.FontSpec.Border.IsVisible=false;
					this.zedgraph.GraphPane.GraphObjList.Add(t);
					
					// The box starts at the interval's first day, with its top edge at Min+h and
					// height h. Its width is the absolute day count, so a dateTo before dateadded
					// still gives a positive width.
					ZedGraph.BoxObj bs=new ZedGraph.BoxObj(d1,(float)(this.zedgraph.GraphPane.YAxis.Scale.Min+h), Math.Abs(d2-d1),h, System.Drawing.Color.Black, System.Drawing.Color.Empty);
					
					bs.ZOrder=ZedGraph.ZOrder.C_BehindChartBorder;

					this.zedgraph.GraphPane.GraphObjList.Add(bs);
				}				
			//goal & measurement			
			foreach(CoachLib.StatisticsEntry s in usman.US.statistics)
			if (myHash==s.userhash )
			{
				// Each goal adds a bar at its target date (dateTo) and also starts a point in the
				// dotted list3 series.
				if (s.exercisehash==category.hash && s.Type==CoachLib.StatisticsEntry.EntryType.GoalEntry)
				{
					x=new ZedGraph.XDate(s.dateTo.Year,s.dateTo.Month, s.dateTo.Day);
					y=s.value;
					list2.Add(x, y );					
					list3.Add(x, y );
					
					//add dots when exercised
					foreach(CoachLib.StatisticsEntry d in usman.US.statistics)
					if (myHash==d.userhash && d.exercisehash==category.hash && d.Type==CoachLib.StatisticsEntry.EntryType.StatsEntry )
					if (d.dateadded.AddDays(-3)<s.dateadded && d.dateadded.AddDays(3)>s.dateadded)
					{
						x=new ZedGraph.XDate(s.dateadded.Year,s.dateadded.Month, s.dateadded.Day);
						y=d.value;
						list3.Add(x, y );					
						break;
					}

				}
				// A goal with no added date becomes a light green band across the current X range,
				// with its top at value+h/2 and a height of h/2.
				if (s.Type==CoachLib.StatisticsEntry.EntryType.GoalEntry && s.dateadded ==DateTime.MinValue && s.exercisehash==category.hash)
				{
					float h=(float)(this.zedgraph.GraphPane.YAxis.Scale.Max-this.zedgraph.GraphPane.YAxis.Scale.Min)/10;					
					ZedGraph.BoxObj goalBox=new ZedGraph.BoxObj((float)this.zedgraph.GraphPane.XAxis.Scale.Min,s.value+h/2,(float)(this.zedgraph.GraphPane.XAxis.Scale.Max-this.zedgraph.GraphPane.XAxis.Scale.Min),h/2, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(225,245,225));					
					goalBox.Location.CoordinateFrame= ZedGraph.CoordType.AxisXYScale;
					goalBox.Location.AlignH=ZedGraph.AlignH.Left;
					goalBox.Location.AlignV=ZedGraph.AlignV.Top;					
					goalBox.ZOrder=ZedGraph.ZOrder.C_BehindChartBorder;					
					this.zedgraph.GraphPane.GraphObjList.Add(goalBox);

					// The label sits at the right end of the X range, level with the top of the
					// band.
					ZedGraph.TextObj gt=new ZedGraph.TextObj( gb.GetString("goal"),(float)this.zedgraph.GraphPane.XAxis.Scale.Max,s.value+h/2);
					gt.Location.CoordinateFrame= ZedGraph.CoordType.AxisXYScale;
					gt.Location.AlignH=ZedGraph.AlignH.Right;
					gt.Location.AlignV=ZedGraph.AlignV.Top;					
					gt.FontSpec.IsItalic=true;
					gt.FontSpec.IsBold=false;
					gt.FontSpec.Fill.IsVisible=false;
					gt.FontSpec.Border.IsVisible=false;					
					this.zedgraph.GraphPane.GraphObjList.Add(gt);
				}
			}

			// The line curve needs X order; the bar series is sorted and added only when at least
			// one goal exists.
			list1.Sort(ZedGraph.SortType.XValues);
			if (list2.Count>0)
			{
				list2.Sort(ZedGraph.SortType.XValues);			
				ZedGraph.BarItem myBar = this.zedgraph.GraphPane.AddBar( gb.GetString("goal"), list2, Color.Green);
			}
			// Red smoothed line with a diagonal gradient fill under it for the stats values.
			ZedGraph.LineItem myCurve = this.zedgraph.GraphPane.AddCurve(category.name.ToString() ,list1,Color.Red,ZedGraph.SymbolType.Diamond);
			myCurve.Line.IsSmooth=true;
			myCurve.Line.SmoothTension=0.1f;
			myCurve.Line.Fill=new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.Yellow, 45.0f);

			// Dotted green line linking goal points to the values logged near them.
			ZedGraph.LineItem myCurve2 = this.zedgraph.GraphPane.AddCurve(category.name.ToString() ,list3,Color.Green,ZedGraph.SymbolType.Plus);			
			myCurve2.Line.Style= System.Drawing.Drawing2D.DashStyle.Dot;
			myCurve2.Line.IsSmooth=true;
			myCurve2.Line.SmoothTension=0.1f;


			this.zedgraph.GraphPane.Title.Text = category.name.ToString();
			this.zedgraph.GraphPane.XAxis.Type = ZedGraph.AxisType.Date;
			this.zedgraph.GraphPane.XAxis.Scale.Format ="yyyy-MMM-dd";
			this.zedgraph.GraphPane.XAxis.Title.Text = gb.GetString("date");
			this.zedgraph.GraphPane.YAxis.Title.Text = category.name.ToString();			
			this.zedgraph.GraphPane.Chart.Fill=new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255,255,220), 90.0f);
			this.zedgraph.GraphPane.Fill=new ZedGraph.Fill(System.Drawing.Color.FromArgb(250,250,255));
			using (Graphics g = this.CreateGraphics())
			{
				// AxisChange recomputes the axis ranges from the curves, using g to measure label
				// text; Refresh then repaints with the new scales.
				this.zedgraph.GraphPane.AxisChange(g);
				this.zedgraph.GraphPane.AxisChange(g);
			}
			this.zedgraph.Refresh();			
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnPublishGraf = new System.Windows.Forms.Button();
            this.zedgraph = new ZedGraph.ZedGraphControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // btnPublishGraf
            // 
            this.btnPublishGraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPublishGraf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPublishGraf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPublishGraf.Location = new System.Drawing.Point(8, 0);
            this.btnPublishGraf.Name = "btnPublishGraf";
            this.btnPublishGraf.Size = new System.Drawing.Size(64, 23);
            this.btnPublishGraf.TabIndex = 12;
            this.btnPublishGraf.Text = "blog!";
            this.btnPublishGraf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPublishGraf.Click += new System.EventHandler(this.btnPublishGraf_Click);
            // 
            // zedgraph
            // 
            this.zedgraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zedgraph.IsShowPointValues = false;
            this.zedgraph.Location = new System.Drawing.Point(8, 32);
            this.zedgraph.Name = "zedgraph";
            this.zedgraph.PointValueFormat = "G";
            this.zedgraph.Size = new System.Drawing.Size(584, 360);
            this.zedgraph.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(88, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Kép mentése";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Graph
            // 
            this.Controls.Add(this.zedgraph);
            this.Controls.Add(this.btnPublishGraf);
            this.Controls.Add(this.btnSave);
            this.Name = "Graph";
            this.Size = new System.Drawing.Size(600, 400);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Graph_Paint);
            this.ResumeLayout(false);
        }
		#endregion		

        private void btnPublishGraf_Click(object sender, System.EventArgs e)
		{					
			// The image is recorded as a published ImageEntry whose file name is its entryHash
			// plus .jpg.
			CoachLib.StatisticsEntry stat = new CoachLib.StatisticsEntry();
			stat.dateadded = DateTime.Now;
			stat.Type = CoachLib.StatisticsEntry.EntryType.ImageEntry;
			stat.exercisehash = "image";
			stat.exercisename = gb.GetString("photo");
			stat.published=true;
			stat.path=stat.entryHash+".jpg";
			myCoach.myCoachBlogService.blogSrv bs=new myCoach.myCoachBlogService.blogSrv();
			try
			{
				// The entry is sent before the image upload, so if the upload fails the entry has
				// already been added. Either failure shows the error box with the exception
				// message appended.
				bs.AddEntry(	
					usman.US.LoginName, 
					usman.US.EncodedPass, 
					usman.writeDate(stat.dateadded), 
					usman.writeDate(stat.dateTo), 
					stat.deleted, 
					stat.entryHash, 
					stat.exercisehash, 
					stat.exercisename, 
					stat.notes, 
					stat.path, 
					stat.published, 
					stat.Type.ToString(), 
					stat.userhash, 
					stat.value);		
						
				// The chart image is passed through ImageWorker.ConvertImage with 800 and 600,
				// then turned into the byte array that is uploaded.
				byte [] buffer = CoachLib.ImageWorker.ArrayFromImage( CoachLib.ImageWorker.ConvertImage( zedgraph.GetImage(),800,600));
				bs.UploadFile(usman.US.LoginName, usman.US.EncodedPass, buffer, System.IO.Path.GetFileName(stat.path));
				
				System.Windows.Forms.MessageBox.Show(this,gb.GetString("published"),"myCoach",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this,gb.GetString("publisherr") + ex.Message,"myCoach",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

        private void Graph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (this.runtimeMode)
            {                                
                SolidBrush brshGray = new SolidBrush(Color.Gray);

                // The clip area is cleared to the window colour, the whole client area is painted
                // grey, and the pane is drawn off-screen and then copied to the screen. Without a
                // buffer, the same drawing goes straight to the screen.
                if (this.memGraphics.CanDoubleBuffer())
                {                    
                    this.memGraphics.g.FillRectangle(SystemBrushes.Window, e.ClipRectangle.X, e.ClipRectangle.Y, e.ClipRectangle.Width, e.ClipRectangle.Height);
                    this.memGraphics.g.FillRectangle(brshGray, this.ClientRectangle);

                    this.zedgraph.GraphPane.Draw(this.memGraphics.g);
                    this.memGraphics.Render(e.Graphics);
                }
                else
                {                    
                    e.Graphics.FillRectangle(brshGray, this.ClientRectangle);
                    this.zedgraph.GraphPane.Draw(e.Graphics);                    
                }                
                // The brush is created on every paint, so it is disposed here.
                brshGray.Dispose();
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Only JPEG is offered, starting in the user's desktop folder; the chart image is
            // written as JPEG only if the dialog returns OK.
            this.saveFileDialog1.Filter = "*.jpg|*.jpg";
            this.saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                          this.zedgraph.GetImage().Save(this.saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }

        }
	}
}
