/*
 * Holds a key, hash and measurement unit; ToString returns the key, so the key shows as its text.
 */
using System.Windows.Forms;

namespace CoachLib
{
	public class CustomStatsItem
	{
		public string key = "";
		public string hash = "";
		public string measurementUnit = "";
		public CustomStatsItem(string ky,string hsh, string mU)
		{
			key=ky;
			hash=hsh;
			measurementUnit=mU;
		}
		public CustomStatsItem()
		{
		}
		public override string ToString()
		{
			return key;
		}
	}
}
