namespace ZalvoDex
{
    using System.Runtime.InteropServices;
    using System.Text;


    /// <summary>
    /// INIファイルの読み込みと書き出しを行う機能を提供します。
    /// </summary>
    internal class inifile_RW
    {
        /// <summary>
        /// DLL("kernel32.dll")の関数です。
        /// INIファイルを読み込みます。
        /// </summary>
        /// <param name="lpAppName">INIファイルのセクション名を指定します。</param>
        /// <param name="lpKeyName">INIセクションのキー名を指定します。</param>
        /// <param name="lpDefault">指定した項目がなかった場合の返り値を指定します。</param>
        /// <param name="lpReturnedString">取得した値を格納する変数を指定します。</param>
        /// <param name="nSize">lpReturnedのサイズを指定します。</param>
        /// <param name="lpFileName">INIファイルのパスを指定します。</param>
        /// <returns>取得したバイト数が返ります。</returns>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString")]
        public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        /// <summary>
        /// DLL("kernel32.dll")の関数です。
        /// INIファイルの指定した項目を返します。
        /// </summary>
        /// <param name="lpAppName">INIファイルのセクション名を指定します。</param>
        /// <param name="lpKeyName">INIセクションのキー名を指定します。</param>
        /// <param name="lpDefault">指定した項目がなかった場合の返り値を指定します。</param>
        /// <param name="lpReturnedString">取得した値を格納する変数を指定します。</param>
        /// <param name="nSize">lpReturnedのサイズを指定します。</param>
        /// <param name="lpFileName">INIファイルのパスを指定します。</param>
        /// <returns>取得したバイト数が返ります。</returns>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA", CharSet = CharSet.Ansi)]
        public static extern uint GetPrivateProfileStringByByteArray(string lpAppName, string lpKeyName, string lpDefault, byte[] lpReturnedString, uint nSize, string lpFileName);

        /// <summary>
        /// DLL("kernel32.dll")の関数です。
        /// INIファイルの指定した項目を返します。数値を返します。
        /// </summary>
        /// <param name="lpAppName">INIファイルのセクション名を指定します。</param>
        /// <param name="lpKeyName">INIセクションのキー名を指定します。</param>
        /// <param name="nDefault">指定した項目がなかった場合の返り値を指定します。</param>
        /// <param name="lpFileName">INIファイルのパスを指定します。</param>
        /// <returns>INIセクションのキー名の値が返ります。</returns>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt")]
        public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);

        /// <summary>
        /// DLL("kernel32.dll")の関数です。
        /// INIファイルを書き込みます。
        /// </summary>
        /// <param name="lpAppName">INIファイルのセクション名を指定します。</param>
        /// <param name="lpKeyName">INIセクションのキー名を指定します。</param>
        /// <param name="lpString">保存する値を指定します。</param>
        /// <param name="lpFileName">INIファイルのパスを指定します。</param>
        /// <returns>失敗した場合は0が返ります。</returns>
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileString")]
        public static extern uint WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
    }
}
