/*
 * Builds one labeled field per body measure at run time, each tagged with its measure. On OK,
 * every non-blank field adds a dirty entry to the user's statistics.
 */
namespace myCoach
{
	using System;
	using System.Windows.Forms;
	using CoachLib;

	/// <summary>
	/// Enters today's body measurements: every filled field becomes one journal entry.
	/// </summary>
	public class BodyEntries : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox[] txtFields;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public BodyEntries()
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Runs each field's Validating handler. Cancel does not validate, so it still closes
			// with bad input.
			if (!this.ValidateChildren()) return;
			UsersettingsManager usman = UsersettingsManager.GetInstance();
			// Blank fields are skipped, so OK on an empty form adds nothing.
			foreach (TextBox tb in txtFields)
				if (tb.Text.Trim() != "") {
					StatisticsEntry se = new StatisticsEntry();
					se.exercisehash = ((BodyStatsItem)tb.Tag).hash;
					se.exercisename = tb.Tag.ToString();
					se.value = Convert.ToSingle(tb.Text);
					se.userhash = usman.US.Hash;
					se.dirty = true;
					usman.US.statistics.Add(se);
				}
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Rows are 28 pixels apart. With eight measures, i ends at 8 and the buttons sit at y = 12
		/// + 224 = 236.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// one label and field per body measure
			// 
			this.txtFields = new System.Windows.Forms.TextBox[BodyStats.GetInstance().BodyStatsColl.Count];
			int i = 0;
			foreach (BodyStatsItem item in BodyStats.GetInstance().BodyStatsColl.Values) {
				Label lbl = new System.Windows.Forms.Label();
				lbl.Location = new System.Drawing.Point(8, 11 + i * 28);
				lbl.Size = new System.Drawing.Size(96, 16);
				lbl.Text = item.ToString();
				TextBox tb = new System.Windows.Forms.TextBox();
				tb.Location = new System.Drawing.Point(112, 8 + i * 28);
				tb.Size = new System.Drawing.Size(80, 20);
				tb.TabIndex = i;
				tb.Tag = item;
				tb.Validating += new System.ComponentModel.CancelEventHandler(AppForm.txtMeasure_Validating);
				this.Controls.Add(lbl);
				this.Controls.Add(tb);
				this.txtFields[i++] = tb;
			}
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(36, 12 + i * 28);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = i;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.CausesValidation = false;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(117, 12 + i * 28);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = i + 1;
			this.btnCancel.Text = "Cancel";
			// 
			// BodyEntries
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(200, 44 + i * 28);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BodyEntries";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Body measurements";
			this.ResumeLayout(false);
		}
	}
}
