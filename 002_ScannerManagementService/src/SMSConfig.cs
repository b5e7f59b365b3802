/*
 * Holds the service's transport, authentication, port and message-size settings and stores them as
 * XML at one fixed path under the machine-wide common application data folder. A new instance
 * starts with defaults. Load overwrites them from the file only when the file exists, so a missing
 * file leaves the defaults in place. Save writes the current values back to the same path, which
 * both methods take from AppFilePath.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace ScannerManagementService
{
    [XmlRoot("SMSConfig")]
    public class SMSConfig
    {
        /// <summary>
        /// Load copies these numbers from the file as they are, with no range checks.
        /// </summary>
        public Int64 Transporte { get; set; }
        public Int64 Authentication { get; set; }
        public Int64 PortNum { get; set; }
        public Int64 maxReceivedMessageSize { get; set; }
        public Int64 maxBufferSize { get; set; }
        
        #region FilePathInformaion
        ////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// ファイルの絶対パスで保存する先を確定する
        /// </summary>
        [XmlIgnoreAttribute()]
        protected string AppFilePath
        {
            get
            {
                string _AppFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

                // The check adds a separator only when one is missing, so joining never doubles
                // it: "C:\ProgramData" becomes "C:\ProgramData\" before the subfolder is appended.
                if (!_AppFilePath.EndsWith("\\"))
                {
                    _AppFilePath += "\\";
                }

                _AppFilePath += @"Selnevel Electronics\SMS\";
                return _AppFilePath + "SMSServiceConfig.xml";
            }
        }
        #endregion
        
        public SMSConfig()
        {
            this.Transporte = 0;
            this.Authentication = 0;
            this.PortNum = 7957;
            this.maxReceivedMessageSize = 104857600; // 100MB
            this.maxBufferSize = 104857600; // 100MB 
        }

        /// <summary>
        /// XMLファイルからデータを読み込む
        /// </summary>
        public void Load()
        {
            try
            {
                if (File.Exists(this.AppFilePath))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(SMSConfig));
                    using (FileStream fs = new FileStream(this.AppFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        XmlReaderSettings settings = new XmlReaderSettings();
                        // Prohibiting DTDs and setting no resolver stops the reader from
                        // processing document type declarations or fetching external resources
                        // while it parses the file.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        settings.XmlResolver = null;
                        XmlReader reader = XmlReader.Create(fs, settings);
                        // Deserializing creates a separate instance, so its five values are copied
                        // into this one and existing references to this object see the loaded
                        // settings.
                        SMSConfig config = (SMSConfig)serializer.Deserialize(reader);
                        this.Transporte = config.Transporte;
                        this.Authentication = config.Authentication;
                        this.PortNum = config.PortNum;
                        this.maxBufferSize = config.maxBufferSize;
                        this.maxReceivedMessageSize = config.maxReceivedMessageSize;
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// XMLにデータを保存する
        /// </summary>
        public void Save()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SMSConfig));
                // FileMode.Create overwrites any existing file. The Selnevel Electronics\SMS folder must
                // already exist, or this throws.
                FileStream fs = new FileStream(this.AppFilePath, FileMode.Create);
                // AppFilePath is protected and marked XmlIgnore, so only the five public settings
                // are written.
                serializer.Serialize(fs, this);
                fs.Close();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

    }
}
