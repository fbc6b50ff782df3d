/*
 * A title paired with a link, both empty strings by default.
 */
namespace CoachLib
{
	public class LinkItem
	{
		public string Title = "";
		public string Link = "";
	}
}
