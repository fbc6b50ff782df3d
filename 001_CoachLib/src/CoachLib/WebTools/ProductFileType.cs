/*
 * Distinguishes the two kinds of product file: program or data.
 */
namespace CoachLib.WebTools
{
	public enum ProductFileType
	{
		Program,
		Data
	}
}
