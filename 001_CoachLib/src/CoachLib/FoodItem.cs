/*
 * A food with a localized name and a calorie count, shown by its name.
 */
using System;

namespace CoachLib
{
	[Serializable]
	public class FoodItem
	{
		public LocalizedString name = new LocalizedString();
		public int calories = 0;

		public override string ToString() {return name.ToString();}
	}
}
