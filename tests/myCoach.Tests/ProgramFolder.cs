using System;
using System.IO;
using System.Windows.Forms;
using CoachLib;

namespace myCoach.Tests
{
	/// <summary>
	/// The program's own folder (Application.StartupPath) as the program finds it on a first start:
	/// the shipped lang\, empty plans\, news\ and Users\, no user signed in and no plan open.
	/// Removed again when the test ends.
	/// </summary>
	public class ProgramFolder : IDisposable
	{
		public static readonly string Root = Application.StartupPath;
		private static readonly string[] folders = { "lang", "plans", "news", "Users", "data", "commercials" };

		public ProgramFolder()
		{
			Dispose();
			foreach (string folder in folders)
				Directory.CreateDirectory(Path.Combine(Root, folder));
			foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang")))
				File.Copy(file, Path.Combine(Root, "lang", Path.GetFileName(file)));
			UsersettingsManager.GetInstance().US = new Usersettings();
			UsersettingsManager.GetInstance().Gui = new GUISettings();
			UsersettingsManager.GetInstance().CurrentPath = "";
			CoachManager.GetInstance().CreateNew();
		}

		public static string PathOf(params string[] parts)
		{
			return Path.Combine(Root, Path.Combine(parts));
		}

		public void Dispose()
		{
			foreach (string folder in folders)
				if (Directory.Exists(Path.Combine(Root, folder)))
					Directory.Delete(Path.Combine(Root, folder), true);
		}
	}
}
