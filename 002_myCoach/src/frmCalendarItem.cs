/*
 * A dialog for one calendar entry. The constructor lists the current plan's trainings, calItem
 * loads an existing item into the controls, and OK writes the controls back into that item, or a
 * new one, stamped with the current user's hash. repeat_CheckedChanged enables only the input that
 * belongs to the chosen repeat mode.
 */
namespace myCoach
{
	using System;
	using System.Windows.Forms;
	using CoachLib;

	/// <summary>
	/// Creates or edits a calendar item of the signed-in user. Weekly items store the weekday
	/// (Monday=1 .. Sunday=7) in repeatDays, daily items the period in days.
	/// </summary>
	public class frmCalendarItem : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.TextBox txtText;
		private System.Windows.Forms.Label lblTraining;
		private System.Windows.Forms.ComboBox cmbTraining;
		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.RadioButton rdOnce;
		private System.Windows.Forms.RadioButton rdWeekly;
		private System.Windows.Forms.RadioButton rdDaily;
		private System.Windows.Forms.ComboBox cmbWeekday;
		private System.Windows.Forms.NumericUpDown numDays;
		private System.Windows.Forms.Label lblDays;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private CalendarItem item = null;

		public frmCalendarItem()
		{
			InitializeComponent();
			// Index 0 is a plain string, not a Training, so choosing it stores an empty training
			// hash.
			cmbTraining.Items.Add("(no training)");
			foreach (Training t in CoachManager.GetInstance().TP.trainings)
				cmbTraining.Items.Add(t);
			cmbTraining.SelectedIndex = 0;
			cmbWeekday.SelectedIndex = 0;
		}

		public string setDate
		{
			// DateTime.Parse uses the current culture, so the string must be in that culture's
			// date format.
			set { dtpStart.Value = DateTime.Parse(value); }
		}

