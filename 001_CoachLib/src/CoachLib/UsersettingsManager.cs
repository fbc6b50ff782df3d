using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace CoachLib
{
	/// <summary>
	/// Holds the user's settings (US) and window settings (Gui), kept together in one XML file
	/// (a user's Users\&lt;name&gt;\userdata.mycoach, a blog's userdata.mycoach, or an exported .mycRes).
	/// </summary>
	public class UsersettingsManager
	{
		/// <summary>
		/// What one settings file holds. The two Hashtables of Usersettings are written as arrays
		/// and rebuilt on load.
		/// </summary>
		public class UserSettingsFile
		{
			public Usersettings US;
			public GUISettings Gui;
			public CustomStatsItem[] CustomStatItems;
			public FeedSourceItem[] FeedSources;
		}

		private static UsersettingsManager _this = null;
		private static XmlSerializer serializer = null;
		private const string DateFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss";

		public Usersettings US = new Usersettings();
		public GUISettings Gui = new GUISettings();
		/// <summary>
		/// When set, openUserSettingsXML reads into mergeUs and leaves US and Gui alone.
		/// </summary>
		public bool mergeMode = false;
		public Usersettings mergeUs = null;
		/// <summary>
		/// The file last opened; "" until then.
		/// </summary>
		public string CurrentPath = "";

		public static UsersettingsManager GetInstance()
		{
			if (_this == null)
				_this = new UsersettingsManager();
			return _this;
		}

		private static XmlSerializer Serializer
		{
			get
			{
				if (serializer == null)
				{
					XmlAttributeOverrides overrides = new XmlAttributeOverrides();
					XmlAttributes ignore = new XmlAttributes();
					ignore.XmlIgnore = true;
					overrides.Add(typeof(Usersettings), "CustomStatItems", ignore);
					overrides.Add(typeof(Usersettings), "FeedSources", ignore);
					XmlAttributes stats = new XmlAttributes();
					stats.XmlArrayItems.Add(new XmlArrayItemAttribute(typeof(StatisticsEntry)));
					overrides.Add(typeof(Usersettings), "statistics", stats);
					serializer = new XmlSerializer(typeof(UserSettingsFile), overrides);
				}
				return serializer;
			}
		}

		public void openUserSettingsXML(string path)
		{
			UserSettingsFile file;
			using (FileStream fs = File.OpenRead(path))
				file = (UserSettingsFile)Serializer.Deserialize(fs);
			Usersettings us = file.US;
			foreach (CustomStatsItem item in file.CustomStatItems)
				us.CustomStatItems[item.hash] = item;
			foreach (FeedSourceItem feed in file.FeedSources)
				us.FeedSources[feed.Hash] = feed;
			if (mergeMode)
			{
				mergeUs = us;
				return;
			}
			US = us;
			Gui = file.Gui;
			CurrentPath = path;
		}

		/// <summary>
		/// Saves to the file last opened; does nothing while there is none.
		/// </summary>
		public void saveUserSettingsXML()
		{
			if (CurrentPath != "")
				saveUserSettingsXML(CurrentPath);
		}

		public void saveUserSettingsXML(string path)
		{
			UserSettingsFile file = new UserSettingsFile();
			file.US = US;
			file.Gui = Gui;
			file.CustomStatItems = new CustomStatsItem[US.CustomStatItems.Count];
			US.CustomStatItems.Values.CopyTo(file.CustomStatItems, 0);
			file.FeedSources = new FeedSourceItem[US.FeedSources.Count];
			US.FeedSources.Values.CopyTo(file.FeedSources, 0);
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			using (FileStream fs = File.Create(path))
				Serializer.Serialize(fs, file);
		}

		public string writeDate(DateTime date)
		{
			return date.ToString(DateFormat, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Reads a date written by writeDate, else in the given culture; never throws.
		/// </summary>
		public DateTime readDate(string text, string culture)
		{
			DateTime date;
			if (DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				return date;
			try
			{
				if (DateTime.TryParse(text, new CultureInfo(culture), DateTimeStyles.None, out date))
					return date;
			}
			catch (Exception) { }
			if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				return date;
			return DateTime.MinValue;
		}
	}
}
