/*
 * Interop shapes for a native notification interface: a callback that takes an output-info struct
 * by reference, two sequential structs, and bit flags for kinds of device error.
 */
using System;
using System.Runtime.InteropServices;
using TrapGenLib;

namespace ZalvoDex
{
	public delegate int CallBack(ref CEIINFOOUTPUTINFOW lpInfo, System.IntPtr lParam);

	[StructLayout(LayoutKind.Sequential)]
	public struct CEIINFOOUTPUTINFOW
	{
		public UInt32 cbSizse;					//構造体サイズ
		public System.IntPtr hWnd;				//ウィンドウハンドル
		[MarshalAs(UnmanagedType.LPWStr)]
		public string lpszFileName;				//スキャン画像ファイル名フルパス
		public UInt16 wLangId;					//言語ID
		[MarshalAs(UnmanagedType.LPWStr)]
		public string lpszLogPath;				//ログパス
		public SYSTEMTIME tm;
		public UInt32 dwFlags;					//フラグ
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct CEIINFOREGISTERMODULEINFO
	{
		public UInt32 cbSizse;					//構造体サイズ
		public System.IntPtr hModule;			//モジュールハンドル
		/// <summary>
		/// Marshaled as a function pointer that does not keep the delegate alive, so managed code
		/// must hold a reference while native code may still call it.
		/// </summary>
		public CallBack lpfn;                   //通知コールバック関数のポインタ
		public System.IntPtr lParam;					//パラメータ
	}

	[Flags]
	public enum ErrorType : uint
	{
		HARDWAREERROR = 0x0001,
		PAPERJAM = 0x0002,
		DOUBLEFEED = 0x0004,
		OTHER = 0x0008
	}


}
