/*
 * An exercise with a localized name and description, a repetitions text, an optional image and a
 * disabled flag. Each new one gets a fresh hash, and ToString shows the name in the current
 * language.
 */
using System;
using System.Xml.Serialization;

namespace CoachLib
{
	[Serializable]
	public class Exercise
	{
		public LocalizedString description = new LocalizedString();
		public LocalizedString name = new LocalizedString();
		public string repetitions = "";
		public byte[] exerciseImage = null;
		public string hash = "";
		public bool disabled = false;
		public string tpDescHash = "";

		public Exercise() {hash = IdGenerator.GenerateHash();}
		public override string ToString() {return name.ToString();}
	}
}
