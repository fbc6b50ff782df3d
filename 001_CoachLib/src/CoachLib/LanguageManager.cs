/*
 * A lazily created shared instance whose Language decides which text LocalizedString shows and
 * stores by default.
 */
namespace CoachLib
{
	public class LanguageManager
	{
		public static LanguageManager GetInstance()
		{
			if (_this == null)
				_this = new LanguageManager();
			return _this;
		}
		private static LanguageManager _this = null;
		public string Language = "";
		public LanguageManager()
		{}
	}
}
