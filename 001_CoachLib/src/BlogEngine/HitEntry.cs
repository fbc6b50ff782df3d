using System;

namespace BlogEngine
{
	/// <summary>
	/// Represents an item used for statistics/hit counting.
	/// </summary>
	public class HitEntry : IComparable
	{
		public string UserLogin = "";
		public int Hits = 0;

		public HitEntry(string login, int hits)
		{
			UserLogin = login;
			Hits = hits;
		}
		/// <summary>
		/// Orders by Hits ascending only. obj must be a HitEntry, or the cast throws.
		/// </summary>
		public int CompareTo(object obj)
		{
			HitEntry he = (HitEntry)obj;
			return Hits.CompareTo(he.Hits);
		}
	}
}
