using System.Configuration;

namespace System.Configuration
{
	/// <summary>
	/// Writes a key of appSettings into the program's own .config file.
	/// </summary>
	public class AppSettingsWriter
	{
		public void SetValue(string key, string value)
		{
			Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			if (config.AppSettings.Settings[key] == null)
				config.AppSettings.Settings.Add(key, value);
			else
				config.AppSettings.Settings[key].Value = value;
			config.Save(ConfigurationSaveMode.Modified);
			ConfigurationManager.RefreshSection("appSettings");
		}
	}
}
