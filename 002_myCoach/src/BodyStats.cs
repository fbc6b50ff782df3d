namespace myCoach
{
	using System.Collections.Specialized;

	/// <summary>
	/// The fixed body measures, in display order, keyed by the hash their entries carry.
	/// </summary>
	public class BodyStats
	{
		private static BodyStats _this = null;
		public ListDictionary BodyStatsColl = new ListDictionary();

		private BodyStats()
		{
			foreach (string hash in new string[] {"weight", "chest", "biceps", "forearms", "waist", "hips", "thigh", "calf"})
				BodyStatsColl.Add(hash, new BodyStatsItem(hash));
		}

		public static BodyStats GetInstance()
		{
			if (_this == null) _this = new BodyStats();
			return _this;
		}
	}

	public class BodyStatsItem
	{
		public string hash = "";

		public BodyStatsItem(string hsh)
		{
			hash = hsh;
		}

		public override string ToString()
		{
			return Globalize.GetInstance().GetString(hash);
		}
	}
}
