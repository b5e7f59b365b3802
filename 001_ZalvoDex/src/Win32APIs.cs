using System;
using System.Runtime.InteropServices;

namespace ZalvoDex
{
	/// <summary>
	/// user32 calls that set the sort arrows of a list view's header.
	/// </summary>
	internal static class Win32APIs
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct HDITEM
		{
			public int mask;
			public int cxy;
			public string pszText;
			public IntPtr hbm;
			public int cchTextMax;
			public int fmt;
			public IntPtr lParam;
			public int iImage;
			public int iOrder;
			public uint type;
			public IntPtr pvFilter;
			public uint state;
		}

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", EntryPoint = "SendMessageW", CharSet = CharSet.Unicode)]
		public static extern IntPtr SendMessageITEM(IntPtr hWnd, int msg, IntPtr wParam, ref HDITEM lParam);
	}
}
