// Stand-in for the maker's help library (CeiHelp), which is not available here.
// It starts the browser ($BROWSER, else xdg-open) on the topic of a tab.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace ZalvoDex
{
	public static class CeiHelp
	{
		public static void ShowHelpUsingBrowser(int index)
		{
			string topic = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "help", "topic" + index + ".html");
			string browser = Environment.GetEnvironmentVariable("BROWSER");
			Process.Start(string.IsNullOrEmpty(browser) ? "xdg-open" : browser, new Uri(topic).AbsoluteUri);
		}
	}
}
