/*
 * Lists the trainings in coaman.TP in the combo and the exercises of the chosen one in the list,
 * with the selected exercise's name, description and picture in the detail panel. selectTraining
 * carries the main path: it swaps in the plan's own training by hash, stores it in coaman.TR,
 * syncs the combo, rebuilds the rows and selects the first one, whose SelectedIndexChanged fills
 * the detail panel. This class never adds items to cmbTraining, and both buttons call mainForm,
 * which the owner must set first.
 */
namespace myCoach.pages
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using CoachLib;

	/// <summary>
	/// The trainings of the current plan and the exercises of the chosen one, with the selected
	/// exercise's description and picture beside the list.
	/// </summary>
	public class Exercises : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Label lblTraining;
		public System.Windows.Forms.ComboBox cmbTraining;
		private System.Windows.Forms.Button btnResults;
		private System.Windows.Forms.Button btnEditPlan;
		public System.Windows.Forms.ListView lstTrainingItems;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colRepetitions;
		private System.Windows.Forms.Splitter splitter;
		private System.Windows.Forms.Panel panelDetail;
		private System.Windows.Forms.Label lblExercise;
		private System.Windows.Forms.PictureBox picExercise;
		private System.Windows.Forms.TextBox txtDescription;

		public AppForm mainForm = null;
		private CoachManager coaman = CoachManager.GetInstance();

		public Exercises()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.panelTop = new System.Windows.Forms.Panel();
			this.lblTraining = new System.Windows.Forms.Label();
			this.cmbTraining = new System.Windows.Forms.ComboBox();
			this.btnResults = new System.Windows.Forms.Button();
			this.btnEditPlan = new System.Windows.Forms.Button();
			this.lstTrainingItems = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colRepetitions = new System.Windows.Forms.ColumnHeader();
			this.splitter = new System.Windows.Forms.Splitter();
			this.panelDetail = new System.Windows.Forms.Panel();
			this.lblExercise = new System.Windows.Forms.Label();
			this.picExercise = new System.Windows.Forms.PictureBox();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.panelTop.SuspendLayout();
			this.panelDetail.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.lblTraining);
			this.panelTop.Controls.Add(this.cmbTraining);
			this.panelTop.Controls.Add(this.btnResults);
			this.panelTop.Controls.Add(this.btnEditPlan);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(600, 36);
			// 
			// lblTraining
			// 
			this.lblTraining.Location = new System.Drawing.Point(8, 10);
			this.lblTraining.Name = "lblTraining";
			this.lblTraining.Size = new System.Drawing.Size(64, 20);
			this.lblTraining.Text = "Training:";
			// 
			// cmbTraining
			// 
			this.cmbTraining.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTraining.Location = new System.Drawing.Point(76, 7);
			this.cmbTraining.Name = "cmbTraining";
			this.cmbTraining.Size = new System.Drawing.Size(240, 21);
			this.cmbTraining.TabIndex = 0;
			this.cmbTraining.SelectedIndexChanged += new System.EventHandler(this.cmbTraining_SelectedIndexChanged);
			// 
			// btnResults
			// 
			this.btnResults.Location = new System.Drawing.Point(328, 6);
			this.btnResults.Name = "btnResults";
			this.btnResults.Size = new System.Drawing.Size(100, 24);
			this.btnResults.TabIndex = 1;
			this.btnResults.Text = "Enter results";
			this.btnResults.Click += new System.EventHandler(this.btnResults_Click);
			// 
			// btnEditPlan
			// 
			this.btnEditPlan.Location = new System.Drawing.Point(434, 6);
			this.btnEditPlan.Name = "btnEditPlan";
			this.btnEditPlan.Size = new System.Drawing.Size(100, 24);
			this.btnEditPlan.TabIndex = 2;
			this.btnEditPlan.Text = "Edit plan";
			this.btnEditPlan.Click += new System.EventHandler(this.btnEditPlan_Click);
			// 
			// lstTrainingItems
			// 
			this.lstTrainingItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colName,
			this.colRepetitions});
			this.lstTrainingItems.Dock = System.Windows.Forms.DockStyle.Left;
			this.lstTrainingItems.FullRowSelect = true;
			this.lstTrainingItems.HideSelection = false;
			this.lstTrainingItems.MultiSelect = false;
			this.lstTrainingItems.Name = "lstTrainingItems";
			this.lstTrainingItems.Size = new System.Drawing.Size(300, 364);
			this.lstTrainingItems.TabIndex = 3;
			this.lstTrainingItems.View = System.Windows.Forms.View.Details;
			this.lstTrainingItems.SelectedIndexChanged += new System.EventHandler(this.lstTrainingItems_SelectedIndexChanged);
			// 
			// colName
			// 
			this.colName.Text = "Exercise";
			this.colName.Width = 180;
			// 
			// colRepetitions
			// 
			this.colRepetitions.Text = "Repetitions";
			this.colRepetitions.Width = 100;
			// 
			// splitter
			// 
			this.splitter.Name = "splitter";
			this.splitter.Size = new System.Drawing.Size(4, 364);
			// 
			// panelDetail
			// 
			this.panelDetail.Controls.Add(this.txtDescription);
			this.panelDetail.Controls.Add(this.picExercise);
			this.panelDetail.Controls.Add(this.lblExercise);
			this.panelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDetail.Name = "panelDetail";
			// 
			// lblExercise
			// 
			this.lblExercise.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblExercise.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblExercise.Name = "lblExercise";
			this.lblExercise.Size = new System.Drawing.Size(296, 28);
			this.lblExercise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picExercise
			// 
			this.picExercise.Dock = System.Windows.Forms.DockStyle.Top;
			this.picExercise.Name = "picExercise";
			this.picExercise.Size = new System.Drawing.Size(296, 200);
			this.picExercise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picExercise.TabStop = false;
			// 
			// txtDescription
			// 
			this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = true;
			this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.TabIndex = 4;
			// 
			// Exercises
			// 
			this.Controls.Add(this.panelDetail);
			this.Controls.Add(this.splitter);
			this.Controls.Add(this.lstTrainingItems);
			this.Controls.Add(this.panelTop);
			this.Name = "Exercises";
			this.Size = new System.Drawing.Size(600, 400);
			this.panelTop.ResumeLayout(false);
			this.panelDetail.ResumeLayout(false);
			this.panelDetail.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Width of the exercise list left of the splitter; 0 keeps the current width.
		/// </summary>
		public int SplitterPos
		{
			get { return lstTrainingItems.Width; }
			// Any value of 0 or below is ignored, so -20 leaves the width as it is.
			set { if (value > 0) lstTrainingItems.Width = value; }
		}

		/// <summary>
		/// Makes t the current training (its counterpart in the current plan when there is one, found
		/// by hash) and lists its exercises; disabled ones are grey.
		/// </summary>
		public void selectTraining(Training t)
		{
			// The last hash match wins; with no match, t itself is used even though the plan does
			// not hold it.
			foreach (Training tr in coaman.TP.trainings)
				if (tr.hash == t.hash) t = tr;
			coaman.TR = t;
			// coaman.TR is set before this line, so the SelectedIndexChanged raised here finds t
			// equal to it and does not call back in; a t missing from the combo leaves the combo's
			// selection unchanged.
			if (cmbTraining.Items.Contains(t)) cmbTraining.SelectedItem = t;
			lstTrainingItems.Items.Clear();
			foreach (Exercise ex in t.exercises) {
				ListViewItem li = new ListViewItem(ex.name.ToString());
				li.SubItems.Add(ex.repetitions);
				// The Tag keeps the Exercise so the list handler and JumpToExercise can map a row
				// back to it.
				li.Tag = ex;
				if (ex.disabled) li.ForeColor = Color.Gray;
				lstTrainingItems.Items.Add(li);
			}
			// Clears the detail panel, so a training with no exercises shows nothing of the one
			// before.
			showExercise(null);
			if (lstTrainingItems.Items.Count > 0) lstTrainingItems.Items[0].Selected = true;
		}

		/// <summary>
		/// Selects the exercise when it is in the current plan; otherwise nothing changes.
		/// </summary>
		public void JumpToExercise(Exercise ex)
		{
			if (ex == null) return;
			foreach (Training tr in coaman.TP.trainings)
				foreach (Exercise e in tr.exercises)
					if (e.hash == ex.hash) {
						// The rows are rebuilt from tr, so their Tags are the plan's objects and
						// the reference test below matches e, not ex.
						selectTraining(tr);
						foreach (ListViewItem li in lstTrainingItems.Items)
							if (li.Tag == e) {
								li.Selected = true;
								li.EnsureVisible();
							}
						return;
					}
		}

		private void showExercise(Exercise ex)
		{
			lblExercise.Text = ex == null ? "" : ex.name.ToString();
			txtDescription.Text = ex == null ? "" : ex.description.ToString();
			picExercise.Image = ex == null ? null : ImageWorker.ImageFromByteArray(ex.exerciseImage);
		}

		private void cmbTraining_SelectedIndexChanged(object sender, EventArgs e)
		{
			Training t = cmbTraining.SelectedItem as Training;
			if (t != null && t != coaman.TR) selectTraining(t);
		}

		private void lstTrainingItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing rows also fires while nothing is selected; the guard skips that, so the old
			// details stay until the new row is selected.
			if (lstTrainingItems.SelectedItems.Count == 1)
				showExercise((Exercise)lstTrainingItems.SelectedItems[0].Tag);
		}

		private void btnResults_Click(object sender, EventArgs e)
		{
			mainForm.EnterResults();
		}

		private void btnEditPlan_Click(object sender, EventArgs e)
		{
			mainForm.EditTrainingPlan();
		}
	}
}
