namespace myCoach
{
	using System;

	public class WebPageHandler
	{
		/// <summary>
		/// Opens the address in the browser; a failure to start one is ignored.
		/// </summary>
		public static void OpenPage(string url)
		{
			try {
				System.Diagnostics.Process.Start(url);
			} catch (Exception) {
				// Mono cannot shell-open an address; the desktop's opener (xdg-utils) does it there.
				try { System.Diagnostics.Process.Start("xdg-open", url); } catch (Exception) {}
			}
		}
	}
}
