/*
 * Object IDs sent in bytes 4–7 of each pipe request. 0x066–0x06D select trap settings, while 0x0C9
 * and 0x0CC select device name and serial.
 */
using TrapGenLib;

namespace ZalvoDex
{
	internal enum ObjectID
	{
		OBJ_SY_CONNECT_TRAP         = 0x066,
		OBJ_SY_LOGON_TRAP           = 0x068,
		OBJ_SY_SCAN_TRAP            = 0x069,
		OBJ_SY_ROLLER_TRAP          = 0x06A,
		OBJ_SY_ERROR_TRAP           = 0x06B,
		OBJ_SY_UPDATE_TRAP          = 0x06C,
		OBJ_SY_ERRORCATEGORY        = 0x06D,

		OBJ_DV_NAME                 = 0x0C9,
		OBJ_DV_SERIALNUM            = 0x0CC,
	}
}
