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
				lblKeywords.Text = KeywordsEntry.GetPrintable("" + tp.Keywords);
				lblKeywords.Tag = "" + tp.Keywords;
				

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
								// adds put a copy of it into the training. Because tpDescHash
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

			c.CategoriesString = "" + ((TrainingPlan)tvEditTp.Nodes[0].Tag).Keywords;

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
		private void lstAllTrain_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// The list raises ItemDrag once an item is dragged with a button held, so a plain
			// click only selects; the drag takes the selected items.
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
			for(; n != null; n = n.NextVisibleNode)
				if(n.Bounds.Contains(p))
					break;

			// While list items are selected, an exercise node under the cursor stands for its
			// training, so a drop on an exercise adds to the training that holds it. In that case
			// the node is returned without being selected.
			if (n!=null && n.Tag.GetType()==typeof(Exercise) && trainingMode && n.Parent != null)
				return n.Parent;
			
			if (n != null)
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
				Exercise ex = (Exercise)Copy(i.Tag);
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
					// The plan stores the picture as JPEG bytes; the picture box shows a copy of
					// them scaled to its size.
					tp.trainImage = CoachLib.ImageWorker.ArrayFromFilePath(openFileDlg.FileName);
					Image full = CoachLib.ImageWorker.ImageFromByteArray(tp.trainImage);
					picEditTp.Image = CoachLib.ImageWorker.ConvertImage(full, picEditTp.Width, picEditTp.Height);
					if (full != picEditTp.Image) full.Dispose();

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
					Image full = CoachLib.ImageWorker.ImageFromByteArray(ex.exerciseImage);
					picEditTPExercise.Image = CoachLib.ImageWorker.ConvertImage(full, picEditTPExercise.Width, picEditTPExercise.Height);
					if (full != picEditTPExercise.Image) full.Dispose();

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
						// it is written to the plans folder under the plan name.
						if (editmode)
						{
							coaman.TP = tp;
							// save TP
							coaman.saveXML(coaman.lastTPPath, coaman.TP);

							mainForm.plans.refreshTPList();
							// select in interface
							mainForm.selectTrainingPlan(coaman.TP);

							// show him again
							mainForm.showExercises();
						}					
						else
						{
							// save under different name; characters a file name can't hold (and the
							// backslash, a separator under Mono too) become '_', so the file stays in plans
							TrainingPlan newTP = tp;
							string filename = Application.StartupPath + "\\plans\\" + string.Join("_", newTP.name.ToString().Replace('\\', '/').Split(System.IO.Path.GetInvalidFileNameChars())) + ".mco";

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
							// a manager of its own, so the export path does not become lastTPPath
							new CoachManager().saveXML(saveFileDlg.FileName, savTP);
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
						// The deleted node's page is parked, so its fields cannot be edited afterwards.
						clearEditTp();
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
						clearEditTp();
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
					Exercise ex = (Exercise)Copy(lstAllTrain.SelectedItems[0].Tag);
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
		

	}
}
