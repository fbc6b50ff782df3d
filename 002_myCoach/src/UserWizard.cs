/*
 * A dialog for a user's name, password, country, e-mail, age and reporting consent. The
 * constructor picks edit mode when the manager has a current path and pre-fills the fields; OK
 * validates the input, copies it into the settings, and writes the file.
 */
namespace myCoach
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using CoachLib;

	/// <summary>
	/// With no user open in its manager (the shared one unless given) it creates one: the folder
	/// Users\&lt;name&gt;\ and its settings file. Otherwise it edits that user and saves; an empty
	/// password keeps the old one.
	/// </summary>
	public class UserWizard : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblIntro;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblPassword2;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblAge;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.TextBox txtPassword2;
		private System.Windows.Forms.TextBox txtCountry;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.NumericUpDown numAge;
		private System.Windows.Forms.CheckBox chkReporting;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private UsersettingsManager usman;
		private bool editing;

		public UserWizard() : this(UsersettingsManager.GetInstance()) { }

		public UserWizard(UsersettingsManager um)
		{
			usman = um;
			InitializeComponent();
			editing = usman.CurrentPath != "";
			if (editing) {
				Text = "Preferences";
				lblIntro.Text = "Your user settings. Leave the password empty to keep it.";
				txtName.Text = usman.US.Name;
				txtCountry.Text = usman.US.Country;
				txtEmail.Text = usman.US.Email;
				// Age must lie within numAge's range of 0 to 120, or NumericUpDown throws.
				numAge.Value = usman.US.Age;
				chkReporting.Checked = usman.US.AllowReporting;
			}
		}

		private void InitializeComponent()
		{
			this.lblIntro = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblPassword2 = new System.Windows.Forms.Label();
			this.lblCountry = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblAge = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.txtPassword2 = new System.Windows.Forms.TextBox();
			this.txtCountry = new System.Windows.Forms.TextBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.numAge = new System.Windows.Forms.NumericUpDown();
			this.chkReporting = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numAge)).BeginInit();
			this.SuspendLayout();
			// 
			// lblIntro
			// 
			this.lblIntro.Location = new System.Drawing.Point(16, 12);
			this.lblIntro.Name = "lblIntro";
			this.lblIntro.Size = new System.Drawing.Size(336, 32);
			this.lblIntro.Text = "Welcome to myCoach. Please create your user.";
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(16, 55);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(120, 20);
			this.lblName.Text = "Name:";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(144, 52);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(208, 20);
			this.txtName.TabIndex = 0;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(16, 87);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(120, 20);
			this.lblPassword.Text = "Password:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(144, 84);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(208, 20);
			this.txtPassword.TabIndex = 1;
			// 
			// lblPassword2
			// 
			this.lblPassword2.Location = new System.Drawing.Point(16, 119);
			this.lblPassword2.Name = "lblPassword2";
			this.lblPassword2.Size = new System.Drawing.Size(120, 20);
			this.lblPassword2.Text = "Repeat password:";
			// 
			// txtPassword2
			// 
			this.txtPassword2.Location = new System.Drawing.Point(144, 116);
			this.txtPassword2.Name = "txtPassword2";
			this.txtPassword2.PasswordChar = '*';
			this.txtPassword2.Size = new System.Drawing.Size(208, 20);
			this.txtPassword2.TabIndex = 2;
			// 
			// lblCountry
			// 
			this.lblCountry.Location = new System.Drawing.Point(16, 151);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(120, 20);
			this.lblCountry.Text = "Country:";
			// 
			// txtCountry
			// 
			this.txtCountry.Location = new System.Drawing.Point(144, 148);
			this.txtCountry.Name = "txtCountry";
			this.txtCountry.Size = new System.Drawing.Size(208, 20);
			this.txtCountry.TabIndex = 3;
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(16, 183);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(120, 20);
			this.lblEmail.Text = "E-mail:";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(144, 180);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(208, 20);
			this.txtEmail.TabIndex = 4;
			// 
			// lblAge
			// 
			this.lblAge.Location = new System.Drawing.Point(16, 215);
			this.lblAge.Name = "lblAge";
			this.lblAge.Size = new System.Drawing.Size(120, 20);
			this.lblAge.Text = "Age:";
			// 
			// numAge
			// 
			this.numAge.Location = new System.Drawing.Point(144, 212);
			this.numAge.Maximum = new decimal(new int[] {120, 0, 0, 0});
			this.numAge.Name = "numAge";
			this.numAge.Size = new System.Drawing.Size(64, 20);
			this.numAge.TabIndex = 5;
			// 
			// chkReporting
			// 
			this.chkReporting.Checked = true;
			this.chkReporting.Location = new System.Drawing.Point(16, 244);
			this.chkReporting.Name = "chkReporting";
			this.chkReporting.Size = new System.Drawing.Size(336, 24);
			this.chkReporting.TabIndex = 6;
			this.chkReporting.Text = "Allow anonymous usage reporting";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(196, 284);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(277, 284);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			// 
			// UserWizard
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(368, 322);
			this.Controls.Add(this.lblIntro);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword2);
			this.Controls.Add(this.txtPassword2);
			this.Controls.Add(this.lblCountry);
			this.Controls.Add(this.txtCountry);
			this.Controls.Add(this.lblEmail);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.lblAge);
			this.Controls.Add(this.numAge);
			this.Controls.Add(this.chkReporting);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New user";
			((System.ComponentModel.ISupportInitialize)(this.numAge)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The trimmed name is also the folder name when a new user is created.
			string name = txtName.Text.Trim();
			if (name == "") {
				MessageBox.Show(this, "Please enter a name.", "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Two empty boxes match; in edit mode that keeps the old password, and in create mode
			// an empty string is encoded.
			if (txtPassword.Text != txtPassword2.Text) {
				MessageBox.Show(this, "The two passwords differ.", "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Create mode writes through a fresh manager, so the one passed in is left unchanged.
			UsersettingsManager m = editing ? usman : new UsersettingsManager();
			m.US.Name = name;
			m.US.Country = txtCountry.Text;
			m.US.Email = txtEmail.Text;
			m.US.Age = (int)numAge.Value;
			m.US.AllowReporting = chkReporting.Checked;
			if (!editing || txtPassword.Text != "")
				m.US.EncodedPassGUI = Usersettings.encodePass(txtPassword.Text);
			if (editing)
				m.saveUserSettingsXML();
			else {
				m.saveUserSettingsXML(Path.Combine(Application.StartupPath, "Users", name, "userdata.mycoach"));
			}
			// btnOK has no DialogResult of its own, so the dialog closes only here, after
			// validation has passed.
			DialogResult = DialogResult.OK;
		}
	}
}
