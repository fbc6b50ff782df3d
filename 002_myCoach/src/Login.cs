/*
 * User picker. listUsers scans each folder under Users for a userdata.mycoach file, adds the
 * loaded settings object to the list box and keeps the file path at the same index in paths. Every
 * action on the selected user must first pass passwordFits. On OK the shared manager saves the
 * current user, then opens the chosen file. The context menu passed in is attached to the list and
 * gets this form as its Tag.
 */
namespace myCoach
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Windows.Forms;
	using CoachLib;

	/// <summary>
	/// Lists the users under Users\ and, after the password check, saves the user signed in so far
	/// and loads the chosen one into the shared UsersettingsManager. The list carries the main
	/// window's user menu (add, edit, delete).
	/// </summary>
	public class Login : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.ListBox lstUsers;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private UsersettingsManager usman = UsersettingsManager.GetInstance();
		/// <summary>
		/// File path of each list entry, at the same index as lstUsers.Items; listUsers clears and
		/// refills both together so the indexes stay aligned.
		/// </summary>
		private ArrayList paths = new ArrayList();

		public Login(ContextMenu users)
		{
			InitializeComponent();
			lstUsers.ContextMenu = users;
			users.Tag = this;
			listUsers();
		}

		private void listUsers()
		{
			lstUsers.Items.Clear();
			paths.Clear();
			string folder = Path.Combine(Application.StartupPath, "Users");
			if (Directory.Exists(folder))
				foreach (string dir in Directory.GetDirectories(folder)) {
					string file = Path.Combine(dir, "userdata.mycoach");
					if (!File.Exists(file)) continue;
					UsersettingsManager m = new UsersettingsManager();
					m.openUserSettingsXML(file);
					lstUsers.Items.Add(m.US);
					paths.Add(file);
				}
			// Preselects the first user, so passwordFits has a selection unless no user file was
			// found.
			if (lstUsers.Items.Count > 0) lstUsers.SelectedIndex = 0;
		}

		private void InitializeComponent()
		{
			this.lblUser = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lstUsers = new System.Windows.Forms.ListBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(16, 12);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(248, 20);
			this.lblUser.Text = "User:";
			// 
			// lstUsers
			// 
			this.lstUsers.Location = new System.Drawing.Point(16, 36);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(248, 108);
			this.lstUsers.TabIndex = 0;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(16, 156);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(248, 20);
			this.lblPassword.Text = "Password:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(16, 180);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(248, 20);
			this.txtPassword.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(108, 216);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(189, 216);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// Login
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(280, 254);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.lstUsers);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Login";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "myCoach login";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private bool passwordFits()
		{
			if (lstUsers.SelectedIndex < 0) return false;
			Usersettings us = (Usersettings)lstUsers.SelectedItem;
			// Compares encoded forms: the typed text goes through Usersettings.encodePass and must
			// equal the stored EncodedPassGUI.
			if (Usersettings.encodePass(txtPassword.Text) != us.EncodedPassGUI) {
				MessageBox.Show(this, "Wrong password.", "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtPassword.SelectAll();
				txtPassword.Focus();
				return false;
			}
			return true;
		}

		public void AddUser()
		{
			if (new UserWizard(new UsersettingsManager()).ShowDialog(this) == DialogResult.OK) listUsers();
		}

		// The signed-in user is edited in the shared manager, so that signing in again does not
		// save his old settings over the edit.
		public void EditUser()
		{
			if (!passwordFits()) return;
			UsersettingsManager m = usman;
			// Paths are compared as plain strings, so the shared manager is used only when the
			// stored path matches exactly.
			if ((string)paths[lstUsers.SelectedIndex] != usman.CurrentPath) {
				m = new UsersettingsManager();
				m.openUserSettingsXML((string)paths[lstUsers.SelectedIndex]);
			}
			if (new UserWizard(m).ShowDialog(this) == DialogResult.OK) listUsers();
		}

		public void DeleteUser()
		{
			if (!passwordFits() || MessageBox.Show(this, "Delete the user " + lstUsers.SelectedItem + "?", "myCoach",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			string file = (string)paths[lstUsers.SelectedIndex];
			Directory.Delete(Path.GetDirectoryName(file), true);
			if (file == usman.CurrentPath) usman.CurrentPath = "";	// nothing saves the deleted user again
			listUsers();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!passwordFits()) return;
			// Save must come before open, because open replaces the shared manager's settings with
			// the chosen user's.
			usman.saveUserSettingsXML();
			usman.openUserSettingsXML((string)paths[lstUsers.SelectedIndex]);
			DialogResult = DialogResult.OK;
		}
	}
}
