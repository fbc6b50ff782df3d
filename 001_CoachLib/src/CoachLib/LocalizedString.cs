/*
 * Keeps one text per language code and picks the best match for display. GetLocalized and ToString
 * read entries, SetResource writes them, and Serialized flattens all entries into one string and
 * rebuilds them from it, so the whole value can be stored as plain text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace CoachLib
{
	[Serializable]
	public class localizedStringResource
	{
		public string language = "";
		public string text = "";
	}
	[Serializable]
	public class LocalizedString
	{
		private ArrayList arr = new ArrayList();
    
		/// <summary>
		/// Falls back in this order: the exact language, then an entry with an empty language, then
		/// the first entry. With no entries the result is an empty string.
		/// </summary>
		public string GetLocalized(string language)
		{
			foreach(localizedStringResource res in arr)
				if(res.language == language)
					return res.text;
			if((arr != null) & arr.Count > 0)
			{
				// default try
				foreach(localizedStringResource res in arr)
					if(res.language == "" )
						return res.text;
				return ((localizedStringResource)arr[0]).text;
			}
			return "";
		}

		public override string ToString()
		{
			LanguageManager lm = LanguageManager.GetInstance();
			return GetLocalized(lm.Language);
		}
    
		public string Serialized
		{
			get 
			{
				string ret = "";
				if(arr.Count == 0)
					return "";
				foreach(localizedStringResource res in arr)
				{
					// Example: entries (en, Run) and (de, Lauf) give "en^Run~de^Lauf~". Text must
					// not contain ~, because the setter splits on it first.
					ret += res.language + "^" + res.text + "~";
				}
				return ret;
			}
			set
			{
				arr.Clear();
				foreach(string item in value.Split('~'))
				{
					// Setting replaces every entry. Empty pieces, such as the one after the
					// trailing ~, and pieces without ^ are ignored.
					if(item != null && item.Length > 0 && item.IndexOf("^") >= 0)
					{
						// The limit of two keeps any later ^ inside the text instead of splitting
						// on it.
						string[] strs = item.Split(new char[] {'^'}, 2);
						localizedStringResource res = new localizedStringResource();
						res.language = strs[0];
						res.text = strs[1];
						arr.Add(res);
					}
				}
			}
		}
    
		public void SetResource(string text)
		{
			LanguageManager lm = LanguageManager.GetInstance();
			SetResource(lm.Language, text);
		}

		/// <summary>
		/// Updates the first entry with that language or appends a new one, so while only this
		/// method adds entries, each language appears once.
		/// </summary>
		public void SetResource(string language, string text)
		{
			localizedStringResource res = null;
			foreach(localizedStringResource r in arr)
				if(language == r.language)
				{
						res = r;
						break;
				}
			if(res != null)
				res.text = text;
			else
			{
				res = new localizedStringResource();
				res.language = language;
				res.text = text;
				arr.Add(res);
			}
		}
	}
}
