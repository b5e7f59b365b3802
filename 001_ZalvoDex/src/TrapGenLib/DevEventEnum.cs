using System;
using System.Runtime.InteropServices;

namespace TrapGenLib
{
	// This enum identifies the type of event that occurred in the device
	[Guid("9ecd9fbb-12e5-40d7-a254-c2bc867ba65b")]
	public enum DevEventEnum
	{
		/// <summary>
		/// The GUID exposes this enum to COM, so the values must stay fixed once published.
		/// </summary>
		DEV_UNKNOW = 0,
		DEV_CONNECT = 1,
		DEV_DISCONNECT = 2,
		DEV_POWERON = 3,
		DEV_POWEROFF = 4,
		DEV_LOGON = 5,
		DEV_LOGOFF = 6,
		DEV_SCANDONE = 7,
		DEV_ROLLER = 8,
		DEV_ERROROCCUR = 9,
		DEV_UPDATEDONE = 10
	}
}
