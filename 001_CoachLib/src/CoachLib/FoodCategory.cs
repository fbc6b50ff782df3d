/*
 * A named group of foods in an untyped list. ToString returns an empty string when the name is
 * null.
 */
using System;
using System.Collections;

namespace CoachLib
{
	[Serializable]
	public class FoodCategory  
	{
		public LocalizedString name = new LocalizedString();
		public ArrayList Foods = new ArrayList();

		public override string ToString()	{if (name != null) return name.ToString(); else return "";}
	}
}
