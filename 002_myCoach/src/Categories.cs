/*
 * The keywords are edited one per line. CategoriesString joins the trimmed lines with ';' and
 * splits them back, and KeywordsEntry formats the stored string for labels.
 */
namespace myCoach
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Edits the keywords of a plan, one per line. They are stored joined by ';'.
	/// </summary>
	public class Categories : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblKeywords;
		private System.Windows.Forms.TextBox txtKeywords;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Categories()
		{
			InitializeComponent();
		}

		public string CategoriesString
		{
			get
			{
				// Example: the lines " run ", "" and "bike" give "run;bike", so blank lines and
				// outer spaces are lost on the round trip.
				string s = "";
				foreach (string line in txtKeywords.Lines)
					if (line.Trim() != "")
						s += (s == "" ? "" : ";") + line.Trim();
				return s;
			}
			set { txtKeywords.Text = value.Replace(";", Environment.NewLine); }
		}

		private void InitializeComponent()
		{
			this.lblKeywords = new System.Windows.Forms.Label();
			this.txtKeywords = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblKeywords.Location = new System.Drawing.Point(12, 12);
			this.lblKeywords.Name = "lblKeywords";
			this.lblKeywords.Size = new System.Drawing.Size(260, 16);
			this.lblKeywords.Text = "Keywords (one per line):";
			this.txtKeywords.AcceptsReturn = true;
			this.txtKeywords.Location = new System.Drawing.Point(12, 32);
			this.txtKeywords.Multiline = true;
			this.txtKeywords.Name = "txtKeywords";
			this.txtKeywords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtKeywords.Size = new System.Drawing.Size(260, 150);
			this.txtKeywords.TabIndex = 0;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(116, 194);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(197, 194);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(284, 229);
			this.Controls.Add(this.lblKeywords);
			this.Controls.Add(this.txtKeywords);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Categories";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Keywords";
			this.ResumeLayout(false);
		}
	}

	/// <summary>
	/// Turns stored keywords ("a;b") into label text ("a, b").
	/// </summary>
	public class KeywordsEntry
	{
		/// <summary>
		/// Example: "run;bike" becomes "run, bike".
		/// </summary>
		public static string GetPrintable(string keywords)
		{
			return keywords.Replace(";", ", ");
		}
	}
}
