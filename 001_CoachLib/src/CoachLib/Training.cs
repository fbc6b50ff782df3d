/*
 * A training with a localized name and description, a repeat interval in days, an untyped exercise
 * list and an image. The constructor creates the list and a fresh hash, and ToString shows the
 * name.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace CoachLib
{
	[Serializable]
	public class Training
	{
		public LocalizedString name = new LocalizedString();
		public int recurrenceInDays = 0;
		public ArrayList exercises = null;
		public LocalizedString description = new LocalizedString();
		public byte[] trainImage = null;
		public string hash = "";

		public Training()
		{
			exercises = new ArrayList();
			hash = IdGenerator.GenerateHash();
		}

		public override string ToString()
		{
			return name.ToString();
		}
	}
}
