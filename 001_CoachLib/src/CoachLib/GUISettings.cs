/*
 * Holds window and description sizes, a sync mode and the interface language.
 */
namespace CoachLib
{
	public class GUISettings
	{
		public int guiwidth = 0;
		public int guiheight = 0;
		public int descwidth = 0;
		public int descheight = 0;
		public int syncmode = -1;
		public string guilang = "";
	}
}
