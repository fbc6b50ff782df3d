/*
 * Lists how often a calendar item repeats: once, weekly or daily.
 */
namespace CoachLib
{
	public enum CalendarRepeatTypes
	{
		Once,
		Weekly,
		Daily
	}
}
