namespace myCoach
{
	using System;
	using System.Collections;
	using System.Configuration;
	using System.IO;
	using System.Net;
	using System.Text;
	using System.Threading;
	using System.Windows.Forms;
	using CoachLib;
	using CoachLib.WebTools;

	/// <summary>
	/// Serves the commercials of the cache folder commercials\ under the program folder. Its list.txt
	/// holds one line per commercial, "side|image|link|language|headline" ("banner|..." for the banner),
	/// with the images beside it. An empty language shows in every language.
	/// </summary>
	public class CommercialsManager
	{
		public struct statsentry
		{
			public int showed;
			public int clicked;
		}

		/// <summary>
		/// statsentry per link.
		/// </summary>
		public Hashtable stats = Hashtable.Synchronized(new Hashtable());
		private ArrayList side = new ArrayList();
		private ArrayList banner = new ArrayList();
		private int sidePos = 0;
		private int bannerPos = 0;
		private string folder = Path.Combine(Application.StartupPath, "commercials");

		public Commercial GetCommercial()
		{
			return next(side, ref sidePos);
		}

		public Commercial GetCommercialBanner()
		{
			return next(banner, ref bannerPos);
		}

		private Commercial next(ArrayList list, ref int pos)
		{
			string lang = Globalize.GetInstance().loadedLang.Code;
			Commercial c = null;
			lock (this) {
				for (int i = 0; i < list.Count && c == null; i++) {
					pos = (pos + 1) % list.Count;
					Commercial cand = (Commercial)list[pos];
					if (cand.language == "" || cand.language == lang) c = cand;
				}
			}
			if (c != null) {
				statsentry s = new statsentry();
				if (stats.ContainsKey(c.wwwlink)) s = (statsentry)stats[c.wwwlink];
				s.showed++;
				stats[c.wwwlink] = s;
			}
			return c;
		}

		private void load()
		{
			ArrayList s = new ArrayList();
			ArrayList b = new ArrayList();
			string list = Path.Combine(folder, "list.txt");
			try {
				if (File.Exists(list))
					foreach (string line in File.ReadAllLines(list)) {
						string[] f = line.Split('|');
						if (f.Length < 5) continue;
						Commercial c = new Commercial();
						c.image = Path.GetFileName(f[1]);
						c.wwwlink = f[2];
						c.language = f[3];
						c.headline = f[4];
						string img = Path.Combine(folder, c.image);
						if (c.image != "" && File.Exists(img)) {
							c.CommercialImage = File.ReadAllBytes(img);
							c.imgCommercialImage = ImageWorker.ImageFromByteArray(c.CommercialImage);
						}
						if (f[0] == "banner") b.Add(c);
						else s.Add(c);
					}
			} catch (Exception) {
			}
			lock (this) {
				side = s;
				banner = b;
			}
		}

		public void RefreshCommercialsInThread()
		{
			Thread t = new Thread(new ThreadStart(load));
			t.IsBackground = true;
			t.Start();
		}

		/// <summary>
		/// Fetches the list from app setting commercialsURL and the images it names (relative to it)
		/// into the cache, then reloads it. Nothing happens while the setting is empty.
		/// </summary>
		public void DownloadCommercial()
		{
			string url = ConfigurationManager.AppSettings["commercialsURL"];
			if (url == null || url == "") return;
			try {
				Directory.CreateDirectory(folder);
				string list = Path.Combine(folder, "list.txt");
				Downloader.DownloadFile(url, list);
				foreach (string line in File.ReadAllLines(list)) {
					string[] f = line.Split('|');
					if (f.Length >= 5 && f[1] != "")
						Downloader.DownloadFile(new Uri(new Uri(url), f[1]).AbsoluteUri, Path.Combine(folder, Path.GetFileName(f[1])));
				}
				load();
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Posts "link;showed;clicked" lines to app setting commercialsStatsURL, only when it is set and
		/// the user allows reporting.
		/// </summary>
		public void PostStats()
		{
			string url = ConfigurationManager.AppSettings["commercialsStatsURL"];
			if (url == null || url == "" || !UsersettingsManager.GetInstance().US.AllowReporting) return;
			try {
				StringBuilder sb = new StringBuilder();
				lock (stats.SyncRoot)
					foreach (DictionaryEntry d in stats) {
						statsentry s = (statsentry)d.Value;
						sb.Append(d.Key + ";" + s.showed + ";" + s.clicked + "\n");
					}
				byte[] data = Encoding.UTF8.GetBytes(sb.ToString());
				WebRequest req = WebRequest.Create(url);
				req.Method = "POST";
				req.Timeout = 5000;
				req.ContentType = "text/plain";
				using (Stream st = req.GetRequestStream())
					st.Write(data, 0, data.Length);
				req.GetResponse().Close();
				stats.Clear();
			} catch (Exception) {
			}
		}
	}
}
