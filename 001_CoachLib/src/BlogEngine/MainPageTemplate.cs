#region Using


#endregion

namespace BlogEngine
{
	/// <summary>
	/// Template for the main page (including an index of the recentlly posted pages).
	/// </summary>
	public class MainPageTemplate: TemplateItem
	{
		#region Constructors

		/// <summary>
		/// Initalizes a new instance of the <see cref="MainPageTemplate" /> class.
		/// </summary>
		public MainPageTemplate()
		{
			Init("MainPage");

			// Every key read by a getter below must be added here first; the empty string is what
			// a getter returns until its part is set.
			Variables.Add("%TITLE%", "");
			Variables.Add("%CSS%", "");
			Variables.Add("%HEADERIMAGEPATH%", "");
			Variables.Add("%JOURNALTITLE%", "");
			Variables.Add("%TRAININGSTITLE%", "");
			Variables.Add("%RESULTSTITLE%", "");
			Variables.Add("%PHOTOSTITLE%", "");
			Variables.Add("%NOTESTITLE%", "");
			Variables.Add("%DOWNLOADSTITLE%", "");
			Variables.Add("%INTRODUCTION%", "");
			Variables.Add("%ARTICLES%", "");
			Variables.Add("%COMMERCIAL%", "");
			Variables.Add("%OWNLINKSTITLE%", "");
			Variables.Add("%EMAILTITLE%", "");
			Variables.Add("%LINKS%", "");

			// Set links for dynamic content.

			Variables.Add("%JOURNALLINK%", "");
			// These stay empty until BlogRoot is set.
			Variables.Add("%TRAININGLINK%", "");
			Variables.Add("%PHOTOSLINK%", "");
			Variables.Add("%NOTESLINK%", "");
			Variables.Add("%DOWNLOADSLINK%", "");
			Variables.Add("%EMAILLINK%", "");
		}
		#endregion

		#region Properties

		/// <summary>
		/// Sets the location of the blogservice to get the dynamic content.
		/// </summary>
		public string BlogRoot
		{
			// The property is write-only, and setting it again replaces all six links at once.
			set
			{
				// The value should already carry a query string, because each link only appends
				// "&p=" and a one-letter page code: a root ending in "?a=b" gives "?a=b&p=j" for
				// the journal. A null root leaves only "&p=j".
				Variables["%JOURNALLINK%"] = value + "&p=j";
				Variables["%TRAININGLINK%"] = value + "&p=t";
				Variables["%PHOTOSLINK%"] = value + "&p=i";
				Variables["%NOTESLINK%"] = value + "&p=n";
				Variables["%DOWNLOADSLINK%"] = value + "&p=d";
				Variables["%EMAILLINK%"] = value + "&p=e";
			}
		}

		/// <summary>
		/// Gets or sets the title of the mainpage.
		/// </summary>
		public string Title
		{
			get { return Variables["%TITLE%"].ToString(); }
			set { Variables["%TITLE%"] = value; }
		}

		/// <summary>
		/// Gets or sets the css-file part for the mainpage.
		/// </summary>
		public string Css
		{
			get { return Variables["%CSS%"].ToString(); }
			set { Variables["%CSS%"] = value; }
		}

		/// <summary>
		/// Gets or sets the headerimagepath part to the mainpage.
		/// </summary>
		public string HeaderImagePath
		{
			get { return Variables["%HEADERIMAGEPATH%"].ToString(); }
			set { Variables["%HEADERIMAGEPATH%"] = value; }
		}

		/// <summary>
		/// Gets or sets the introduction part to the mainpage.
		/// </summary>
		public string Introduction
		{
			get { return Variables["%INTRODUCTION%"].ToString(); }
			set { Variables["%INTRODUCTION%"] = value; }
		}

		/// <summary>
		/// Gets or sets the articles part to the mainpage.
		/// </summary>
		public string Articles
		{
			get { return Variables["%ARTICLES%"].ToString(); }
			set { Variables["%ARTICLES%"] = value; }
		}

		/// <summary>
		/// Gets or sets the commerical part to the mainpage.
		/// </summary>
		public string Commercial
		{
			get { return Variables["%COMMERCIAL%"].ToString(); }
			set { Variables["%COMMERCIAL%"] = value; }
		}
	
		/// <summary>
		/// Gets or sets the links part to the mainpage.
		/// </summary>
		public string Links
		{
			get { return Variables["%LINKS%"].ToString(); }
			set { Variables["%LINKS%"] = value; }
		}
		#endregion
	}
}
