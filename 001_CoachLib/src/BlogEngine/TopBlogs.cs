/*
 * Counts hits per blog login in one instance handed out by GetInstance and ranks them. AddHit
 * updates an in-memory table keyed by login, and LoadResults and SaveResults move that table to
 * and from the text file at filepath, which must be set first, with one login!hits line per entry.
 * TopTen sorts the HitEntry values by hit count, carries the keys along, and returns at most ten
 * logins, highest first: hits a=3, b=7, c=1 give b, a, c.
 */
using System;
using System.Collections;
using System.IO;

namespace BlogEngine
{
	/// <summary>
	/// This class is used for saving/loading statistic-data.
	/// </summary>
	public class TopBlogs
	{
		private static TopBlogs _this = null;
		public string filepath = "";
		private Hashtable blogs = new Hashtable();

		
		public static TopBlogs GetInstance()
		{

			if(_this == null)  _this = new TopBlogs();
			return _this;
		}


		public void LoadResults()
		{
			// load hashtable from disk			
			if(File.Exists(filepath))
			{
				// The table is cleared only when the file exists, so a missing file keeps the
				// current counts.
				blogs.Clear();

				TextReader tr = File.OpenText(filepath);
				string data = tr.ReadToEnd();
				tr.Close();

				string[] dats = data.Replace(Environment.NewLine, "=").Split('=');
				foreach(string dat in dats)
				{
					if(dat != "")
					{
						string[] vals = dat.Split('!');
						HitEntry he = new HitEntry(vals[0], Convert.ToInt32(vals[1]));
						blogs.Add(vals[0], he);
					}
				}
			}
		}

		public void SaveResults()
		{

			// save hashtable values to disk
			TextWriter tw = File.CreateText(filepath);

			foreach(HitEntry he in blogs.Values)
				tw.WriteLine(he.UserLogin + "!" + he.Hits.ToString());

			tw.Close();

		}

		public void AddHit(string login)
		{
			if(blogs.ContainsKey(login))
			{
				HitEntry he = (HitEntry)blogs[login];
				he.Hits++;
				blogs[login] = he;
			}else
			{
				HitEntry he = new HitEntry(login, 1);
				blogs.Add(login, he);
			}
		}


		public Array TopTen()
		{
			object[] keys   = new object[blogs.Keys.Count];
			object[] values = new object[blogs.Values.Count];

			blogs.Keys.CopyTo(keys, 0);
			blogs.Values.CopyTo(values, 0);

			Array.Sort(values, keys);
			Array.Reverse(keys);
			if(keys.Length > 10) Array.Resize(ref keys, 10);

			
			return keys;
		}
	}
}
