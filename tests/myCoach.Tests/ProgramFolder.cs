using System;
using System.IO;
using System.Reflection;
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

		/// <summary>A training of the named exercises, each of 3x10.</summary>
		public static Training NewTraining(string name, params string[] exercises)
		{
			Training t = new Training();
			t.name.SetResource(name);
			foreach (string e in exercises)
			{
				Exercise ex = new Exercise();
				ex.name.SetResource(e);
				ex.repetitions = "3x10";
				t.exercises.Add(ex);
			}
			return t;
		}

		public void Dispose()
		{
			foreach (string folder in folders)
				if (Directory.Exists(Path.Combine(Root, folder)))
					Directory.Delete(Path.Combine(Root, folder), true);
		}
	}

	/// <summary>Buttons and dialogs of the (unshown) main window, raised as the controls raise them.</summary>
	public static class Ui
	{
		private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

		public static void Click(Control button)
		{
			typeof(Control).GetMethod("OnClick", Hidden).Invoke(button, new object[] { EventArgs.Empty });
		}

		public static void Press(ToolBar bar, string tag)
		{
			foreach (ToolBarButton b in bar.Buttons)
				if ((string)b.Tag == tag)
					typeof(ToolBar).GetMethod("OnButtonClick", Hidden).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(b) });
		}

		// Answers the next modal dialog of type T (a form or the message box) once it is shown;
		// stop the returned timer where no such dialog is expected any more.
		public static Timer Answer<T>(Action<T> answer) where T : Form
		{
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate {
				foreach (Form f in Application.OpenForms)
					if (f is T && f.Modal) {
						t.Stop();
						answer((T)f);
						return;
					}
			};
			t.Start();
			return t;
		}
	}
}
