/*
 * Calendar entries and a list type for them. Each new item gets a fresh hash and the current time
 * as both dates. ToString shows only its text.
 */
using System.Collections;
using System;
using System.Xml.Serialization;

namespace CoachLib
{
	/// <summary>
	/// XmlInclude tells XmlSerializer about CalendarItem, so items kept in this untyped ArrayList
	/// can be written and read back.
	/// </summary>
	[XmlInclude(typeof(CalendarItem))]
	public class CalendarItemList : ArrayList
	{
		public int Add(CalendarItem value)
		{
			return (base.Add (value));
		}
	}
	[Serializable]
	public class CalendarItem
	{
		public DateTime ActualDate = DateTime.Now;
		public string Text = "";
		public string TrainingHash = "";
		public DateTime StartDate = DateTime.Now;
		public int repeatDays = -1;
		public CalendarRepeatTypes repeat = CalendarRepeatTypes.Once;
		public string Hash = IdGenerator.GenerateHash();
		public string userhash = "";

		public override string ToString()
		{
			return Text.ToString();
			
		}
	}
}
