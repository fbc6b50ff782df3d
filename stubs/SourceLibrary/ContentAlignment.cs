// Stand-in for the SourceLibrary drawing helpers used by the SourceGrid2 grid: the text alignment of a cell.
namespace SourceLibrary.Drawing
{
	public enum ContentAlignment
	{
		MiddleLeft,
		MiddleCenter
	}
}
