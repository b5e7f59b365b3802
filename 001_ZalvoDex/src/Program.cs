using System;
using System.Windows.Forms;

namespace ZalvoDex
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
