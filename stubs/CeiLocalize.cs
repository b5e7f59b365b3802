// Stand-in for the maker's localization library (CeiLocalize), which is not available here.
// It reads the words list, gives the text of the set locale and the locale's font.
using System.Collections.Generic;
using System.IO;

namespace ZalvoDex
{
	public class CeiLocalize
	{
		public static readonly CeiLocalize Instance = new CeiLocalize();

		private int _LocaleID = (int)LCID.English_UnitedStates;

		private Dictionary<int, Dictionary<string, string>> _Words = new Dictionary<int, Dictionary<string, string>>();

		public static string FontStyle
		{
			get { return Instance._LocaleID == (int)LCID.Japanese ? "MS UI Gothic" : "Microsoft Sans Serif"; }
		}

		public static float FontSize
		{
			get { return 9F; }
		}

		/// <summary>
		/// The standard LCID of a language is its primary language with sublanguage 1.
		/// </summary>
		public static int GetStandardLCID(int lcid)
		{
			return (lcid & 0x3FF) | 0x400;
		}

		public void SetLocaleID(int lcid)
		{
			_LocaleID = lcid;
		}

		/// <summary>
		/// The words list is tab-separated: a header line, "Key" and the LCID of each column,
		/// then a line a key, with its text in each column.
		/// </summary>
		public void AddLocalizeSrc(string path)
		{
			string[] lines = File.ReadAllLines(path);
			string[] header = lines[0].Split('\t');
			for (int row = 1; row < lines.Length; row++)
			{
				string[] cells = lines[row].Split('\t');
				for (int column = 1; column < cells.Length && column < header.Length; column++)
				{
					int lcid = int.Parse(header[column]);
					if (!_Words.ContainsKey(lcid))
						_Words[lcid] = new Dictionary<string, string>();
					_Words[lcid][cells[0]] = cells[column];
				}
			}
		}

		/// <summary>
		/// The text of the set locale, else the key itself.
		/// </summary>
		public string Loc(string key)
		{
			Dictionary<string, string> words;
			string text;
			if (_Words.TryGetValue(_LocaleID, out words) && words.TryGetValue(key, out text))
				return text;
			return key;
		}
	}
}
