namespace myCoach.pages
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using CoachLib;

	public partial class PlanEdit : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panelTPEdit;
		private System.Windows.Forms.TabControl tabControlPurgatory;
		private System.Windows.Forms.ToolBar tbEditTp;
		private System.Windows.Forms.TabControl tabControlEditTraining;
		private System.Windows.Forms.TabPage tabPageEditTpTP;
		private System.Windows.Forms.Label lblKeywords;
		private System.Windows.Forms.Button btnEditTpBrowseTPPic;
		private System.Windows.Forms.PictureBox picEditTp;
		private System.Windows.Forms.ComboBox comboBoxLanguage;
		private System.Windows.Forms.TextBox textBoxTPName;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox textBoxTPAuthor;
		private System.Windows.Forms.TextBox textBoxTPDuration;
		private System.Windows.Forms.TextBox textBoxTPDescription;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Button btnEditTpClearTPPic;
		private System.Windows.Forms.TextBox textBoxTPAuthorWeb;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.TextBox textBoxTPAuthorInfo;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button btnEditTpKeywords;
		private System.Windows.Forms.TabPage tabPageEditTpTraining;
		private System.Windows.Forms.TextBox textBoxTPTrainingName;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox textBoxTPTrainingDescription;
		private System.Windows.Forms.TabPage tabPageEditTpExercise;
		private System.Windows.Forms.Button btnEditTPBrowseExercisePic;
		private System.Windows.Forms.PictureBox picEditTPExercise;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Button btnEditTpClearExercisePic;
		private System.Windows.Forms.TextBox textBoxTPExerciseName;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox textBoxTPExerciseDescription;
		private System.Windows.Forms.TextBox textBoxTPExerciseReps;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.TabPage tabPageEditTpExercises;
		public System.Windows.Forms.ListView lstAllTrain;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox lblETPDescription;
		private System.Windows.Forms.Label lblETPExercise;
		private System.Windows.Forms.Label lblETPTraining;
		private System.Windows.Forms.Label lblETPtp;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		public System.Windows.Forms.TreeView tvEditTp;
		private System.Windows.Forms.ToolBarButton tbTPSave;
		private System.Windows.Forms.ToolBarButton tbTPExit;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		public System.Windows.Forms.ToolBarButton tbTPPublish;
		private System.Windows.Forms.ToolBarButton tbTPExport;
		private System.Windows.Forms.ToolBarButton tbTPSep1;
		private System.Windows.Forms.ToolBarButton tbTPAddTraining;
		private System.Windows.Forms.ToolBarButton tbTPAddExercise;
		private System.Windows.Forms.ToolBarButton tbTPDeleteTP;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.ImageList ilTreeEdit;
		private System.Windows.Forms.ImageList ilTpedit;
		private System.Windows.Forms.OpenFileDialog openFileDlg;
		private System.Windows.Forms.SaveFileDialog saveFileDlg;

		private System.ComponentModel.IContainer components;

		public PlanEdit()
		{
			// Outside the designer process the editor needs the CoachManager and Globalize
			// singletons; inside the designer they are left null so the control can be drawn
			// without them.
			InitializeComponent();

			// determine only in runtime
			if ( System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower() != "devenv")
			{
				coaman = CoachManager.GetInstance();
				gb = Globalize.GetInstance();
			}
		}

		// our working variables
		private CoachManager coaman = null;
		private System.Windows.Forms.ContextMenu cmTPEdit;
		private System.Windows.Forms.MenuItem muNewTraining;
		private System.Windows.Forms.MenuItem muEditTraining;
		private System.Windows.Forms.MenuItem muDeleteTraining;
		private bool tpCanEdit = false;
		private Globalize gb = null;
		private ArrayList AllTPS = null;
		public AppForm mainForm = null;
		public bool editmode = true;

		private void tvEditTp_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Filling the text boxes below could fire their Leave handlers; with tpCanEdit false,
			// EditTp ignores them and does not write half-loaded values back into the node's
			// object.
			tpCanEdit = false;
			selectionChanged();
			// Moves all edit pages away first, so only the page for the selected node type is
			// shown after the checks below.
			clearEditTp();

			// Trainingsplan ausgewählt
			if (e.Node.Tag.GetType() == typeof(TrainingPlan))
			{
				lblETPtp.Text = e.Node.Text;
				TrainingPlan tp = (TrainingPlan) e.Node.Tag;

				lblETPDescription.Text = tp.description.ToString();

				tabPageEditTpTP.Parent = tabControlEditTraining;
				tabControlEditTraining.SelectedTab = tabPageEditTpTP;

				textBoxTPAuthor.Text = tp.author;
				textBoxTPDuration.Text = tp.duration.ToString();
				textBoxTPName.Text = tp.name.ToString();
				textBoxTPAuthorInfo.Text = tp.authorIntroduction.ToString();
				textBoxTPAuthorWeb.Text = tp.authorWebsite.ToString();
				textBoxTPDescription.Text = tp.description.ToString();
				picEditTp.Image = CoachLib.ImageWorker.ImageFromByteArray(tp.trainImage);
				
				// add keywords
				if (tp.Keywords != null)
				{
					lblKeywords.Text = KeywordsEntry.GetPrintable(tp.Keywords);
					lblKeywords.Tag = tp.Keywords;
				} // label
				

			} // if

			// Trainingsknoten ausgewählt
			if (e.Node.Tag.GetType() == typeof(Training))
			{
				Training t = (Training) e.Node.Tag;
				lblETPTraining.Text = t.name.ToString();
				lblETPDescription.Text = t.description.ToString();
                
				tabPageEditTpTraining.Parent = tabControlEditTraining;
				tabControlEditTraining.SelectedTab = tabPageEditTpTraining;

				textBoxTPTrainingName.Text = t.name.ToString();
				textBoxTPTrainingDescription.Text = t.description.ToString();

			} // if
			
			// Übungsknoten ausgewählt
			if (e.Node.Tag.GetType() == typeof(Exercise))
			{
				Exercise ex = (Exercise) e.Node.Tag;
				lblETPExercise.Text = ex.name.ToString();
				lblETPDescription.Text = ex.description.ToString();
				lblETPTraining.Text = e.Node.Parent.Text;
				lblETPtp.Text = tvEditTp.Nodes[0].Text;

				tabPageEditTpExercise.Parent = tabControlEditTraining;
				tabControlEditTraining.SelectedTab = tabPageEditTpExercise;

				textBoxTPExerciseDescription.Text = ex.description.ToString();
				textBoxTPExerciseName.Text = ex.name.ToString();
				textBoxTPExerciseReps.Text = ex.repetitions;
				picEditTPExercise.Image = CoachLib.ImageWorker.ImageFromByteArray(ex.exerciseImage);
   
			} // if

			// Editing is enabled again only after every field holds the selected node's values.
			tpCanEdit = true;
		}

		// siehe descriptiveHash in Exercise!
		
		private string getDescriptiveHash()
		{
			// count occurrence of descriptiveHashes
			Hashtable calcHash = new Hashtable();

			// Counts how often each tpDescHash occurs over all exercises of the plan at the root
			// node and returns the most frequent one. For example, the hashes A, A, B give A (2
			// times). On a tie the first entry met while enumerating the Hashtable wins, and that
			// order is not defined. A plan without exercises gives "".
			TrainingPlan tp = (TrainingPlan)tvEditTp.Nodes[0].Tag;

			calcEntry ce;

			foreach(Training t in tp.trainings)
			{
				foreach(Exercise ex in t.exercises)
				{
					// is already in HT
					if (calcHash.ContainsKey(ex.tpDescHash))
					{
						ce = (calcEntry)calcHash[ex.tpDescHash];
						ce.times++;
						calcHash[ex.tpDescHash] = ce;
					}
					else
					{
						ce = new calcEntry();
						ce.tpdeschash = ex.tpDescHash;
						ce.times = 1;
						
						calcHash.Add(ex.tpDescHash, ce);
					}
				} // foreach exercise
			} // foreach training
			
			// if we have entries in the HT
			if (calcHash.Count > 0)
			{
				calcEntry bestTPdhce = null;
				foreach(calcEntry ihce in calcHash.Values)
				{
					if (bestTPdhce == null)
						bestTPdhce = ihce;

					if (bestTPdhce.times < ihce.times)
						bestTPdhce = ihce;
				} // foreach hacs

				if (bestTPdhce != null)
					return bestTPdhce.tpdeschash;
			}
			return "";
		}// getDescriptiveHash

		/// <summary>
		/// Rebuilds the tree from the plan. The image index sets the level: 0 for the plan, 1 for a
		/// training, 2 for an exercise. Every node's Tag holds the model object, and the handlers
		/// read the node type from the Tag's type.
		/// </summary>
		public void LoadTPToTree(TrainingPlan tp)
		{
			tvEditTp.Nodes.Clear();
			TreeNode tn = new TreeNode(tp.name.ToString(), 0,0);
			tn.Tag = tp;

			foreach(Training t in tp.trainings)
			{
				TreeNode tnTraining = new TreeNode(t.name.ToString(), 1,1);
				tnTraining.Tag = t;
				foreach(Exercise e in t.exercises)
				{
					TreeNode tnExercise = new TreeNode(e.name.ToString(), 2,2);
					tnExercise.Tag = e;

					tnTraining.Nodes.Add(tnExercise);
				} // foreach

				// add the Training Node
				tn.Nodes.Add(tnTraining);
			} // foreach

			tvEditTp.Nodes.Add(tn);
			// Exercise nodes must be visible: FindTreeNode walks only visible nodes when it looks
			// for a drop target.
			tvEditTp.ExpandAll();
		}// EndMethod LoadTPToTree

		/// <summary>
		/// Fills the list of exercises from other plans. The plans are read once and kept in
		/// AllTPS, so later calls reuse the same objects and skip plan files added since then.
		/// </summary>
		public void loadAllTPs()
		{
			// clean ListView
			lstAllTrain.Items.Clear();

			// get all tps from fs
			if (AllTPS == null)
				AllTPS = coaman.trainingplans(false, true);

			// speichert alle aufgelisteten ContentIDs in der Liste.
			// so wird verhindert, das ContentoIDs mehrfach aufgelistet werden.
			ArrayList alHash = new ArrayList(AllTPS.Count);

			// liste jeden plan auf und seine trainingseinheiten, schreibe alle
			// übungen in die listView
			foreach(TrainingPlan tp in AllTPS)
			{
				// Only plans flagged as TrainingList contribute exercises.
				if (tp.TrainingList)
				{

					foreach (Training tr in tp.trainings)
					{
						// alle übungen eines trainings auflisten
						foreach (Exercise ex in tr.exercises)
						{
							// An exercise is listed only once per hash, even when several plans or
							// trainings contain it. The first plan and training where it appears
							// are the ones shown in its row.
							if (!alHash.Contains(ex.hash))
							{
								// übung wird noch nicht angezeigt
								// erzeuge ListViewItem
								ListViewItem Item = new ListViewItem();

								// setze die descHash des TP ein!
								ex.tpDescHash = tp.descriptiveHash;

								// The list item holds the Exercise object itself, and drops and
								// adds put that same object into the training. Because tpDescHash
								// was set just above, the exercise carries the descriptive hash of
								// the plan it came from.
								Item.Tag = ex;
								Item.Text = ex.name.ToString();
								Item.SubItems.Add( tr.name.ToString());
								Item.SubItems.Add( tp.name.ToString());
								if (ex.disabled)
									Item.BackColor = Color.Gray;

								// füge item an die ListView an
								lstAllTrain.Items.Add(Item);

								alHash.Add(ex.hash);
							}// alHash
						} // foreach exercise in training
					} // foreach training in trainingsplan
				} // if TrainingList

			} // foreach TP

		}//loadAlTPs

		// fügt die Kategorien den Kategorielisten hinzu
		private void btnEditTpKeywords_Click(object sender, System.EventArgs e)
		{
			Categories c = new Categories();

			// lblKeywords.Tag is set only when the plan has keywords, so the Categories dialog is
			// given whatever the last loaded plan stored there.
			c.CategoriesString = lblKeywords.Tag.ToString();

			if (c.ShowDialog(this) == DialogResult.OK)
			{
				lblKeywords.Text = KeywordsEntry.GetPrintable(c.CategoriesString);
				lblKeywords.Tag = c.CategoriesString;

				// write in TP
				TrainingPlan tp = (TrainingPlan)tvEditTp.Nodes[0].Tag;

				// hinterlege in tp
				tp.Keywords = c.CategoriesString;

				// hinterlege in tree
				tvEditTp.Nodes[0].Tag = tp;

			} // if
			
		}// EndMethod

		// started the drag
		private void lstAllTrain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// This handler is also attached to MouseMove, so a drag of the selected items starts
			// on any press or move over a non-empty list.
			if(lstAllTrain.Items.Count == 0) return;
			DragDropEffects dde = this.DoDragDrop(lstAllTrain.SelectedItems, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Scroll);
		}

		
		// findet den ZielNode des Drags
		protected TreeNode FindTreeNode(int x, int y, bool trainingMode)
		{
			// start search at root node
			TreeNode n = tvEditTp.Nodes[0];
			// Converts the drag position, given in screen coordinates, to coordinates the tree
			// node bounds can be compared with.
			Point p = new Point(x-tvEditTp.Left,y-tvEditTp.Top);
			p = PointToClient(p);

			// quick and dirty search
			for(; n != (TreeNode)null; n = n.NextVisibleNode)
				if(n.Bounds.Contains(p))
					break;

			// While list items are selected, an exercise node under the cursor stands for its
			// training, so a drop on an exercise adds to the training that holds it. In that case
			// the node is returned without being selected.
			if (n!=(TreeNode)null && n.Tag.GetType()==typeof(Exercise) && trainingMode && n.Parent != null)
				return n.Parent;
			
			if (n != (TreeNode)null)
			{
				// select node
				tvEditTp.SelectedNode = n;
				// Selecting the node under the cursor shows the user the current drop target and
				// also fires AfterSelect.
				return n;
			}
			else
			{
				return null;
			}
		}//EndMethod FindTreeNode

		// Changes the cursor shape
		private void tvEditTp_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			bool trainingMode = lstAllTrain.SelectedItems != null && lstAllTrain.SelectedItems.Count > 0 ? true : false;
			TreeNode tn = FindTreeNode(e.X, e.Y, trainingMode);
			// The drop effect is set even when no node is under the cursor; the drop handler
			// rejects such targets.
			e.Effect = DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Scroll;
		}//EndMethod tvEditTp_DragOver

		private void tvEditTp_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			bool trainingMode = lstAllTrain.SelectedItems != null && lstAllTrain.SelectedItems.Count > 0 ? true : false;

			// Target is a TreeNode, Source is a ListViewItem
			TreeNode targetNode = FindTreeNode(e.X, e.Y, trainingMode);
			// Only a training can take exercises. Drops on the plan node or on empty space are
			// ignored.
			if (targetNode == null || targetNode.Tag.GetType() != typeof(Training))
				return;
			Training t = (Training) targetNode.Tag;

			foreach(ListViewItem i in lstAllTrain.SelectedItems)
			{
				Exercise ex = (Exercise)i.Tag;
				TreeNode Node = new TreeNode(ex.name.ToString(), 2, 2);
				Node.Tag = ex;

				// Tree and model are kept in step: each new node is added together with the same
				// Exercise object in the training's list.
				targetNode.Nodes.Add(Node);

				// add exercise in training obj
				t.exercises.Add(ex);
			} // foreach
		}//EndMethod tvEditTp_DragDrop


		/// <summary>
		/// Shared Leave handler of all edit text boxes. It writes the fields into the object of the
		/// selected node, which is identified by its Tag type.
		/// </summary>
		private void EditTp(System.Object sender, System.EventArgs e)
		{
			// Reagiert auf das Verlassen der Editierfelder
			if (!tpCanEdit) return;
            
			// Trainingsplan
			if (tvEditTp.SelectedNode.Tag.GetType() == typeof(TrainingPlan) && tpCanEdit)
			{
				TrainingPlan tp = (TrainingPlan)tvEditTp.SelectedNode.Tag;
				tp.author = textBoxTPAuthor.Text;
				tp.authorIntroduction = textBoxTPAuthorInfo.Text;
				tp.authorWebsite = textBoxTPAuthorWeb.Text;
				tp.name.SetResource(textBoxTPName.Text);
				tp.description.SetResource(textBoxTPDescription.Text);
				tvEditTp.SelectedNode.Text = textBoxTPName.Text;

				// Duration nur setzen, wenn der Wert wirklich eine Zahl ist
				try
				{
					// If the text is not an integer, the exception is swallowed and the plan keeps
					// its previous duration.
					tp.duration = Convert.ToInt32(textBoxTPDuration.Text);
				}
				catch{}

				// write to TreeView
				tvEditTp.SelectedNode.Tag = tp;
			}

			// Trainingsknoten
			if (tvEditTp.SelectedNode.Tag.GetType() == typeof(Training) && tpCanEdit)
			{
				Training t = (Training)tvEditTp.SelectedNode.Tag;
				t.name.SetResource(textBoxTPTrainingName.Text);
				t.description.SetResource(textBoxTPTrainingDescription.Text);

				// write return
				tvEditTp.SelectedNode.Tag = t;
					
				// change node text
				tvEditTp.SelectedNode.Text = textBoxTPTrainingName.Text;
			}

			// Übungsknoten
			if (tvEditTp.SelectedNode.Tag.GetType() == typeof(Exercise) && tpCanEdit)
			{
				Exercise ex = (Exercise)tvEditTp.SelectedNode.Tag;
				ex.description.SetResource(textBoxTPExerciseDescription.Text);
				ex.name.SetResource(textBoxTPExerciseName.Text);
				ex.repetitions = textBoxTPExerciseReps.Text;

				// write return
				tvEditTp.SelectedNode.Tag = ex;
					
				// change node text
				tvEditTp.SelectedNode.Text = textBoxTPExerciseName.Text;

			}

		} // EndMethod

		private void btnEditTpClearTPPic_Click(object sender, System.EventArgs e)
		{
			// Wirft die TP Grafik aus dem Plan
			// muss derzeit erstmal TP-grafik heissen weil scheinbar zwischen
			// trainingsplan und trainingseinheit nicht unterschieden wird
			if (tvEditTp.SelectedNode.Tag.GetType() == typeof(TrainingPlan) && tpCanEdit)
			{
				TrainingPlan tp = (TrainingPlan)tvEditTp.SelectedNode.Tag;
				tp.trainImage = null;
				picEditTp.Image = null;

				tvEditTp.SelectedNode.Tag = tp;
			}			
		}

		private void btnEditTpBrowseTPPic_Click(object sender, System.EventArgs e)
		{
			// Weist ein Bild für die TP/ Trainingseinheit zu
			if (tvEditTp.SelectedNode.Tag.GetType() == typeof(TrainingPlan) && tpCanEdit)
			{
				openFileDlg.Title = gb.GetString("browsePicture");
				openFileDlg.Filter = "JPG files|*.jpg|JPEG files|*.jpeg|BMP files|*.bmp";
 			
				if (openFileDlg.ShowDialog(this) == DialogResult.OK)
				{
					TrainingPlan tp = (TrainingPlan)tvEditTp.SelectedNode.Tag;
					// The plan stores the raw file bytes; only the picture box shows a copy scaled
					// to its size.
					tp.trainImage = CoachLib.ImageWorker.ArrayFromFilePath(openFileDlg.FileName);
					picEditTp.Image = CoachLib.ImageWorker.ConvertImage(Image.FromFile(openFileDlg.FileName), picEditTp.Width, picEditTp.Height);

					tvEditTp.SelectedNode.Tag = tp;
				}
			}
		}

		private void btnEditTpClearExercisePic_Click(object sender, System.EventArgs e)
		{
			// Wirft die Grafik aus der Übung
			if (tvEditTp.SelectedNode.Tag.GetType() == typeof(Exercise) && tpCanEdit)
			{
				Exercise ex = (Exercise)tvEditTp.SelectedNode.Tag;
				ex.exerciseImage = null;
				picEditTPExercise.Image = null;

				tvEditTp.SelectedNode.Tag = ex;
			}
		}

		private void btnEditTPBrowseExercisePic_Click(object sender, System.EventArgs e)
		{
			// Weist ein Bild für die Übung zu
			if (tvEditTp.SelectedNode.Tag.GetType() == typeof(Exercise) && tpCanEdit)
			{
				openFileDlg.Title = gb.GetString("browsePicture");
				openFileDlg.Filter = "JPG files|*.jpg|JPEG files|*.jpeg|BMP files|*.bmp";
 			
				if (openFileDlg.ShowDialog(this) == DialogResult.OK)
				{
					Exercise ex = (Exercise)tvEditTp.SelectedNode.Tag;
					ex.exerciseImage = CoachLib.ImageWorker.ArrayFromFilePath(openFileDlg.FileName);
					picEditTPExercise.Image = CoachLib.ImageWorker.ConvertImage(Image.FromFile(openFileDlg.FileName), picEditTPExercise.Width, picEditTPExercise.Height);

					tvEditTp.SelectedNode.Tag = ex;
				}
			}
		}

		// Neues Training
		private void newEditTpItem()
		{
			// edit a new training
			EditTraining e = new EditTraining();
			if (e.ShowDialog() == DialogResult.OK)
			{
				// A new training is added only when a plan is loaded at the root, and it goes at
				// the end of the plan's list.
				if (tvEditTp.Nodes != null && tvEditTp.Nodes.Count > 0 && tvEditTp.Nodes[0].Tag != null)
				{
					TrainingPlan tp = (TrainingPlan)tvEditTp.Nodes[0].Tag;
					Training t = new Training();
					t.name.SetResource(e.txtTraining.Text);
					tp.trainings.Add(t);
								
					TreeNode tn = new TreeNode(t.name.ToString(), 1,1);
					tn.Tag = t;
					tvEditTp.Nodes[0].Nodes.Add(tn);
					// Selecting it opens its edit page through AfterSelect.
					tvEditTp.SelectedNode = tn;
				}
			}
		}// EndMethod		

		private void tbEditTp_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button.Tag != null)
			{
// Toolbar buttons are told apart by their Tag strings, which must match the case labels. The
// publish button has no case, so clicking it does nothing here.
switch(e.Button.Tag.ToString())
				{
					case "tbTPExit":
						// leave the editor
						// delete TreeView-Nodes (is rebuild at startEditor)
						tvEditTp.Nodes.Clear();
						
						mainForm.clearMainFrame();
						mainForm.showExercises();

						// enable menu
						mainForm.tbMain.Enabled = true;
						break;

					case "tbTPSave":
						// save TP
						mainForm.tbMain.Enabled = true;
						mainForm.clearMainFrame();

						TrainingPlan tp = (TrainingPlan)tvEditTp.Nodes[0].Tag;

						// In editmode the plan overwrites the file it was loaded from. Otherwise
						// it is written to the folder of that file under the plan name.
						if (editmode)
						{
							coaman.TP = tp;
							// save TP
							coaman.saveXML(coaman.lastTPPath, coaman.TP);

							// select in interface
							mainForm.selectTrainingPlan(coaman.TP);

							// show him again
							mainForm.showExercises();
						}					
						else
						{
							// save under different name
							int lidx = 0;
							// A forward slash is looked for first, and a backslash only when no
							// slash appears after the first character. If neither is found, lidx
							// stays -1, the prefix is empty and the file name alone is used as a
							// relative path. Example: "C:\plans\a.mco" with the plan named "Legs"
							// gives "C:\plans\Legs.mco".
							lidx = coaman.lastTPPath.LastIndexOf("/");
							if (lidx < 1)
								lidx = coaman.lastTPPath.LastIndexOf("\\");

							TrainingPlan newTP = (TrainingPlan) tp;
							// path und dateiname the der letzten Datei übernehmen und im gleichen Verzeichnis ablegen
							string filename = coaman.lastTPPath.Substring(0,lidx+1) + newTP.name.ToString() + ".mco";

							coaman.saveXML(filename, newTP);

							mainForm.showExercises();
							mainForm.plans.refreshTPList();
							// select in interface
							mainForm.selectTrainingPlan(filename);

						}

						break;

					case "tbTPExport":
						// export TP
						saveFileDlg.Title = gb.GetString("saveFile");
						saveFileDlg.Filter = "myCoach training plan|*.mco";

						// Suggests the root node's text as the file name for the export.
						if(tvEditTp.Nodes != null && tvEditTp.Nodes[0] != null)
							saveFileDlg.FileName = tvEditTp.Nodes[0].Text + ".mco";
						
						if (saveFileDlg.ShowDialog(this) == DialogResult.OK)
						{
							TrainingPlan savTP = (TrainingPlan)tvEditTp.Nodes[0].Tag;
							coaman.saveXML(saveFileDlg.FileName, savTP);
						}
						break;

					case "tbTPDeleteTP":
						// deletes an Item in the selected Node
						deleteEditTpItem();
						break;

					case "tbTPAddTraining":
						// adds a new Training to the Tp
						newEditTpItem();
						break;

					case "tbTPAddExercise" :
						// add an exercise to a training
						addexercise();
						break;
				}
			}
		}
		
		// löscht einen Item im ausgewählten Knoten
		private void deleteEditTpItem()
		{
			// wenn etwas selektiert ist
			if (tvEditTp.SelectedNode != null && tvEditTp.SelectedNode.Tag != null)
			{
				TreeNode tn = tvEditTp.SelectedNode;

				// lösche nur etwas, wenn ein Trainingsplan geladen ist.
				if (tvEditTp.Nodes != null && tvEditTp.Nodes.Count > 0 && tvEditTp.Nodes[0].Tag != null)
				{
					TrainingPlan tp = (TrainingPlan)tvEditTp.Nodes[0].Tag;

					// Training löschen
					if (tn.Tag.GetType() == typeof(Training))
					{
						Training t = (Training)tn.Tag;
						tp.trainings.Remove(t);
						tn.Remove();
					}

					// Exercise löschen
					if (tn.Tag.GetType() == typeof(Exercise))
					{
						// An exercise node always sits under a training node, and its Tag is the
						// training whose list must lose the exercise.
						Training parentT = (Training)tn.Parent.Tag;
						Exercise ex = (Exercise)tn.Tag;
						parentT.exercises.Remove(ex);
						tn.Remove();
					}
				} //.Count 
			} //!=null
		}// endmethod

		private void cmTPEdit_Popup(object sender, System.EventArgs e)
		{
			// enable / disable ContextmenuItems
			if (tvEditTp.SelectedNode != null)
			{
				muDeleteTraining.Enabled = true;
				muEditTraining.Enabled   = true;
				muNewTraining.Enabled    = true;
			}
			else
			{
				muDeleteTraining.Enabled = false;
				muEditTraining.Enabled   = false;
				muNewTraining.Enabled    = false;
			}
		}

		// calculating the size of the columns
		private void lstAllTrain_Resize(object sender, System.EventArgs e)
		{
			// Divides the width evenly by integer division before rounding, then subtracts 10 to
			// leave room. For example, a width of 304 with 3 columns gives 101 - 10 = 91 per
			// column.
			for(int i = 0; i<lstAllTrain.Columns.Count; i++)
                lstAllTrain.Columns[i].Width = (int)Math.Round(Convert.ToDecimal(lstAllTrain.Width / lstAllTrain.Columns.Count)) - 10;	
		}

		private void addexercise()
		{
			if (tvEditTp.SelectedNode != null && tvEditTp.SelectedNode.Tag != null && tvEditTp.SelectedNode.Tag.GetType() == typeof(Training))
			{

				// Exactly one list item must be selected here, unlike drag and drop, which accepts
				// several.
				if (lstAllTrain.SelectedItems != null && lstAllTrain.SelectedItems.Count == 1)
				{
					// if selected ListItem, add it to the training
					Exercise ex = (Exercise)lstAllTrain.SelectedItems[0].Tag;
					TreeNode tn = new TreeNode(ex.name.ToString(), 2, 2);
					tn.Tag = ex;
					tvEditTp.SelectedNode.Nodes.Add(tn);

					// add exercise in training obj
					((Training)tvEditTp.SelectedNode.Tag).exercises.Add(ex);

				}// if selecete in list
				else
				{
					// no selection in list
					tabControlEditTraining.SelectedTab = tabPageEditTpExercises;

					MessageBox.Show(this, gb.GetString("selectExercise"), "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}// if selecete in list
			}// if Node.Tag ==Training
			else
			{
				MessageBox.Show(this, gb.GetString("selectTraining"), "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}// EndMethod

		// shows picture and info on exercises onClick
		private void lstAllTrain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstAllTrain.SelectedItems != null && lstAllTrain.SelectedItems.Count > 0)
			{
				// A list selection is only shown, not edited; tpCanEdit stays false so Leave
				// events cannot write into the tree's selected node.
				tpCanEdit = false;

				selectionChanged();

                Exercise ex = (Exercise)lstAllTrain.SelectedItems[0].Tag;
		
				lblETPExercise.Text    = ex.name.ToString();
				lblETPDescription.Text = ex.description.ToString();
				// Sub-items 1 and 2 hold the training and plan names, in the order loadAllTPs
				// added them.
				lblETPTraining.Text    = lstAllTrain.SelectedItems[0].SubItems[1].Text;
				lblETPtp.Text          = lstAllTrain.SelectedItems[0].SubItems[2].Text;
			}

		}// EndMethod

		/// <summary>
		/// Empties the info labels, the edit fields and both pictures before new values are shown.
		/// Keywords and the author info and website fields are not cleared here.
		/// </summary>
		private void selectionChanged()
		{
			lblETPExercise.Text="";
			lblETPDescription.Text="";
			lblETPTraining.Text="";
			lblETPtp.Text="";
				
			textBoxTPAuthor.Text = "";
			textBoxTPDuration.Text = "";
			textBoxTPName.Text = "";
			textBoxTPDescription.Text = "";
			textBoxTPTrainingName.Text = "";
			textBoxTPTrainingDescription.Text = "";
			textBoxTPExerciseDescription.Text = "";
			textBoxTPExerciseName.Text = "";
			textBoxTPExerciseReps.Text = "";

			picEditTp.Image = null;
			picEditTPExercise.Image = null;
		}

		/// <summary>
		/// Parks the three edit pages in the hidden tabControlPurgatory. Setting Parent takes a
		/// page out of tabControlEditTraining without disposing it, so it can be moved back later.
		/// </summary>
		public void clearEditTp()
		{
			// Alle tabpages aus tabControlEditTraining rausspielen
			tabPageEditTpTP.Parent = tabControlPurgatory;
			tabPageEditTpExercise.Parent = tabControlPurgatory;
			tabPageEditTpTraining.Parent = tabControlPurgatory;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PlanEdit));
			this.picEditTp = new System.Windows.Forms.PictureBox();
			this.panelTPEdit = new System.Windows.Forms.Panel();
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
			this.ilTpedit = new System.Windows.Forms.ImageList(this.components);
			this.tbEditTp = new System.Windows.Forms.ToolBar();
			this.tbTPSave = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.tbTPPublish = new System.Windows.Forms.ToolBarButton();
			this.tbTPExport = new System.Windows.Forms.ToolBarButton();
			this.tbTPSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbTPAddTraining = new System.Windows.Forms.ToolBarButton();
			this.tbTPAddExercise = new System.Windows.Forms.ToolBarButton();
			this.tbTPDeleteTP = new System.Windows.Forms.ToolBarButton();
			this.tbTPExit = new System.Windows.Forms.ToolBarButton();
			this.lstAllTrain = new System.Windows.Forms.ListView();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.tabControlEditTraining = new System.Windows.Forms.TabControl();
			this.tabPageEditTpTP = new System.Windows.Forms.TabPage();
			this.btnEditTpKeywords = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.textBoxTPAuthorInfo = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.textBoxTPAuthorWeb = new System.Windows.Forms.TextBox();
			this.label60 = new System.Windows.Forms.Label();
			this.btnEditTpClearTPPic = new System.Windows.Forms.Button();
			this.textBoxTPDescription = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.textBoxTPDuration = new System.Windows.Forms.TextBox();
			this.textBoxTPAuthor = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.textBoxTPName = new System.Windows.Forms.TextBox();
			this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
			this.lblKeywords = new System.Windows.Forms.Label();
			this.btnEditTpBrowseTPPic = new System.Windows.Forms.Button();
			this.tabPageEditTpTraining = new System.Windows.Forms.TabPage();
			this.textBoxTPTrainingDescription = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.textBoxTPTrainingName = new System.Windows.Forms.TextBox();
			this.tabPageEditTpExercise = new System.Windows.Forms.TabPage();
			this.btnEditTPBrowseExercisePic = new System.Windows.Forms.Button();
			this.picEditTPExercise = new System.Windows.Forms.PictureBox();
			this.label57 = new System.Windows.Forms.Label();
			this.btnEditTpClearExercisePic = new System.Windows.Forms.Button();
			this.textBoxTPExerciseReps = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.textBoxTPExerciseName = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.textBoxTPExerciseDescription = new System.Windows.Forms.TextBox();
			this.tabPageEditTpExercises = new System.Windows.Forms.TabPage();
			this.tabControlPurgatory = new System.Windows.Forms.TabControl();
			this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
			this.ilTreeEdit = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
			this.cmTPEdit = new System.Windows.Forms.ContextMenu();
			this.muNewTraining = new System.Windows.Forms.MenuItem();
			this.muEditTraining = new System.Windows.Forms.MenuItem();
			this.muDeleteTraining = new System.Windows.Forms.MenuItem();
			this.panelTPEdit.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabControlEditTraining.SuspendLayout();
			this.tabPageEditTpTP.SuspendLayout();
			this.tabPageEditTpTraining.SuspendLayout();
			this.tabPageEditTpExercise.SuspendLayout();
			this.SuspendLayout();
			// 
			// picEditTp
			// 
			this.picEditTp.BackColor = System.Drawing.SystemColors.HotTrack;
			this.picEditTp.Location = new System.Drawing.Point(155, 134);
			this.picEditTp.Name = "picEditTp";
			this.picEditTp.Size = new System.Drawing.Size(170, 133);
			this.picEditTp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picEditTp.TabIndex = 67;
			this.picEditTp.TabStop = false;
			// 
			// panelTPEdit
			// 
			this.panelTPEdit.Controls.Add(this.groupBox4);
			this.panelTPEdit.Controls.Add(this.tvEditTp);
			this.panelTPEdit.Controls.Add(this.tbEditTp);
			this.panelTPEdit.Controls.Add(this.lstAllTrain);
			this.panelTPEdit.Controls.Add(this.tabControlEditTraining);
			this.panelTPEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTPEdit.Name = "panelTPEdit";
			this.panelTPEdit.Size = new System.Drawing.Size(536, 422);
			this.panelTPEdit.TabIndex = 1;
			this.panelTPEdit.Visible = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.lblETPDescription);
			this.groupBox4.Controls.Add(this.lblETPExercise);
			this.groupBox4.Controls.Add(this.lblETPTraining);
			this.groupBox4.Controls.Add(this.lblETPtp);
			this.groupBox4.Controls.Add(this.label33);
			this.groupBox4.Controls.Add(this.label32);
			this.groupBox4.Controls.Add(this.label31);
			this.groupBox4.Controls.Add(this.label30);
			this.groupBox4.Location = new System.Drawing.Point(16, 312);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(304, 104);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			// 
			// lblETPDescription
			// 
			this.lblETPDescription.Location = new System.Drawing.Point(64, 64);
			this.lblETPDescription.Multiline = true;
			this.lblETPDescription.Name = "lblETPDescription";
			this.lblETPDescription.ReadOnly = true;
			this.lblETPDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.lblETPDescription.Size = new System.Drawing.Size(224, 32);
			this.lblETPDescription.TabIndex = 7;
			this.lblETPDescription.Text = "textBox1";
			// 
			// lblETPExercise
			// 
			this.lblETPExercise.Location = new System.Drawing.Point(64, 45);
			this.lblETPExercise.Name = "lblETPExercise";
			this.lblETPExercise.Size = new System.Drawing.Size(224, 16);
			this.lblETPExercise.TabIndex = 6;
			this.lblETPExercise.Text = "label2";
			// 
			// lblETPTraining
			// 
			this.lblETPTraining.Location = new System.Drawing.Point(64, 30);
			this.lblETPTraining.Name = "lblETPTraining";
			this.lblETPTraining.Size = new System.Drawing.Size(224, 16);
			this.lblETPTraining.TabIndex = 5;
			this.lblETPTraining.Text = "label2";
			// 
			// lblETPtp
			// 
			this.lblETPtp.Location = new System.Drawing.Point(64, 16);
			this.lblETPtp.Name = "lblETPtp";
			this.lblETPtp.Size = new System.Drawing.Size(224, 16);
			this.lblETPtp.TabIndex = 4;
			this.lblETPtp.Text = "label2";
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(8, 70);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(56, 16);
			this.label33.TabIndex = 3;
			this.label33.Text = "Notes:";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(8, 50);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(56, 16);
			this.label32.TabIndex = 2;
			this.label32.Text = "Exercise:";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(8, 35);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(56, 16);
			this.label31.TabIndex = 1;
			this.label31.Text = "Training:";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(8, 20);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(56, 16);
			this.label30.TabIndex = 0;
			this.label30.Text = "Plan:";
			// 
			// tvEditTp
			// 
			this.tvEditTp.AllowDrop = true;
			this.tvEditTp.ContextMenu = this.cmTPEdit;
			this.tvEditTp.ImageIndex = 0;
			this.tvEditTp.ImageList = this.ilTpedit;
			this.tvEditTp.Location = new System.Drawing.Point(8, 32);
			this.tvEditTp.Name = "tvEditTp";
			this.tvEditTp.SelectedImageIndex = 0;
			this.tvEditTp.Size = new System.Drawing.Size(320, 272);
			this.tvEditTp.TabIndex = 1;
			this.tvEditTp.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvEditTp_AfterSelect);
			this.tvEditTp.DragOver += new System.Windows.Forms.DragEventHandler(this.tvEditTp_DragOver);
			this.tvEditTp.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvEditTp_DragDrop);
			// 
			// ilTpedit
			// 
			this.ilTpedit.ImageSize = new System.Drawing.Size(16, 16);
			this.ilTpedit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTpedit.ImageStream")));
			this.ilTpedit.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tbEditTp
			// 
			this.tbEditTp.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tbTPSave,
																						this.toolBarButton1,
																						this.tbTPPublish,
																						this.tbTPExport,
																						this.tbTPSep1,
																						this.tbTPAddTraining,
																						this.tbTPAddExercise,
																						this.tbTPDeleteTP,
																						this.tbTPExit});
			this.tbEditTp.ButtonSize = new System.Drawing.Size(16, 16);
			this.tbEditTp.DropDownArrows = true;
			this.tbEditTp.ImageList = this.ilTpedit;
			this.tbEditTp.Name = "tbEditTp";
			this.tbEditTp.ShowToolTips = true;
			this.tbEditTp.Size = new System.Drawing.Size(536, 28);
			this.tbEditTp.TabIndex = 0;
			this.tbEditTp.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbEditTp_ButtonClick);
			// 
			// tbTPSave
			// 
			this.tbTPSave.ImageIndex = 0;
			this.tbTPSave.Tag = "tbTPSave";
			this.tbTPSave.ToolTipText = "Save";
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbTPPublish
			// 
			this.tbTPPublish.Enabled = false;
			this.tbTPPublish.ImageIndex = 7;
			this.tbTPPublish.Tag = "tbTPPublish";
			this.tbTPPublish.ToolTipText = "Publish";
			// 
			// tbTPExport
			// 
			this.tbTPExport.ImageIndex = 1;
			this.tbTPExport.Tag = "tbTPExport";
			this.tbTPExport.ToolTipText = "Export";
			// 
			// tbTPSep1
			// 
			this.tbTPSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbTPAddTraining
			// 
			this.tbTPAddTraining.ImageIndex = 2;
			this.tbTPAddTraining.Tag = "tbTPAddTraining";
			this.tbTPAddTraining.ToolTipText = "New Training";
			// 
			// tbTPAddExercise
			// 
			this.tbTPAddExercise.ImageIndex = 4;
			this.tbTPAddExercise.Tag = "tbTPAddExercise";
			this.tbTPAddExercise.ToolTipText = "Add Exercise";
			// 
			// tbTPDeleteTP
			// 
			this.tbTPDeleteTP.ImageIndex = 3;
			this.tbTPDeleteTP.Tag = "tbTPDeleteTP";
			this.tbTPDeleteTP.ToolTipText = "Delete Selected";
			// 
			// tbTPExit
			// 
			this.tbTPExit.ImageIndex = 5;
			this.tbTPExit.Tag = "tbTPExit";
			this.tbTPExit.ToolTipText = "Exit";
			// 
			// lstAllTrain
			// 
			this.lstAllTrain.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.lstAllTrain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.columnHeader13,
																						  this.columnHeader14,
																						  this.columnHeader15});
			this.lstAllTrain.FullRowSelect = true;
			this.lstAllTrain.GridLines = true;
			this.lstAllTrain.HideSelection = false;
			this.lstAllTrain.Location = new System.Drawing.Point(16, 328);
			this.lstAllTrain.Name = "lstAllTrain";
			this.lstAllTrain.Size = new System.Drawing.Size(304, 88);
			this.lstAllTrain.TabIndex = 8;
			this.lstAllTrain.View = System.Windows.Forms.View.Details;
			this.lstAllTrain.SelectedIndexChanged += new System.EventHandler(this.lstAllTrain_SelectedIndexChanged);
			this.lstAllTrain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstAllTrain_MouseDown);
			this.lstAllTrain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstAllTrain_MouseDown);
			this.lstAllTrain.Resize += new System.EventHandler(this.lstAllTrain_Resize);
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Exercise";
			this.columnHeader13.Width = 80;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Training";
			this.columnHeader14.Width = 80;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Trainingsplan";
			this.columnHeader15.Width = 80;
			// 
			// tabControlEditTraining
			// 
			this.tabControlEditTraining.Controls.Add(this.tabPageEditTpTP);
			this.tabControlEditTraining.Controls.Add(this.tabPageEditTpTraining);
			this.tabControlEditTraining.Controls.Add(this.tabPageEditTpExercise);
			this.tabControlEditTraining.Controls.Add(this.tabPageEditTpExercises);
			this.tabControlEditTraining.Location = new System.Drawing.Point(344, 32);
			this.tabControlEditTraining.Name = "tabControlEditTraining";
			this.tabControlEditTraining.SelectedIndex = 0;
			this.tabControlEditTraining.Size = new System.Drawing.Size(336, 344);
			this.tabControlEditTraining.TabIndex = 2;
			// 
			// tabPageEditTpTP
			// 
			this.tabPageEditTpTP.Controls.Add(this.btnEditTpKeywords);
			this.tabPageEditTpTP.Controls.Add(this.label26);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPAuthorInfo);
			this.tabPageEditTpTP.Controls.Add(this.label61);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPAuthorWeb);
			this.tabPageEditTpTP.Controls.Add(this.label60);
			this.tabPageEditTpTP.Controls.Add(this.btnEditTpClearTPPic);
			this.tabPageEditTpTP.Controls.Add(this.picEditTp);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPDescription);
			this.tabPageEditTpTP.Controls.Add(this.label56);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPDuration);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPAuthor);
			this.tabPageEditTpTP.Controls.Add(this.label50);
			this.tabPageEditTpTP.Controls.Add(this.label49);
			this.tabPageEditTpTP.Controls.Add(this.label48);
			this.tabPageEditTpTP.Controls.Add(this.label47);
			this.tabPageEditTpTP.Controls.Add(this.label46);
			this.tabPageEditTpTP.Controls.Add(this.textBoxTPName);
			this.tabPageEditTpTP.Controls.Add(this.comboBoxLanguage);
			this.tabPageEditTpTP.Controls.Add(this.lblKeywords);
			this.tabPageEditTpTP.Controls.Add(this.btnEditTpBrowseTPPic);
			this.tabPageEditTpTP.Location = new System.Drawing.Point(4, 22);
			this.tabPageEditTpTP.Name = "tabPageEditTpTP";
			this.tabPageEditTpTP.Size = new System.Drawing.Size(328, 318);
			this.tabPageEditTpTP.TabIndex = 0;
			this.tabPageEditTpTP.Text = "Training Plan";
			// 
			// btnEditTpKeywords
			// 
			this.btnEditTpKeywords.Location = new System.Drawing.Point(267, 21);
			this.btnEditTpKeywords.Name = "btnEditTpKeywords";
			this.btnEditTpKeywords.Size = new System.Drawing.Size(50, 20);
			this.btnEditTpKeywords.TabIndex = 0;
			this.btnEditTpKeywords.Text = "Edit...";
			this.btnEditTpKeywords.Click += new System.EventHandler(this.btnEditTpKeywords_Click);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(5, 24);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(56, 16);
			this.label26.TabIndex = 69;
			this.label26.Text = "Keywords:";
			// 
			// textBoxTPAuthorInfo
			// 
			this.textBoxTPAuthorInfo.Location = new System.Drawing.Point(155, 104);
			this.textBoxTPAuthorInfo.Name = "textBoxTPAuthorInfo";
			this.textBoxTPAuthorInfo.Size = new System.Drawing.Size(168, 20);
			this.textBoxTPAuthorInfo.TabIndex = 3;
			this.textBoxTPAuthorInfo.Text = "";
			this.textBoxTPAuthorInfo.Leave += new System.EventHandler(this.EditTp);
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(9, 108);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(144, 16);
			this.label61.TabIndex = 68;
			this.label61.Text = "Author Info:";
			// 
			// textBoxTPAuthorWeb
			// 
			this.textBoxTPAuthorWeb.Location = new System.Drawing.Point(155, 82);
			this.textBoxTPAuthorWeb.Name = "textBoxTPAuthorWeb";
			this.textBoxTPAuthorWeb.Size = new System.Drawing.Size(168, 20);
			this.textBoxTPAuthorWeb.TabIndex = 2;
			this.textBoxTPAuthorWeb.Text = "";
			this.textBoxTPAuthorWeb.Leave += new System.EventHandler(this.EditTp);
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(9, 86);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(144, 16);
			this.label60.TabIndex = 67;
			this.label60.Text = "Author Website:";
			// 
			// btnEditTpClearTPPic
			// 
			this.btnEditTpClearTPPic.Location = new System.Drawing.Point(253, 270);
			this.btnEditTpClearTPPic.Name = "btnEditTpClearTPPic";
			this.btnEditTpClearTPPic.Size = new System.Drawing.Size(70, 20);
			this.btnEditTpClearTPPic.TabIndex = 6;
			this.btnEditTpClearTPPic.Text = "Remove";
			this.btnEditTpClearTPPic.Click += new System.EventHandler(this.btnEditTpClearTPPic_Click);
			// 
			// textBoxTPDescription
			// 
			this.textBoxTPDescription.Location = new System.Drawing.Point(155, 44);
			this.textBoxTPDescription.Multiline = true;
			this.textBoxTPDescription.Name = "textBoxTPDescription";
			this.textBoxTPDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxTPDescription.Size = new System.Drawing.Size(168, 36);
			this.textBoxTPDescription.TabIndex = 1;
			this.textBoxTPDescription.Text = "";
			this.textBoxTPDescription.Leave += new System.EventHandler(this.EditTp);
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(9, 48);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(144, 16);
			this.label56.TabIndex = 63;
			this.label56.Text = "Description:";
			// 
			// textBoxTPDuration
			// 
			this.textBoxTPDuration.Location = new System.Drawing.Point(155, 22);
			this.textBoxTPDuration.Name = "textBoxTPDuration";
			this.textBoxTPDuration.Size = new System.Drawing.Size(104, 20);
			this.textBoxTPDuration.TabIndex = 0;
			this.textBoxTPDuration.Text = "";
			this.textBoxTPDuration.Leave += new System.EventHandler(this.EditTp);
			// 
			// textBoxTPAuthor
			// 
			this.textBoxTPAuthor.Location = new System.Drawing.Point(155, 126);
			this.textBoxTPAuthor.Name = "textBoxTPAuthor";
			this.textBoxTPAuthor.Size = new System.Drawing.Size(168, 20);
			this.textBoxTPAuthor.TabIndex = 4;
			this.textBoxTPAuthor.Text = "";
			this.textBoxTPAuthor.Leave += new System.EventHandler(this.EditTp);
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(9, 132);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(144, 16);
			this.label50.TabIndex = 50;
			this.label50.Text = "Author:";
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(9, 154);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(144, 16);
			this.label49.TabIndex = 48;
			this.label49.Text = "Language:";
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(8, 141);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(144, 16);
			this.label48.TabIndex = 46;
			this.label48.Text = "File:";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(9, 26);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(144, 16);
			this.label47.TabIndex = 44;
			this.label47.Text = "Duration (min):";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(9, 6);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(144, 16);
			this.label46.TabIndex = 43;
			this.label46.Text = "Name of Plan";
			// 
			// textBoxTPName
			// 
			this.textBoxTPName.Location = new System.Drawing.Point(155, 4);
			this.textBoxTPName.Name = "textBoxTPName";
			this.textBoxTPName.Size = new System.Drawing.Size(168, 20);
			this.textBoxTPName.TabIndex = 4;
			this.textBoxTPName.Text = "";
			this.textBoxTPName.Leave += new System.EventHandler(this.EditTp);
			// 
			// comboBoxLanguage
			// 
			this.comboBoxLanguage.Items.AddRange(new object[] {
																  "Deutsch",
																  "English"});
			this.comboBoxLanguage.Location = new System.Drawing.Point(155, 150);
			this.comboBoxLanguage.Name = "comboBoxLanguage";
			this.comboBoxLanguage.Size = new System.Drawing.Size(104, 21);
			this.comboBoxLanguage.TabIndex = 41;
			// 
			// lblKeywords
			// 
			this.lblKeywords.Location = new System.Drawing.Point(9, 42);
			this.lblKeywords.Name = "lblKeywords";
			this.lblKeywords.Size = new System.Drawing.Size(166, 82);
			this.lblKeywords.TabIndex = 5;
			// 
			// btnEditTpBrowseTPPic
			// 
			this.btnEditTpBrowseTPPic.Location = new System.Drawing.Point(253, 134);
			this.btnEditTpBrowseTPPic.Name = "btnEditTpBrowseTPPic";
			this.btnEditTpBrowseTPPic.Size = new System.Drawing.Size(70, 20);
			this.btnEditTpBrowseTPPic.TabIndex = 5;
			this.btnEditTpBrowseTPPic.Text = "Browse...";
			this.btnEditTpBrowseTPPic.Click += new System.EventHandler(this.btnEditTpBrowseTPPic_Click);
			// 
			// tabPageEditTpTraining
			// 
			this.tabPageEditTpTraining.Controls.Add(this.textBoxTPTrainingDescription);
			this.tabPageEditTpTraining.Controls.Add(this.label52);
			this.tabPageEditTpTraining.Controls.Add(this.label51);
			this.tabPageEditTpTraining.Controls.Add(this.textBoxTPTrainingName);
			this.tabPageEditTpTraining.Location = new System.Drawing.Point(4, 22);
			this.tabPageEditTpTraining.Name = "tabPageEditTpTraining";
			this.tabPageEditTpTraining.Size = new System.Drawing.Size(328, 318);
			this.tabPageEditTpTraining.TabIndex = 1;
			this.tabPageEditTpTraining.Text = "Training";
			// 
			// textBoxTPTrainingDescription
			// 
			this.textBoxTPTrainingDescription.Location = new System.Drawing.Point(185, 54);
			this.textBoxTPTrainingDescription.Multiline = true;
			this.textBoxTPTrainingDescription.Name = "textBoxTPTrainingDescription";
			this.textBoxTPTrainingDescription.Size = new System.Drawing.Size(136, 70);
			this.textBoxTPTrainingDescription.TabIndex = 3;
			this.textBoxTPTrainingDescription.Text = "";
			this.textBoxTPTrainingDescription.Leave += new System.EventHandler(this.EditTp);
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(9, 38);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(161, 16);
			this.label52.TabIndex = 50;
			this.label52.Text = "Description:";
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(9, 20);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(176, 16);
			this.label51.TabIndex = 50;
			this.label51.Text = "Name of Training";
			// 
			// textBoxTPTrainingName
			// 
			this.textBoxTPTrainingName.Location = new System.Drawing.Point(185, 18);
			this.textBoxTPTrainingName.Name = "textBoxTPTrainingName";
			this.textBoxTPTrainingName.Size = new System.Drawing.Size(136, 20);
			this.textBoxTPTrainingName.TabIndex = 4;
			this.textBoxTPTrainingName.Text = "";
			this.textBoxTPTrainingName.Leave += new System.EventHandler(this.EditTp);
			// 
			// tabPageEditTpExercise
			// 
			this.tabPageEditTpExercise.Controls.Add(this.btnEditTPBrowseExercisePic);
			this.tabPageEditTpExercise.Controls.Add(this.picEditTPExercise);
			this.tabPageEditTpExercise.Controls.Add(this.label57);
			this.tabPageEditTpExercise.Controls.Add(this.btnEditTpClearExercisePic);
			this.tabPageEditTpExercise.Controls.Add(this.textBoxTPExerciseReps);
			this.tabPageEditTpExercise.Controls.Add(this.label55);
			this.tabPageEditTpExercise.Controls.Add(this.textBoxTPExerciseName);
			this.tabPageEditTpExercise.Controls.Add(this.label53);
			this.tabPageEditTpExercise.Controls.Add(this.label54);
			this.tabPageEditTpExercise.Controls.Add(this.textBoxTPExerciseDescription);
			this.tabPageEditTpExercise.Location = new System.Drawing.Point(4, 22);
			this.tabPageEditTpExercise.Name = "tabPageEditTpExercise";
			this.tabPageEditTpExercise.Size = new System.Drawing.Size(328, 318);
			this.tabPageEditTpExercise.TabIndex = 2;
			this.tabPageEditTpExercise.Text = "Exercise";
			// 
			// btnEditTPBrowseExercisePic
			// 
			this.btnEditTPBrowseExercisePic.Location = new System.Drawing.Point(250, 155);
			this.btnEditTPBrowseExercisePic.Name = "btnEditTPBrowseExercisePic";
			this.btnEditTPBrowseExercisePic.Size = new System.Drawing.Size(70, 20);
			this.btnEditTPBrowseExercisePic.TabIndex = 5;
			this.btnEditTPBrowseExercisePic.Text = "Browse...";
			this.btnEditTPBrowseExercisePic.Click += new System.EventHandler(this.btnEditTPBrowseExercisePic_Click);
			// 
			// picEditTPExercise
			// 
			this.picEditTPExercise.BackColor = System.Drawing.SystemColors.HotTrack;
			this.picEditTPExercise.Location = new System.Drawing.Point(152, 155);
			this.picEditTPExercise.Name = "picEditTPExercise";
			this.picEditTPExercise.Size = new System.Drawing.Size(168, 133);
			this.picEditTPExercise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picEditTPExercise.TabIndex = 0;
			this.picEditTPExercise.TabStop = false;
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(8, 162);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(144, 16);
			this.label57.TabIndex = 68;
			this.label57.Text = "File:";
			// 
			// btnEditTpClearExercisePic
			// 
			this.btnEditTpClearExercisePic.Location = new System.Drawing.Point(250, 291);
			this.btnEditTpClearExercisePic.Name = "btnEditTpClearExercisePic";
			this.btnEditTpClearExercisePic.Size = new System.Drawing.Size(70, 20);
			this.btnEditTpClearExercisePic.TabIndex = 6;
			this.btnEditTpClearExercisePic.Text = "Remove";
			this.btnEditTpClearExercisePic.Click += new System.EventHandler(this.btnEditTpClearExercisePic_Click);
			// 
			// textBoxTPExerciseReps
			// 
			this.textBoxTPExerciseReps.Location = new System.Drawing.Point(152, 131);
			this.textBoxTPExerciseReps.Name = "textBoxTPExerciseReps";
			this.textBoxTPExerciseReps.Size = new System.Drawing.Size(168, 20);
			this.textBoxTPExerciseReps.TabIndex = 2;
			this.textBoxTPExerciseReps.Text = "";
			this.textBoxTPExerciseReps.Leave += new System.EventHandler(this.EditTp);
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(8, 134);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(144, 16);
			this.label55.TabIndex = 63;
			this.label55.Text = "Repetitions:";
			// 
			// textBoxTPExerciseName
			// 
			this.textBoxTPExerciseName.Location = new System.Drawing.Point(152, 13);
			this.textBoxTPExerciseName.Name = "textBoxTPExerciseName";
			this.textBoxTPExerciseName.Size = new System.Drawing.Size(168, 20);
			this.textBoxTPExerciseName.TabIndex = 0;
			this.textBoxTPExerciseName.Text = "";
			this.textBoxTPExerciseName.Leave += new System.EventHandler(this.EditTp);
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(8, 15);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(144, 16);
			this.label53.TabIndex = 44;
			this.label53.Text = "Name of Exercise";
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(8, 32);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(144, 16);
			this.label54.TabIndex = 44;
			this.label54.Text = "Description:";
			// 
			// textBoxTPExerciseDescription
			// 
			this.textBoxTPExerciseDescription.Location = new System.Drawing.Point(152, 35);
			this.textBoxTPExerciseDescription.Multiline = true;
			this.textBoxTPExerciseDescription.Name = "textBoxTPExerciseDescription";
			this.textBoxTPExerciseDescription.Size = new System.Drawing.Size(168, 70);
			this.textBoxTPExerciseDescription.TabIndex = 1;
			this.textBoxTPExerciseDescription.Text = "";
			this.textBoxTPExerciseDescription.Leave += new System.EventHandler(this.EditTp);
			// 
			// tabPageEditTpExercises
			// 
			this.tabPageEditTpExercises.Location = new System.Drawing.Point(4, 22);
			this.tabPageEditTpExercises.Name = "tabPageEditTpExercises";
			this.tabPageEditTpExercises.Size = new System.Drawing.Size(328, 318);
			this.tabPageEditTpExercises.TabIndex = 3;
			this.tabPageEditTpExercises.Text = "Exercises";
			// 
			// tabControlPurgatory
			// 
			this.tabControlPurgatory.Location = new System.Drawing.Point(592, 40);
			this.tabControlPurgatory.Name = "tabControlPurgatory";
			this.tabControlPurgatory.SelectedIndex = 0;
			this.tabControlPurgatory.Size = new System.Drawing.Size(336, 344);
			this.tabControlPurgatory.TabIndex = 21;
			// 
			// openFileDlg
			// 
			this.openFileDlg.FileName = "openFileDlg";
			// 
			// ilTreeEdit
			// 
			this.ilTreeEdit.ImageSize = new System.Drawing.Size(16, 16);
			this.ilTreeEdit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeEdit.ImageStream")));
			this.ilTreeEdit.TransparentColor = System.Drawing.Color.White;
			// 
			// saveFileDlg
			// 
			this.saveFileDlg.FileName = "saveFileDlg";
			// 
			// cmTPEdit
			// 
			this.cmTPEdit.Popup += new System.EventHandler(this.cmTPEdit_Popup);
			// 
			// muNewTraining
			// 
			this.muNewTraining.Index = -1;
			this.muNewTraining.Text = "New Training";
			// 
			// muEditTraining
			// 
			this.muEditTraining.Index = -1;
			this.muEditTraining.Text = "Edit Training";
			// 
			// muDeleteTraining
			// 
			this.muDeleteTraining.Index = -1;
			this.muDeleteTraining.Text = "Delete Training";
			// 
			// PlanEdit
			// 
			this.Controls.Add(this.tabControlPurgatory);
			this.Controls.Add(this.panelTPEdit);
			this.Name = "PlanEdit";
			this.Size = new System.Drawing.Size(536, 422);
			this.panelTPEdit.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.tabControlEditTraining.ResumeLayout(false);
			this.tabPageEditTpTP.ResumeLayout(false);
			this.tabPageEditTpTraining.ResumeLayout(false);
			this.tabPageEditTpExercise.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
