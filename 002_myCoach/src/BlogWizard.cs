/*
 * Either creates a blog or checks an existing blog's login with the blog service. On success it
 * stores the login, the encoded password and the autoblog choice in the shared settings. OK has no
 * DialogResult of its own, so every failed check leaves the form open. gb must be set before OK is
 * pressed.
 */
namespace myCoach
{
	using System;
	using System.Windows.Forms;
	using CoachLib;

	/// <summary>
	/// Creates a blog on the blog service, or signs in to an existing one; on success the blog
	/// login and encoded password are stored in the user's settings.
	/// </summary>
	public class BlogWizard : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblIntro;
		private System.Windows.Forms.RadioButton rbNew;
		private System.Windows.Forms.RadioButton rbExisting;
		private System.Windows.Forms.Label lblLogin;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblPassword2;
		private System.Windows.Forms.TextBox txtLogin;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.TextBox txtPassword2;
		private System.Windows.Forms.CheckBox chkAutoblog;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public AppForm mainForm = null;
		public Globalize gb = null;

		public BlogWizard()
		{
			InitializeComponent();
		}

		private void rbNew_CheckedChanged(object sender, System.EventArgs e)
		{
			// The repeated password is only asked for a new blog.
			txtPassword2.Enabled = rbNew.Checked;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			string login = txtLogin.Text.Trim();
			// An empty password fails in both modes, but the two entries only have to match for a
			// new blog; for example "abc" then "abd" stops here.
			if (txtPassword.Text == "" || (rbNew.Checked && txtPassword.Text != txtPassword2.Text)) {
				MessageBox.Show(this, "Please enter the password twice, the same both times.", "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Both service calls get the encoded password, and only that form is stored.
			string pass = Security.Encode(txtPassword.Text);
			myCoach.myCoachBlogService.blogSrv bs = new myCoach.myCoachBlogService.blogSrv();
			if (rbNew.Checked) {
				string result = bs.CreateBlog(login, pass, gb.loadedLang.Code);
				// "" means the blog was created. "loginExists" gets its own message, and any other
				// result is shown as a name that is not allowed.
				if (result != "") {
					MessageBox.Show(this, result == "loginExists" ? "A blog with this name exists already." : "This blog name is not allowed.", "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			else if (!bs.ValidateAccess(login, pass)) {
				MessageBox.Show(this, "Wrong blog name or password.", "myCoach", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			UsersettingsManager usman = UsersettingsManager.GetInstance();
			usman.US.LoginName = login;
			usman.US.EncodedPass = pass;
			usman.US.autoblog = chkAutoblog.Checked;
			// Set last, so the modal form closes only after the settings are updated.
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.lblIntro = new System.Windows.Forms.Label();
			this.rbNew = new System.Windows.Forms.RadioButton();
			this.rbExisting = new System.Windows.Forms.RadioButton();
			this.lblLogin = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblPassword2 = new System.Windows.Forms.Label();
			this.txtLogin = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.txtPassword2 = new System.Windows.Forms.TextBox();
			this.chkAutoblog = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblIntro
			// 
			this.lblIntro.Location = new System.Drawing.Point(16, 12);
			this.lblIntro.Name = "lblIntro";
			this.lblIntro.Size = new System.Drawing.Size(336, 32);
			this.lblIntro.Text = "Publish your journal on your own sports blog.";
			// 
			// rbNew
			// 
			this.rbNew.Checked = true;
			this.rbNew.Location = new System.Drawing.Point(16, 48);
			this.rbNew.Name = "rbNew";
			this.rbNew.Size = new System.Drawing.Size(336, 20);
			this.rbNew.TabIndex = 0;
			this.rbNew.Text = "Create a new blog";
			this.rbNew.CheckedChanged += new System.EventHandler(this.rbNew_CheckedChanged);
			// 
			// rbExisting
			// 
			this.rbExisting.Location = new System.Drawing.Point(16, 70);
			this.rbExisting.Name = "rbExisting";
			this.rbExisting.Size = new System.Drawing.Size(336, 20);
			this.rbExisting.TabIndex = 1;
			this.rbExisting.Text = "Use my existing blog";
			// 
			// lblLogin
			// 
			this.lblLogin.Location = new System.Drawing.Point(16, 103);
			this.lblLogin.Name = "lblLogin";
			this.lblLogin.Size = new System.Drawing.Size(120, 20);
			this.lblLogin.Text = "Blog name:";
			// 
			// txtLogin
			// 
			this.txtLogin.Location = new System.Drawing.Point(144, 100);
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.Size = new System.Drawing.Size(208, 20);
			this.txtLogin.TabIndex = 2;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(16, 131);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(120, 20);
			this.lblPassword.Text = "Password:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(144, 128);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(208, 20);
			this.txtPassword.TabIndex = 3;
			// 
			// lblPassword2
			// 
			this.lblPassword2.Location = new System.Drawing.Point(16, 159);
			this.lblPassword2.Name = "lblPassword2";
			this.lblPassword2.Size = new System.Drawing.Size(120, 20);
			this.lblPassword2.Text = "Password again:";
			// 
			// txtPassword2
			// 
			this.txtPassword2.Location = new System.Drawing.Point(144, 156);
			this.txtPassword2.Name = "txtPassword2";
			this.txtPassword2.PasswordChar = '*';
			this.txtPassword2.Size = new System.Drawing.Size(208, 20);
			this.txtPassword2.TabIndex = 4;
			// 
			// chkAutoblog
			// 
			this.chkAutoblog.Location = new System.Drawing.Point(16, 188);
			this.chkAutoblog.Name = "chkAutoblog";
			this.chkAutoblog.Size = new System.Drawing.Size(336, 20);
			this.chkAutoblog.TabIndex = 5;
			this.chkAutoblog.Text = "Publish new entries when myCoach closes";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(196, 220);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(277, 220);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			// 
			// BlogWizard
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(368, 256);
			this.Controls.Add(this.lblIntro);
			this.Controls.Add(this.rbNew);
			this.Controls.Add(this.rbExisting);
			this.Controls.Add(this.lblLogin);
			this.Controls.Add(this.txtLogin);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword2);
			this.Controls.Add(this.txtPassword2);
			this.Controls.Add(this.chkAutoblog);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BlogWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sports blog";
			this.ResumeLayout(false);
		}
	}
}
