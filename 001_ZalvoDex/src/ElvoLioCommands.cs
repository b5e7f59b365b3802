/*
 * Value types shared with the native interface: Windows locale IDs, log levels, and the Win32
 * SYSTEMTIME layout that is embedded in the output-info struct.
 */
using System.Runtime.InteropServices;

namespace ZalvoDex
{
	/// <summary>
	/// Windows locale IDs, where the low 10 bits give the primary language and the upper bits the
	/// sublanguage. That is why every English entry ends in 0x09 and every Spanish one ends in
	/// 0x0A. Every value here is at most 0x500A, so after a cast it fits the 16-bit language ID
	/// field of the output-info struct.
	/// </summary>
	public enum LCID
	{
		Arabic_SaudiArabia = 0x0401,
		Arabic_Iraq = 0x0801,
		Arabic_Egypt = 0x0C01,
		Arabic_Libya = 0x1001,
		Arabic_Algeria = 0x1401,
		Arabic_Morocco = 0x1801,
		Arabic_Tunisia = 0x1C01,
		Arabic_Oman = 0x2001,
		Arabic_Yemen = 0x2401,
		Arabic_Syria = 0x2801,
		Arabic_Jordan = 0x2C01,
		Arabic_Lebanon = 0x3001,
		Arabic_Kuwait = 0x3401,
		Arabic_UAE = 0x3801,
		Arabic_Bahrain = 0x3C01,
		Arabic_Qatar = 0x4001,
		Bulgarian = 0x0402,
		Catalan = 0x0403,
		Chinese_Taiwan = 0x0404,
		Chinese_PRC = 0x0804,
		Chinese_HongKong = 0x0C04,
		Chinese_Singapore = 0x1004,
		Czech = 0x0405,
		Danish = 0x0406,
		German_Standard = 0x0407,
		German_Swiss = 0x0807,
		German_Austrian = 0x0C07,
		German_Luxembourg = 0x1007,
		German_Liechtenstein = 0x1407,
		Greek = 0x0408,
		/// <summary>
		/// For example, 0x0409 and 0x0809 share primary language 0x09, and 0x0809 &gt;&gt; 10 gives
		/// sublanguage 2.
		/// </summary>
		English_UnitedStates = 0x0409,
		English_UnitedKingdom = 0x0809,
		English_Australian = 0x0C09,
		English_Canadian = 0x1009,
		English_NewZealand = 0x1409,
		English_Ireland = 0x1809,
		English_SouthAfrica = 0x1C09,
		English_Jamaica = 0x2009,
		English_Caribbean = 0x2409,
		English_Belize = 0x2809,
		English_Trinidad = 0x2C09,
		Spanish_TraditionalSort = 0x040A,
		Spanish_Mexican = 0x080A,
		Spanish_ModernSort = 0x0C0A,
		Spanish_Guatemala = 0x100A,
		Spanish_CostaRica = 0x140A,
		Spanish_Panama = 0x180A,
		Spanish_DominicanRepublic = 0x1C0A,
		Spanish_Venezuela = 0x200A,
		Spanish_Colombia = 0x240A,
		Spanish_Peru = 0x280A,
		Spanish_Argentina = 0x2C0A,
		Spanish_Ecuador = 0x300A,
		Spanish_Chile = 0x340A,
		Spanish_Uruguay = 0x380A,
		Spanish_Paraguay = 0x3C0A,
		Spanish_Bolivia = 0x400A,
		Spanish_ElSalvador = 0x440A,
		Spanish_Honduras = 0x480A,
		Spanish_Nicaragua = 0x4C0A,
		Spanish_PuertoRico = 0x500A,
		Finnish = 0x040B,
		French_Standard = 0x040C,
		French_Belgian = 0x080C,
		French_Canadian = 0x0C0C,
		French_Swiss = 0x100C,
		French_Luxembourg = 0x140C,
		Hebrew = 0x040D,
		Hungarian = 0x040E,
		Icelandic = 0x040F,
		Italian_Standard = 0x0410,
		Italian_Swiss = 0x0810,
		Japanese = 0x0411,
		Korean = 0x0412,
		Korean_Johab = 0x0812,
		Dutch_Standard = 0x0413,
		Dutch_Belgian = 0x0813,
		Norwegian_Bokmal = 0x0414,
		Norwegian_Nynorsk = 0x0814,
		Polish = 0x0415,
		Portuguese_Brazil = 0x0416,
		Portuguese_Portugal = 0x0816,
		Romanian = 0x0418,
		Russian = 0x0419,
		Croatian = 0x041A,
		Serbian_Latin = 0x081A,
		Serbian_Cyrillic = 0x0C1A,
		Slovak = 0x041B,
		Albanian = 0x041C,
		Swedish = 0x041D,
		Swedish_Finland = 0x081D,
		Thai = 0x041E,
		Turkish = 0x041F,
		Indonesian = 0x0421,
		Ukrainian = 0x0422,
		Belarusian = 0x0423,
		Slovenian = 0x0424,
		Estonian = 0x0425,
		Latvian = 0x0426,
		Lithuanian = 0x0427,
		Farsi = 0x0429,
		Vietnamese = 0x042A,
		Basque = 0x042D,
		Afrikaans = 0x0436,
		Faeroese = 0x0438,
	}
	/// <summary>
	/// These values are not bits, since 3 equals 1|2, so they are distinct levels that cannot be
	/// combined. 0 means no logging.
	/// </summary>
	public enum LOGTYPE
	{
		CEIINFOLOG_NONE = 0,
		CEIINFOLOG_DEBUG = 1,
		CEIINFOLOG_OPERATION = 2,
		CEIINFOLOG_ERROR = 3,
	}

	/// <summary>
	/// Sequential layout of eight 16-bit fields, 16 bytes in all, matching Win32 SYSTEMTIME, so the
	/// field order must not change.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SYSTEMTIME
	{
		public ushort wYear;
		public ushort wMonth;
		/// <summary>
		/// In the Win32 layout this counts from 0 for Sunday.
		/// </summary>
		public ushort wDayOfWeek;
		public ushort wDay;
		public ushort wHour;
		public ushort wMinute;
		public ushort wSecond;
		public ushort wMilliseconds;
	}
}
