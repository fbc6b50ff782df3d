/*
 * One record in a user's statistics: its kind, dates, exercise and user hashes, a numeric value
 * and notes. It also carries dirty, deleted and published flags. Each new entry gets a fresh hash
 * and its creation time.
 */
using System;

namespace CoachLib
{
	[Serializable]
	public class StatisticsEntry
	{
		public enum EntryType {StatsEntry, GoalEntry, IntervalEntry, ImageEntry, NotesEntry}

		public EntryType Type = EntryType.StatsEntry;
		public string entryHash = IdGenerator.GenerateHash();
		public DateTime  dateadded = System.DateTime.Now;
		public DateTime dateTo = DateTime.MinValue;
		public string exercisename = "";
		public string exercisehash = "";
		public string userhash = "";
		public float value = 0;
		public string notes = "";
		public bool dirty;
		public bool deleted = false;
		public bool published = false;
		public string path = "";
	}
}
