using System;
using System.IO;
using System.Xml.Serialization;
using System.ServiceProcess;

namespace ZalvoDex
{
	/// <summary>
	/// Element names follow the property names, so renaming a property orphans values already saved
	/// in the file.
	/// </summary>
	[XmlRoot("SMSConfig")]
	public class SMSConfig
	{
		private enum e_AddCounterNumber
		{
			digit_1 = 0,
			digit_2 = 1,
			digit_3 = 2,
			digit_4 = 3,
			digit_5 = 4,
			digit_6 = 5
		}
		private enum e_AdddayRule
		{
			YYYYMMDD = 0,
			MMDDYY = 1,
			DDMMYY = 2,
			DAYJAN = 3
		}
		private enum e_CmpRate
		{
			L1 = 1,
			L2 = 2,
			L3 = 3,
			L4 = 4,
			L5 = 5
		}
		private enum e_Color_mode
		{
			Auto_detect = 0,
			Color = 1,
			Gray = 2,
			BW = 3
		}
		private enum e_DPI
		{
			Auto_detect = 0,
			D150 = 1,
			D200 = 2,
			D300 = 3,
			D400 = 4,
			D600 = 5
		}
		private enum e_Filetype
		{
			BMP = 0,
			JPEG = 1,
			PDF = 2,
			TIFF = 3,
			PPTX = 4
		}
		private enum e_OCR_Lang
		{
			JandE = 0,
			Japanese = 1,
			English = 2,
			Spanish = 3,
			French = 4,
			German = 5,
			Italian = 6,
			Dutch = 7,
			Portuguese = 8
		}
		private enum e_Page_size
		{
			Auto_size = 0,
			A4 = 1,
			A5 = 2,
			A6 = 3,
			B5 = 4,
			B6 = 5,
			Legal = 6,
			Letter = 7
		}
		private enum e_Save_Folder
		{
			Direct = 0,
			Pictures = 1,
			Desktop = 2,
			Document = 3,
			Temp = 4
		}
		private enum e_Scanning_side
		{
			Simplex = 0,
			Duplex = 1,
			SkipPage = 2
		}
		private enum e_booflag
		{
			disable = 0,
			enable = 1
		}

		public long Transporte { get; set; }
		public long Authentication { get; set; }
		public long PortNum { get; set; }
		public long maxReceivedMessageSize { get; set; }	// /SMS/Host/maxReceivedMessageSize
		public long maxBufferSize { get; set; }				// /SMS/Host/maxBufferSize

		/// <summary>
		/// The file sits under CommonApplicationData and is shared by all users. XmlIgnore keeps
		/// the path itself out of the file.
		/// </summary>
		[XmlIgnore]
		protected string AppFilePath
		{
			get
			{
				String localpath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
				if (!localpath.EndsWith("\\"))
				{
					localpath += "\\";
				}
				localpath += "Selnevel Electronics\\SMS\\";
				return localpath + "SMSServiceConfig.xml";
			}
		}

		public SMSConfig()
		{
			this.Transporte = 0;
			this.Authentication = 0;
			// These defaults stay in effect for any value missing from the file, because the
			// serializer builds objects through this constructor.
			this.PortNum = 7957;
			// 104857600 is 100 × 1024 × 1024, that is 100 MiB.
			this.maxReceivedMessageSize = 104857600;
			this.maxBufferSize = 104857600;
		}
		public void Load()
		{
			try
			{
				// A missing file is not an error, and the current values are kept.
				if (System.IO.File.Exists(AppFilePath))
				{
					//If file exists create a xml serializer for type of Config(as this is the type of object we are serilizing)
					XmlSerializer ser = new XmlSerializer(typeof(SMSConfig));

					//Create a fileStream that reads from the config file
					using (System.IO.FileStream file = new System.IO.FileStream(AppFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
					{
						//Use the serilizer object "de-serialize" the xml document in the FileStream createed above
						SMSConfig readConfig = (SMSConfig)ser.Deserialize(file);

						//Copy the read in values into this config
						this.Transporte = readConfig.Transporte;

						this.Authentication = readConfig.Authentication;
						this.PortNum = readConfig.PortNum;
						this.maxBufferSize = readConfig.maxBufferSize;
						this.maxReceivedMessageSize = readConfig.maxReceivedMessageSize;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void Save()
		{
			try
			{
				//Creates an object to allow the serilization to take place. We give it the object type "Config"(as this is the type of object we are serilizing)
				XmlSerializer ser = new XmlSerializer(typeof(SMSConfig));

				//FileStream allows  us to write data to a file. The constructor takes the name of the file and the mode of access
				System.IO.FileStream file;


				// Create truncates an existing file. The folder must already exist, or
				// DirectoryNotFoundException is thrown.
				file = new System.IO.FileStream(AppFilePath, FileMode.Create);



				//Use the serilizer object to serialize the passed in config object to the filestream we created above
				ser.Serialize(file, this);
				file.Close();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
