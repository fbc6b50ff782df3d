using System.Collections;

namespace CoachLib
{
	public class NewsSource
	{
		public string Title = "";
		public string Filename = "";
		public string Link = "";
		public string Description = "";
		public string Copyright = "";
		public string Published = "";
		public string Keywords = "";
		public bool Expanded = false;
		/// <summary>
		/// Holds NewsArticle objects in the order their items appear in the channel.
		/// </summary>
		public ArrayList Articles = new ArrayList();
	}
	public class NewsArticle
	{
		public string Title = "";
		public string Link = "";
		public string Description = "";
		public string Published = "";
		public string Author = "";
		public string GUID = "";
		public string Comments = "";
	}
}
