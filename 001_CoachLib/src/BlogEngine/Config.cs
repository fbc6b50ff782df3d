/*
 * Holds the root folder, settable at run time, under which BlogManager builds its designs and
 * blogs paths.
 */
namespace BlogEngine
{
	public class Config
	{
		private static string m_root = "";
		public static string ROOT {
			get { return m_root; }
			set { m_root = value; }
		}
	}
}
