using System;
using System.Xml.Serialization;
using System.Collections;

namespace CoachLib
{
	[Serializable]
	public class TrainingPlan
	{
		// list of all trainings
		public ArrayList trainings = null;
		// description of the plan
		public LocalizedString description = new LocalizedString();
		// name of the plan
		public LocalizedString name = new LocalizedString();
		// duration of the plan in weeks
		public int duration = 0;
		// language of the plan
		public string language = "";
		public string author = "";
		public string authorWebsite = "";
		public string authorIntroduction = "";
		
		/// <summary>
		/// Starts false for a new plan.
		/// </summary>
		public bool dirty = false;

		/// <summary>
		/// Set in the constructor.
		/// </summary>
		public string hash = "";
		public string descriptiveHash = "";
		public byte[] trainImage = null;
		public string clientPath = "";
		/// <summary>
		/// Starts false.
		/// </summary>
		public bool TrainingList = false;
		public string Keywords = "";

		/// <summary>
		/// Gives every new plan an empty training list and its own hash; descriptiveHash stays
		/// empty.
		/// </summary>
		public TrainingPlan()
		{
			trainings = new ArrayList();
			hash = IdGenerator.GenerateHash();
		}
	}
}