		public CalendarItem calItem
		{
			get { return item; }
			set
			{
				item = value;
				txtText.Text = item.Text;
				// If no training matches the hash, the selection stays at the placeholder set in
				// the constructor.
				foreach (object o in cmbTraining.Items)
					if (o is Training && ((Training)o).hash == item.TrainingHash)
						cmbTraining.SelectedItem = o;
				dtpStart.Value = item.StartDate;
				rdWeekly.Checked = item.repeat == CalendarRepeatTypes.Weekly;
				rdDaily.Checked = item.repeat == CalendarRepeatTypes.Daily;
				// repeatDays 3 selects index 2, which is Wednesday.
				if (rdWeekly.Checked) cmbWeekday.SelectedIndex = item.repeatDays - 1;
				// The stored period must lie between 1 and 365, or NumericUpDown throws.
				if (rdDaily.Checked) numDays.Value = item.repeatDays;
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With no item loaded, a new one is created; otherwise the object the caller passed in
			// is changed in place.
			if (item == null) item = new CalendarItem();
			item.Text = txtText.Text;
			item.TrainingHash = cmbTraining.SelectedItem is Training ? ((Training)cmbTraining.SelectedItem).hash : "";
			// .Date drops the time of day.
			item.StartDate = dtpStart.Value.Date;
			item.repeat = CalendarRepeatTypes.Once;
			// Once is stored with repeatDays -1.
			item.repeatDays = -1;
			if (rdWeekly.Checked)
			{
				item.repeat = CalendarRepeatTypes.Weekly;
				// Index 4 (Friday) is stored as 5.
				item.repeatDays = cmbWeekday.SelectedIndex + 1;
			}
			if (rdDaily.Checked)
			{
				item.repeat = CalendarRepeatTypes.Daily;
				item.repeatDays = (int)numDays.Value;
			}
			item.userhash = UsersettingsManager.GetInstance().US.Hash;
			DialogResult = DialogResult.OK;
		}

		private void repeat_CheckedChanged(object sender, System.EventArgs e)
		{
			cmbWeekday.Enabled = rdWeekly.Checked;
			numDays.Enabled = rdDaily.Checked;
		}

		private void InitializeComponent()
		{
			this.lblText = new System.Windows.Forms.Label();
			this.txtText = new System.Windows.Forms.TextBox();
			this.lblTraining = new System.Windows.Forms.Label();
			this.cmbTraining = new System.Windows.Forms.ComboBox();
			this.lblStart = new System.Windows.Forms.Label();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.rdOnce = new System.Windows.Forms.RadioButton();
			this.rdWeekly = new System.Windows.Forms.RadioButton();
			this.rdDaily = new System.Windows.Forms.RadioButton();
			this.cmbWeekday = new System.Windows.Forms.ComboBox();
			this.numDays = new System.Windows.Forms.NumericUpDown();
			this.lblDays = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
			this.SuspendLayout();
			this.lblText.Location = new System.Drawing.Point(12, 15);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(80, 16);
			this.lblText.Text = "Text:";
			this.txtText.Location = new System.Drawing.Point(100, 12);
			this.txtText.Name = "txtText";
			this.txtText.Size = new System.Drawing.Size(220, 20);
			this.txtText.TabIndex = 0;
			this.lblTraining.Location = new System.Drawing.Point(12, 43);
			this.lblTraining.Name = "lblTraining";
			this.lblTraining.Size = new System.Drawing.Size(80, 16);
			this.lblTraining.Text = "Training:";
			this.cmbTraining.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTraining.Location = new System.Drawing.Point(100, 40);
			this.cmbTraining.Name = "cmbTraining";
			this.cmbTraining.Size = new System.Drawing.Size(220, 21);
			this.cmbTraining.TabIndex = 1;
			this.lblStart.Location = new System.Drawing.Point(12, 71);
			this.lblStart.Name = "lblStart";
			this.lblStart.Size = new System.Drawing.Size(80, 16);
			this.lblStart.Text = "Start date:";
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStart.Location = new System.Drawing.Point(100, 68);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(120, 20);
			this.dtpStart.TabIndex = 2;
			this.rdOnce.Checked = true;
			this.rdOnce.Location = new System.Drawing.Point(12, 100);
			this.rdOnce.Name = "rdOnce";
			this.rdOnce.Size = new System.Drawing.Size(88, 20);
			this.rdOnce.TabIndex = 3;
			this.rdOnce.Text = "Once";
			this.rdOnce.CheckedChanged += new System.EventHandler(this.repeat_CheckedChanged);
			this.rdWeekly.Location = new System.Drawing.Point(12, 126);
			this.rdWeekly.Name = "rdWeekly";
			this.rdWeekly.Size = new System.Drawing.Size(88, 20);
			this.rdWeekly.TabIndex = 4;
			this.rdWeekly.Text = "Weekly on";
			this.rdWeekly.CheckedChanged += new System.EventHandler(this.repeat_CheckedChanged);
			this.cmbWeekday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWeekday.Enabled = false;
			this.cmbWeekday.Items.AddRange(new object[] {
				"Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday"});
			this.cmbWeekday.Location = new System.Drawing.Point(100, 125);
			this.cmbWeekday.Name = "cmbWeekday";
			this.cmbWeekday.Size = new System.Drawing.Size(120, 21);
			this.cmbWeekday.TabIndex = 5;
			this.rdDaily.Location = new System.Drawing.Point(12, 152);
			this.rdDaily.Name = "rdDaily";
			this.rdDaily.Size = new System.Drawing.Size(88, 20);
			this.rdDaily.TabIndex = 6;
			this.rdDaily.Text = "Every";
			this.rdDaily.CheckedChanged += new System.EventHandler(this.repeat_CheckedChanged);
			this.numDays.Enabled = false;
			this.numDays.Location = new System.Drawing.Point(100, 152);
			this.numDays.Maximum = new decimal(365);
			this.numDays.Minimum = new decimal(1);
			this.numDays.Name = "numDays";
			this.numDays.Size = new System.Drawing.Size(60, 20);
			this.numDays.TabIndex = 7;
			this.numDays.Value = new decimal(1);
			this.lblDays.Location = new System.Drawing.Point(166, 155);
			this.lblDays.Name = "lblDays";
			this.lblDays.Size = new System.Drawing.Size(60, 16);
			this.lblDays.Text = "days";
			this.btnOK.Location = new System.Drawing.Point(164, 190);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(245, 190);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(334, 225);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.txtText);
			this.Controls.Add(this.lblTraining);
			this.Controls.Add(this.cmbTraining);
			this.Controls.Add(this.lblStart);
			this.Controls.Add(this.dtpStart);
			this.Controls.Add(this.rdOnce);
			this.Controls.Add(this.rdWeekly);
			this.Controls.Add(this.cmbWeekday);
			this.Controls.Add(this.rdDaily);
			this.Controls.Add(this.numDays);
			this.Controls.Add(this.lblDays);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCalendarItem";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Calendar item";
			((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
