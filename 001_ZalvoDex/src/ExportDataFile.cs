/*
 * Copies the scanner MIB data file, ScannerMIBData.xml in a fixed folder under the common
 * application data folder, to a path the user picks in a save dialog or to one the caller gives.
 */
namespace ZalvoDex
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    class ExportDataFile
    {
        /// <summary>
        /// ユーザデータファイル格納フォルダを取得する
        /// </summary>
        protected string UploadUserDataFolder
        {
            get
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                // Adds a separator only when the system path lacks one, so the relative folder is
                // never joined without one or with two.
                if (!path.EndsWith("\\"))
                    path += "\\";
                path += @"Selnevel Electronics\SMS\";
                return path;
            }
        }

        /// <summary>
        /// スキャナ-MIBデータファイルパス
        /// </summary>
        protected string DataPath
        {
            get { return UploadUserDataFolder + "ScannerMIBData.xml"; }
        }

        /// <summary>
        /// エクスポートを行います。
        /// </summary>
        public void Export()
        {
            string DstFilePath;

            // If the dialog is cancelled, nothing is copied.
            if (!this.GetDstFilePath(out DstFilePath))
                return;

            // Overwrite is true, so a file already at the destination is replaced.
            File.Copy(DataPath, DstFilePath, true);
        }

        /// <summary>
        /// The same copy with no dialog, to a path supplied by the caller.
        /// </summary>
        public void ExportToLogFolder(string DstFilePath)
        {
            File.Copy(DataPath, DstFilePath, true);
        }

        private bool GetDstFilePath(out string path)
        {
            bool retVal = false;
            path = "";

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = "ScannerData";
                dialog.Filter = "XML ファイル|*.xml";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    retVal = true;
                    path = dialog.FileName;
                }
            }
            return retVal;
        }
    }
}
