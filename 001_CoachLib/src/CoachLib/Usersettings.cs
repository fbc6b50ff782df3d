/*
 * Everything stored for one user: profile and login fields, the last training plan, statistics
 * entries, custom statistics items, news feeds and calendar items. A fresh hash identifies each
 * instance, and ToString shows the name.
 */
using System;
using System.Text;
using System.Collections;
using System.Security.Cryptography;

namespace CoachLib
{
	[Serializable]
	public class Usersettings
	{
		public string Hash = IdGenerator.GenerateHash();
		public string lastTPHash = "";
		public string lastTPName = "";
		public string Name = "";
		public string Country = "";
		public string EncodedPassGUI = "";
		public string Notes = "";
		public string Email = "";
		public int Age = 0;
		public bool AllowReporting = true;
		public bool dirty = false;
		public bool deleted = false;
		public string Introduction = "";
		public string Links = "";
		public string Design = "";
		public string LoginName = "";
		public string EncodedPass = "";
		public string Keywords = "";
		public bool VIPBlog = false;
		public bool blogdeleted = false;
		public bool autoblog = false;
		// list of statistics table entries of the user
		public ArrayList statistics = new ArrayList();
		// list of custom statistics items
		public Hashtable CustomStatItems = new Hashtable();
		/// <summary>
		/// NewsManager.DownloadNews reads the Values of this table as FeedSourceItem and ignores
		/// the keys, so every value must be a FeedSourceItem.
		/// </summary>
		public Hashtable FeedSources = new Hashtable();
		/// <summary>
		/// The typed list type registers CalendarItem for XML serialization, so the calendar keeps
		/// its item type when it is written and read back.
		/// </summary>
		public CalendarItemList calendar = new CalendarItemList();

		public override string ToString() {return Name;}
	
		public static string encodePass(string rawpass)
		{
			//encode the password
			byte[] data = null;
			string newpass = "";
			data = Encoding.ASCII.GetBytes(rawpass);
			SHA1Managed HashTool = new SHA1Managed();
			HashTool.ComputeHash(data);
			foreach(byte B in data)
				newpass=newpass + B;
			return newpass;
		}
	}
}
