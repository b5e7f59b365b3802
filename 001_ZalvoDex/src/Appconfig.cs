using System.Collections.Generic;
using System.Configuration;
using System.Reflection;

namespace ZalvoDex
{
	/// <summary>
	/// The program's settings, from the appSettings of its own App.config.
	/// </summary>
	internal class Appconfig
	{
		private Dictionary<string, string> _Values = new Dictionary<string, string>();

		public void Load()
		{
			Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
			foreach (KeyValueConfigurationElement setting in config.AppSettings.Settings)
			{
				_Values[setting.Key] = setting.Value;
			}
		}

		/// <summary>
		/// A missing key gives an empty string.
		/// </summary>
		public string GetValue(string key)
		{
			string value;
			return _Values.TryGetValue(key, out value) ? value : "";
		}
	}
}
