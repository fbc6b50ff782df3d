namespace myCoach
{
	using System;
	using System.Collections;
	using System.Configuration;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// The program's texts, read from lang\&lt;code&gt; files of KEY=value lines. A key missing from the
	/// chosen language falls back to English, then to the key itself.
	/// </summary>
	public class Globalize
	{
		public class mycLanguage
		{
			public string Code;
			public string Name;

			public mycLanguage(string code)
			{
				Code = code;
				try {
					Name = new CultureInfo(code).NativeName;
				} catch (Exception) {
					Name = code;
				}
			}

			public override string ToString() {return Name;}
		}

		private static Globalize _this = null;
		private Hashtable strings = new Hashtable();
		private Hashtable english = new Hashtable();
		public ArrayList mycLanguages = new ArrayList();
		public mycLanguage loadedLang = null;
		/// <summary>
		/// Set once the language combo is filled, so only a choice made by the user is stored.
		/// </summary>
		public bool manualset = false;
		public bool shutdownCommand = false;

		public static Globalize GetInstance()
		{
			if (_this == null)
				_this = new Globalize();
			return _this;
		}

		private Globalize()
		{
			string folder = Path.Combine(Application.StartupPath, "lang");
			if (Directory.Exists(folder))
				foreach (string file in Directory.GetFiles(folder))
					mycLanguages.Add(new mycLanguage(Path.GetFileName(file)));

			string code = ConfigurationManager.AppSettings["language"];
			if (code == null || code == "")
				code = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
			foreach (mycLanguage l in mycLanguages)
				if (l.Code == code) loadedLang = l;
			if (loadedLang == null)
				foreach (mycLanguage l in mycLanguages)
					if (l.Code == "en") loadedLang = l;
			if (loadedLang == null)
				loadedLang = new mycLanguage("en");

			read(Path.Combine(folder, "en"), english);
			read(Path.Combine(folder, loadedLang.Code), strings);
			CoachLib.LanguageManager.GetInstance().Language = loadedLang.Code;
		}

		private static void read(string path, Hashtable table)
		{
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path, Encoding.UTF8)) {
				int i = line.IndexOf('=');
				if (i > 0) table[line.Substring(0, i).Trim()] = line.Substring(i + 1);
			}
		}

		public string GetString(string key)
		{
			if (strings.ContainsKey(key)) return (string)strings[key];
			if (english.ContainsKey(key)) return (string)english[key];
			return key;
		}

		/// <summary>
		/// Stores the choice for the next start; the texts already shown stay as they are.
		/// </summary>
		public void SetLanguage(mycLanguage lang)
		{
			if (!manualset || lang == null) return;
			new AppSettingsWriter().SetValue("language", lang.Code);
			CoachLib.LanguageManager.GetInstance().Language = lang.Code;
		}
	}
}
