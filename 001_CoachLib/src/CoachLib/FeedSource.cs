/*
 * Describes a news feed the user can select. NewsManager downloads each selected feed that has a
 * URL into a file named after its Hash. The list type adds a typed Add and registers the item type
 * for XML serialization.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace CoachLib
{
	[XmlInclude(typeof(FeedSourceItem))]
	public class FeedSourceItemList : ArrayList
	{
		public int Add(FeedSourceItem value)
		{
			return (base.Add (value));
		}
	}
	[Serializable]
	public class FeedSourceItem
	{
		public override string ToString()
		{
			return Name.ToString();
		}
		public string Keywords = "";
		public string Name = "";
		public string Description = "";
		public string Url = "";
		public string filename = "";
		public string Language = "";
		public bool Selected = false;
	    public string Hash = IdGenerator.GenerateHash();
		public byte[] Logopic = null;
	}
}
