/*
 * Holds one advertisement's text, link, language and image, both as bytes and as a drawing image.
 * Each new instance gets a fresh hash, and ToString returns the headline.
 */
using System;

namespace CoachLib
{
	[Serializable]
	public class Commercial
	{
		public string headline = "";
		public string body = "";
		public string wwwlink = "";
		public string image = "";
		public string language = "";
		public byte[] CommercialImage = null;
		public System.Drawing.Image imgCommercialImage = null;

		public string hash = "";

		public Commercial() {hash = IdGenerator.GenerateHash();}
		public override string ToString()	{return headline;}
	}
}
