/*
 * Shows a settings dialog that loads scanner notification switches over a named pipe and the
 * scanner-service port, transport and authentication from a config object, lets the user edit
 * them, and writes both back on OK. The constructor fills the controls from those sources.
 * OKButton_Click reads the controls back, saves the service config, writes the notification
 * switches through a new pipe client, then restarts the scanner management service if it is
 * running. The log object gets its handle in the constructor and releases it when the form closes,
 * so every log write in between uses that handle. The maintenance tab copies service files beside
 * the driver logs around the log dialog and mirrors the log mode into the registry.
 */
namespace ZalvoDex
{
	public class MainForm : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be loaded before any GetValue call, which is why the constructor loads it right
		/// after the controls exist.
		/// </summary>
		private Appconfig _Appconfig = new Appconfig();

		private SMSConfig _ServiceConfig;

		private CeiInfoLog _Log = new CeiInfoLog();

		/// <summary>
		/// Error category for error notifications; it is read from the pipe client in the
		/// constructor, replaced only when the category dialog returns OK, and written back on OK.
		/// </summary>
		private uint ErrorType;

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Label DevNamelabel;

		private global::System.Windows.Forms.Label SerialLabel;

		private global::System.Windows.Forms.TabControl tabControl;

		private global::System.Windows.Forms.TabPage tabPage1;

		private global::System.Windows.Forms.TabPage tabPage2;

		private global::System.Windows.Forms.Button OKButton;

		private global::System.Windows.Forms.Button CancellButton;

		private global::System.Windows.Forms.Button TestButton;

		private global::System.Windows.Forms.Label LogLabel;

		private global::System.Windows.Forms.PictureBox pictureBox2;

		private global::System.Windows.Forms.Button LogButton;

		private global::System.Windows.Forms.Label LogBtnLabel;

		private global::System.Windows.Forms.Label TestLabel;

		private global::System.Windows.Forms.PictureBox pictureBox3;

		private global::System.Windows.Forms.Label TrapLabel;

		private global::System.Windows.Forms.PictureBox pictureBox4;

		private global::System.Windows.Forms.CheckBox LogonCBox;

		private global::System.Windows.Forms.CheckBox ErrorCBox;

		private global::System.Windows.Forms.CheckBox RollerCBox;

		private global::System.Windows.Forms.CheckBox ScanCBox;

		private global::System.Windows.Forms.CheckBox ConnectCBox;

		private global::System.Windows.Forms.Label TestTrapLabel;

		private global::System.Windows.Forms.Button ErrorTypeButton;

		private global::System.Windows.Forms.TabPage tabPage3;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.GroupBox groupBox2;

		private global::System.Windows.Forms.RadioButton Windows_radioButton;

		private global::System.Windows.Forms.RadioButton Basic_radioButton;

		private global::System.Windows.Forms.RadioButton None_radioButton;

		private global::System.Windows.Forms.GroupBox groupBox1;

		private global::System.Windows.Forms.Button SSL_Btn;

		private global::System.Windows.Forms.RadioButton HTTTPS_radioButton;

		private global::System.Windows.Forms.RadioButton HTTTP_radioButton;

		private NumericTextBox Port_textBox;

		private global::System.ServiceProcess.ServiceController serviceController1;

		public MainForm()
		{
			try
			{
				// Runs first because every following line sets text or state on the controls it
				// creates.
				this.InitializeComponent();
				this._Appconfig.Load();
				this._ServiceConfig = new SMSConfig();
				this._ServiceConfig.Load();
				// Creates the log handle from this module's instance handle; the log writes below
				// and in the handlers depend on it, and MainForm_FormClosed releases it.
				this._Log.CeiInfoCreateInfoHandle(this.GetHInstance());
				this._Log.CeiInfoSetThreadName("ZalvoDex");
				// The locale is set before the words list is added and before any Loc call, so the
				// captions follow the thread culture.
				int standardLCID = CeiLocalize.GetStandardLCID(global::System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
				CeiLocalize.Instance.SetLocaleID(standardLCID);
				string appDirectory = global::System.IO.Path.GetDirectoryName(global::System.Reflection.Assembly.GetExecutingAssembly().Location);
				// Ensures exactly one trailing separator, so "C:\App" and "C:\App\" both give
				// "C:\App\" plus the configured file name.
				if (!appDirectory.EndsWith("\\"))
				{
					appDirectory += "\\";
				}
				string wordsListPath = appDirectory + this._Appconfig.GetValue("WordsList");
				if (global::System.IO.File.Exists(wordsListPath))
				{
					CeiLocalize.Instance.AddLocalizeSrc(wordsListPath);
				}
				else
				{
					// A missing words list is not fatal: the message is logged and the form goes
					// on building with whatever Loc returns.
					NotLocFileException ex = new NotLocFileException();
					this._Log.CeiInfoWriteLog(ex.Message, LOGTYPE.CEIINFOLOG_NONE);
				}
				base.Font = new global::System.Drawing.Font(CeiLocalize.FontStyle, (float)CeiLocalize.FontSize);
				base.Text = CeiLocalize.Instance.Loc("Environmental settings");
				this.DevNamelabel.Text = CeiLocalize.Instance.Loc("Scanner");
				this.SerialLabel.Text = CeiLocalize.Instance.Loc("Serial Number");
				this.OKButton.Text = CeiLocalize.Instance.Loc("OK");
				this.CancellButton.Text = CeiLocalize.Instance.Loc("Cancel");
				this.tabPage1.Text = CeiLocalize.Instance.Loc("SNMP");
				this.tabPage2.Text = CeiLocalize.Instance.Loc("Maintenance");
				this.tabPage3.Text = CeiLocalize.Instance.Loc("Scanner Service");
				this.TrapLabel.Text = CeiLocalize.Instance.Loc("Notification setting");
				this.TestLabel.Text = CeiLocalize.Instance.Loc("Notification test");
				this.ScanCBox.Text = CeiLocalize.Instance.Loc("Notify when scanning is &complete");
				this.RollerCBox.Text = CeiLocalize.Instance.Loc("Notify when to &replace the roller");
				this.ErrorCBox.Text = CeiLocalize.Instance.Loc("Notify when an error &occurred");
				this.LogonCBox.Text = CeiLocalize.Instance.Loc("Notify at &logon/logoff");
				this.ErrorTypeButton.Text = CeiLocalize.Instance.Loc("&Setting...");
				this.ConnectCBox.Text = CeiLocalize.Instance.Loc("Notify when the scanner is connected/&disconnected");
				this.TestButton.Text = CeiLocalize.Instance.Loc("S&end");
				this.TestTrapLabel.Text = CeiLocalize.Instance.Loc("Send a test trap");
				this.label1.Text = CeiLocalize.Instance.Loc("&Port number:");
				this.groupBox1.Text = CeiLocalize.Instance.Loc("Protocol");
				this.HTTTP_radioButton.Text = CeiLocalize.Instance.Loc("&HTTP");
				this.HTTTPS_radioButton.Text = CeiLocalize.Instance.Loc("H&TTPS");
				this.SSL_Btn.Text = CeiLocalize.Instance.Loc("SS&L Settings...");
				this.groupBox2.Text = CeiLocalize.Instance.Loc("Authentication");
				this.None_radioButton.Text = CeiLocalize.Instance.Loc("&None");
				this.Basic_radioButton.Text = CeiLocalize.Instance.Loc("&Basic authentication");
				this.Windows_radioButton.Text = CeiLocalize.Instance.Loc("&Windows authentication");
				this.LogLabel.Text = CeiLocalize.Instance.Loc("Log settings");
				this.LogBtnLabel.Text = CeiLocalize.Instance.Loc("Set logs and collect log data. Do the operations according to instructions from the administrator or support staff.");
				this.LogButton.Text = CeiLocalize.Instance.Loc("&Setting...");
				// Tabs were added as SNMP, Scanner Service, Maintenance, so index 1 is the Scanner
				// Service tab. An empty value or "0" removes it and any other integer keeps it. A
				// non-integer makes int.Parse throw into the catch below.
				string value = this._Appconfig.GetValue("SupportScannerServices");
				if (value.Length == 0)
				{
					this.tabControl.TabPages.RemoveAt(1);
				}
				else if (int.Parse(value) == 0)
				{
					this.tabControl.TabPages.RemoveAt(1);
				}
				MIBConnectClient mibconnectClient = new MIBConnectClient();
				mibconnectClient.PipeName = this._Appconfig.GetValue("PipeName_Trap");
				// Read fills in the scanner name, the serial number, the five notification
				// switches and the error category that the following lines copy into the controls.
				mibconnectClient.Read();
				this.DevNamelabel.Text = CeiLocalize.Instance.Loc("Scanner") + " : " + mibconnectClient.ScannerName;
				this.SerialLabel.Text = CeiLocalize.Instance.Loc("Serial Number") + " : " + mibconnectClient.SerialNum;
				this.LogonCBox.Checked = mibconnectClient.EnableLogonTrap;
				this.ConnectCBox.Checked = mibconnectClient.EnableConnectTrap;
				this.ScanCBox.Checked = mibconnectClient.EnableScanTrap;
				this.ErrorCBox.Checked = mibconnectClient.EnableErrorTrap;
				this.RollerCBox.Checked = mibconnectClient.EnableRollerTrap;
				this.ErrorType = mibconnectClient.ErrorCategory;
				// Matches ErrorCBox_CheckStateChanged, so the category button starts enabled only
				// when error notification is on.
				if (!this.ErrorCBox.Checked)
				{
					this.ErrorTypeButton.Enabled = false;
				}
				else
				{
					this.ErrorTypeButton.Enabled = true;
				}
				this.Port_textBox.Text = this._ServiceConfig.PortNum.ToString();
				// Only 1 selects HTTPS; any other stored value shows HTTP, and OK then saves it as
				// 0.
				if (this._ServiceConfig.Transporte == 1L)
				{
					this.HTTTPS_radioButton.Checked = true;
				}
				else
				{
					this.HTTTP_radioButton.Checked = true;
				}
				// 1 maps to Basic, 2 to Windows and any other value to None. OKButton_Click
				// applies the reverse mapping, so an unknown stored value such as 5 is saved as 0
				// after OK.
				if (this._ServiceConfig.Authentication == 1L)
				{
					this.Basic_radioButton.Checked = true;
				}
				else if (this._ServiceConfig.Authentication == 2L)
				{
					this.Windows_radioButton.Checked = true;
				}
				else
				{
					this.None_radioButton.Checked = true;
				}
			}
			catch (global::System.Exception ex2)
			{
				this._Log.CeiInfoWriteLog(ex2.Message, LOGTYPE.CEIINFOLOG_NONE);
				global::System.Windows.Forms.MessageBox.Show(ex2.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
				// The settings were not all read, so OK would write the defaults over them.
				this.OKButton.Enabled = false;
			}
		}

		/// <summary>
		/// Saves in a fixed order: service config, then notification switches, then a service
		/// restart. A failure in either write skips the rest and keeps the form open with the
		/// message. A restart failure is only logged, and the form still closes.
		/// </summary>
		private void OKButton_Click(object sender, global::System.EventArgs e)
		{
			try
			{
				// Port_textBox allows at most five characters, so parsing cannot overflow a long;
				// only the empty case needs its own message.
				if (this.Port_textBox.Text.Length == 0)
				{
					throw new global::System.Exception(CeiLocalize.Instance.Loc("No port number has been set. Set a port number."));
				}
				// AllowThousands lets a value typed with group separators parse, e.g. "8,080"
				// becomes 8080 under a culture whose group separator is a comma.
				this._ServiceConfig.PortNum = long.Parse(this.Port_textBox.Text, global::System.Globalization.NumberStyles.Integer | global::System.Globalization.NumberStyles.AllowThousands);
				if (this.HTTTPS_radioButton.Checked)
				{
					this._ServiceConfig.Transporte = 1L;
				}
				else
				{
					this._ServiceConfig.Transporte = 0L;
				}
				if (this.Basic_radioButton.Checked)
				{
					this._ServiceConfig.Authentication = 1L;
				}
				else if (this.Windows_radioButton.Checked)
				{
					this._ServiceConfig.Authentication = 2L;
				}
				else
				{
					this._ServiceConfig.Authentication = 0L;
				}
				this._ServiceConfig.Save();
				// A fresh client carries only the pipe name and the edited values; the scanner
				// name and serial number are not set here.
				new MIBConnectClient
				{
					PipeName = this._Appconfig.GetValue("PipeName_Trap"),
					EnableConnectTrap = this.ConnectCBox.Checked,
					EnableLogonTrap = this.LogonCBox.Checked,
					EnableScanTrap = this.ScanCBox.Checked,
					EnableErrorTrap = this.ErrorCBox.Checked,
					EnableRollerTrap = this.RollerCBox.Checked,
					ErrorCategory = this.ErrorType
				}.Write();
				try
				{
					// Status throws if the service is not installed, and WaitForStatus throws on
					// timeout. Both land in the inner catch, which logs and lets the form close
					// anyway. A stopped service is left stopped.
					using (global::System.ServiceProcess.ServiceController serviceController = new global::System.ServiceProcess.ServiceController("ScannerManagementService"))
					if (serviceController.Status == global::System.ServiceProcess.ServiceControllerStatus.Running)
					{
						// One 60000 ms budget covers the stop and the start together: if stopping
						// takes 15000 ms, the start wait gets the remaining 45000 ms. If the stop
						// wait runs out, it throws before Start is called.
						int num = 60000;
						int tickCount = global::System.Environment.TickCount;
						global::System.TimeSpan timeout = global::System.TimeSpan.FromMilliseconds((double)num);
						serviceController.Stop();
						serviceController.WaitForStatus(global::System.ServiceProcess.ServiceControllerStatus.Stopped, timeout);
						int tickCount2 = global::System.Environment.TickCount;
						timeout = global::System.TimeSpan.FromMilliseconds((double)(num - (tickCount2 - tickCount)));
						serviceController.Start();
						serviceController.WaitForStatus(global::System.ServiceProcess.ServiceControllerStatus.Running, timeout);
					}
				}
				catch (global::System.Exception ex)
				{
					this._Log.CeiInfoWriteLog(ex.Message, LOGTYPE.CEIINFOLOG_NONE);
				}
				base.Close();
			}
			catch (global::System.Exception ex2)
			{
				this._Log.CeiInfoWriteLog(ex2.Message, LOGTYPE.CEIINFOLOG_NONE);
				global::System.Windows.Forms.MessageBox.Show(ex2.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Only closes; nothing entered in the form is saved.
		/// </summary>
		private void CancelButton_Click(object sender, global::System.EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Sends one device event trap with an unknown event as a test. On failure the real error
		/// is logged, but the user sees the agent-connection message instead.
		/// </summary>
		private void button3_Click(object sender, global::System.EventArgs e)
		{
			try
			{
				global::TrapGenLib.DeviceEventTrap deviceEventTrap = new global::TrapGenLib.TrapGenerator().CreateDeviceEventTrap();
				deviceEventTrap.DeviceEvent = global::TrapGenLib.DevEventEnum.DEV_UNKNOW;
				deviceEventTrap.Send();
				global::System.Windows.Forms.MessageBox.Show(CeiLocalize.Instance.Loc("Sent successfully.") + " " + CeiLocalize.Instance.Loc("Check if the trap has been sent correctly.") + "\n\n" + CeiLocalize.Instance.Loc("If no SNMP trap can be received, check the SNMP service setting and the firewall setting."), CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			catch (global::System.Exception ex)
			{
				this._Log.CeiInfoWriteLog(ex.Message, LOGTYPE.CEIINFOLOG_NONE);
				global::System.Windows.Forms.MessageBox.Show(new AgentConnectionException().Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		private void ExButton_Click(object sender, global::System.EventArgs e)
		{
			try
			{
				new ExportDataFile().Export();
			}
			catch (global::System.Exception ex)
			{
				this._Log.CeiInfoWriteLog(ex.Message, LOGTYPE.CEIINFOLOG_NONE);
				global::System.Windows.Forms.MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Copies the service files into the driver log folder before showing the log dialog and
		/// deletes those copies after the dialog call returns. It then mirrors the log mode from
		/// logsetting.ini into the registry value writelog.
		/// </summary>
		private void LogButton_Click(object sender, global::System.EventArgs e)
		{
			global::System.Collections.Generic.List<string> list = null;
			try
			{
				list = this.CopyServiceSettingandLog();
				global::System.Globalization.CultureInfo currentCulture = global::System.Threading.Thread.CurrentThread.CurrentCulture;
				this._Log.CeiInfoShowDialog(this.GetHInstance(), base.Handle, (ushort)currentCulture.LCID);
				foreach (string copiedFile in list)
				{
					global::System.IO.File.Delete(copiedFile);
				}
				string folderPath = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.CommonApplicationData);
				if (!folderPath.EndsWith("\\"))
				{
					folderPath += "\\";
				}
				folderPath += "Selnevel Electronics\\Scanner drivers\\log\\logsetting.ini";
				// A missing file or key yields the default 10. Only a Mode of exactly 100 writes
				// 1; every other value, including the default, writes 0.
				uint privateProfileInt = inifile_RW.GetPrivateProfileInt("Log", "Mode", 10, folderPath);
				// CreateSubKey opens the key or creates it. Writing under LocalMachine needs
				// rights the process may lack, and the resulting exception goes to the catch
				// below.
				using (global::Microsoft.Win32.RegistryKey registryKey = global::Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Selnevel Electronics Inc.\\SMS"))
				if (registryKey != null)
				{
					if (privateProfileInt == 100U)
					{
						registryKey.SetValue("writelog", 1);
					}
					else
					{
						registryKey.SetValue("writelog", 0);
					}
				}
			}
			catch (global::System.Exception ex)
			{
				this._Log.CeiInfoWriteLog(ex.Message, LOGTYPE.CEIINFOLOG_NONE);
				global::System.Windows.Forms.MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Returns the instance handle of the executing assembly's first module; it is passed to
		/// the log both when creating its handle and when showing its dialog.
		/// </summary>
		public global::System.IntPtr GetHInstance()
		{
			return global::System.Runtime.InteropServices.Marshal.GetHINSTANCE(global::System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0]);
		}

		private void MainForm_FormClosed(object sender, global::System.Windows.Forms.FormClosedEventArgs e)
		{
			this._Log.CeiInfoReleaseInfoHandle();
		}

		/// <summary>
		/// Cancel stops the default context-help mode. The help page is chosen by the selected
		/// tab's position among the tabs present, so Maintenance is 2 with the Scanner Service tab
		/// and 1 without it.
		/// </summary>
		private void MainForm_HelpButtonClicked(object sender, global::System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				e.Cancel = true;
				CeiHelp.ShowHelpUsingBrowser(this.tabControl.SelectedIndex);
			}
			catch (global::System.Exception ex)
			{
				this._Log.CeiInfoWriteLog(ex.Message, LOGTYPE.CEIINFOLOG_NONE);
				global::System.Windows.Forms.MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Opens the category dialog preset with the current ErrorType and keeps its choice only on
		/// OK; cancelling leaves the value for the next save unchanged.
		/// </summary>
		private void button1_Click(object sender, global::System.EventArgs e)
		{
			try
			{
				ErrorCategoryForm errorCategoryForm = new ErrorCategoryForm();
				errorCategoryForm.ErrorCategory = (ErrorType)this.ErrorType;
				if (global::System.Windows.Forms.DialogResult.OK == errorCategoryForm.ShowDialog())
				{
					this.ErrorType = (uint)errorCategoryForm.ErrorCategory;
				}
				errorCategoryForm.Dispose();
			}
			catch (global::System.Exception ex)
			{
				this._Log.CeiInfoWriteLog(ex.Message, LOGTYPE.CEIINFOLOG_NONE);
				global::System.Windows.Forms.MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Keeps the category button usable only while error notification is checked. When the
		/// constructor sets Checked and the state changes, this handler runs as well.
		/// </summary>
		private void ErrorCBox_CheckStateChanged(object sender, global::System.EventArgs e)
		{
			if (this.ErrorCBox.Checked)
			{
				this.ErrorTypeButton.Enabled = true;
				return;
			}
			this.ErrorTypeButton.Enabled = false;
		}

		/// <summary>
		/// Both paths are built from the common application-data folder with one trailing separator
		/// ensured. The source is the SMS folder and the destination is the driver log folder. The
		/// returned list holds every copied destination path, for LogButton_Click to delete.
		/// </summary>
		private global::System.Collections.Generic.List<string> CopyServiceSettingandLog()
		{
			global::System.Collections.Generic.List<string> list = new global::System.Collections.Generic.List<string>();
			string folderPath = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.CommonApplicationData);
			if (!folderPath.EndsWith("\\"))
			{
				folderPath += "\\";
			}
			folderPath += "Selnevel Electronics\\Scanner drivers\\log\\";
			string homeDrivePath = folderPath;
			string folderPath2 = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.CommonApplicationData);
			if (!folderPath2.EndsWith("\\"))
			{
				folderPath2 += "\\";
			}
			folderPath2 += "Selnevel Electronics\\SMS\\";
			// The source folder must exist; otherwise Directory.GetFiles throws and
			// LogButton_Click shows the error before the dialog opens.
			this.CopyFilesToCeiDir(folderPath2, homeDrivePath, ref list);
			return list;
		}

		/// <summary>
		/// Copies recursively but flat: files from every subdirectory go straight into stDestPath.
		/// A later file with the same name overwrites the earlier copy, and its path is listed
		/// again.
		/// </summary>
		private void CopyFilesToCeiDir(string stSourcePath, string stDestPath, ref global::System.Collections.Generic.List<string> CopyFiles)
		{
			// A newly created destination takes the source folder's attributes; an existing one
			// keeps its own.
			if (!global::System.IO.Directory.Exists(stDestPath))
			{
				global::System.IO.Directory.CreateDirectory(stDestPath);
				global::System.IO.File.SetAttributes(stDestPath, global::System.IO.File.GetAttributes(stSourcePath));
			}
			string[] files = global::System.IO.Directory.GetFiles(stSourcePath);
			foreach (string sourceFile in files)
			{
				// The test is a substring match on the file name, so "a.zip", "setup.EXE" and also
				// "data.zip.bak" are skipped, while "notes.txt" is copied.
				if (global::System.IO.Path.GetFileName(sourceFile).IndexOf(".zip", global::System.StringComparison.OrdinalIgnoreCase) == -1 && global::System.IO.Path.GetFileName(sourceFile).IndexOf(".exe", global::System.StringComparison.OrdinalIgnoreCase) == -1)
				{
					string destFile = global::System.IO.Path.Combine(stDestPath, global::System.IO.Path.GetFileName(sourceFile));
					// Overwrite is true, so a file of the same name already in the destination is
					// replaced, and its path goes into the delete list with the other copies.
					global::System.IO.File.Copy(sourceFile, destFile, true);
					CopyFiles.Add(destFile);
				}
			}
			string[] directories = global::System.IO.Directory.GetDirectories(stSourcePath);
			foreach (string subDirectory in directories)
			{
				this.CopyFilesToCeiDir(subDirectory, stDestPath, ref CopyFiles);
			}
		}

		/// <summary>
		/// Applies the same non-empty port check as OK, because the certificate form receives the
		/// parsed number. The port passed is the one typed, even if it has not been saved yet.
		/// </summary>
		private void SSL_Btn_Click(object sender, global::System.EventArgs e)
		{
			try
			{
				CertificateStoreForm certificateStoreForm = new CertificateStoreForm();
				if (this.Port_textBox.Text.Length == 0)
				{
					throw new global::System.Exception(CeiLocalize.Instance.Loc("No port number has been set. Set a port number."));
				}
				certificateStoreForm.PortNumber = long.Parse(this.Port_textBox.Text, global::System.Globalization.NumberStyles.Integer | global::System.Globalization.NumberStyles.AllowThousands);
				certificateStoreForm.ShowDialog();
				certificateStoreForm.Dispose();
			}
			catch (global::System.Exception ex)
			{
				this._Log.CeiInfoWriteLog(ex.Message, LOGTYPE.CEIINFOLOG_NONE);
				global::System.Windows.Forms.MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Disposes the designer components only on an explicit Dispose, not from the finalizer
		/// path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds all controls and adds the tabs in the order SNMP, Scanner Service, Maintenance,
		/// which the constructor's RemoveAt(1) relies on. It also wires the click, check-state,
		/// help and close handlers. The defaults set here, HTTP and no authentication, hold until
		/// the constructor applies the stored values.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::ZalvoDex.MainForm));
			this.DevNamelabel = new global::System.Windows.Forms.Label();
			this.SerialLabel = new global::System.Windows.Forms.Label();
			this.tabControl = new global::System.Windows.Forms.TabControl();
			this.tabPage1 = new global::System.Windows.Forms.TabPage();
			this.ErrorTypeButton = new global::System.Windows.Forms.Button();
			this.TestTrapLabel = new global::System.Windows.Forms.Label();
			this.ConnectCBox = new global::System.Windows.Forms.CheckBox();
			this.TestLabel = new global::System.Windows.Forms.Label();
			this.pictureBox3 = new global::System.Windows.Forms.PictureBox();
			this.TrapLabel = new global::System.Windows.Forms.Label();
			this.pictureBox4 = new global::System.Windows.Forms.PictureBox();
			this.LogonCBox = new global::System.Windows.Forms.CheckBox();
			this.TestButton = new global::System.Windows.Forms.Button();
			this.ErrorCBox = new global::System.Windows.Forms.CheckBox();
			this.RollerCBox = new global::System.Windows.Forms.CheckBox();
			this.ScanCBox = new global::System.Windows.Forms.CheckBox();
			this.tabPage3 = new global::System.Windows.Forms.TabPage();
			this.Port_textBox = new NumericTextBox();
			this.label1 = new global::System.Windows.Forms.Label();
			this.groupBox2 = new global::System.Windows.Forms.GroupBox();
			this.Windows_radioButton = new global::System.Windows.Forms.RadioButton();
			this.Basic_radioButton = new global::System.Windows.Forms.RadioButton();
			this.None_radioButton = new global::System.Windows.Forms.RadioButton();
			this.groupBox1 = new global::System.Windows.Forms.GroupBox();
			this.SSL_Btn = new global::System.Windows.Forms.Button();
			this.HTTTPS_radioButton = new global::System.Windows.Forms.RadioButton();
			this.HTTTP_radioButton = new global::System.Windows.Forms.RadioButton();
			this.tabPage2 = new global::System.Windows.Forms.TabPage();
			this.LogBtnLabel = new global::System.Windows.Forms.Label();
			this.LogButton = new global::System.Windows.Forms.Button();
			this.LogLabel = new global::System.Windows.Forms.Label();
			this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
			this.OKButton = new global::System.Windows.Forms.Button();
			this.CancellButton = new global::System.Windows.Forms.Button();
			this.serviceController1 = new global::System.ServiceProcess.ServiceController();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox3).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox4).BeginInit();
			this.tabPage3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
			base.SuspendLayout();
			this.DevNamelabel.AutoSize = true;
			this.DevNamelabel.Location = new global::System.Drawing.Point(13, 13);
			this.DevNamelabel.Name = "DevNamelabel";
			this.DevNamelabel.Size = new global::System.Drawing.Size(52, 12);
			this.DevNamelabel.TabIndex = 0;
			this.DevNamelabel.Text = "Scanner :";
			this.SerialLabel.AutoSize = true;
			this.SerialLabel.Location = new global::System.Drawing.Point(13, 35);
			this.SerialLabel.Name = "SerialLabel";
			this.SerialLabel.Size = new global::System.Drawing.Size(83, 12);
			this.SerialLabel.TabIndex = 1;
			this.SerialLabel.Text = "Serial Number :";
			this.tabControl.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage3);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Location = new global::System.Drawing.Point(5, 59);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new global::System.Drawing.Size(446, 274);
			this.tabControl.TabIndex = 2;
			this.tabPage1.Controls.Add(this.ErrorTypeButton);
			this.tabPage1.Controls.Add(this.TestTrapLabel);
			this.tabPage1.Controls.Add(this.ConnectCBox);
			this.tabPage1.Controls.Add(this.TestLabel);
			this.tabPage1.Controls.Add(this.pictureBox3);
			this.tabPage1.Controls.Add(this.TrapLabel);
			this.tabPage1.Controls.Add(this.pictureBox4);
			this.tabPage1.Controls.Add(this.LogonCBox);
			this.tabPage1.Controls.Add(this.TestButton);
			this.tabPage1.Controls.Add(this.ErrorCBox);
			this.tabPage1.Controls.Add(this.RollerCBox);
			this.tabPage1.Controls.Add(this.ScanCBox);
			this.tabPage1.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new global::System.Drawing.Size(438, 248);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "SNMP";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.ErrorTypeButton.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
			this.ErrorTypeButton.Location = new global::System.Drawing.Point(327, 70);
			this.ErrorTypeButton.Name = "ErrorTypeButton";
			this.ErrorTypeButton.Size = new global::System.Drawing.Size(93, 23);
			this.ErrorTypeButton.TabIndex = 6;
			this.ErrorTypeButton.Text = "Settings...";
			this.ErrorTypeButton.UseVisualStyleBackColor = true;
			this.ErrorTypeButton.Click += new global::System.EventHandler(this.button1_Click);
			this.TestTrapLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.TestTrapLabel.Location = new global::System.Drawing.Point(123, 185);
			this.TestTrapLabel.Name = "TestTrapLabel";
			this.TestTrapLabel.Size = new global::System.Drawing.Size(298, 47);
			this.TestTrapLabel.TabIndex = 9;
			this.TestTrapLabel.Text = "Send a test trap";
			this.ConnectCBox.AutoSize = true;
			this.ConnectCBox.Location = new global::System.Drawing.Point(24, 118);
			this.ConnectCBox.Name = "ConnectCBox";
			this.ConnectCBox.Size = new global::System.Drawing.Size(267, 16);
			this.ConnectCBox.TabIndex = 5;
			this.ConnectCBox.Text = "Notify in the event of the connect / disconnect";
			this.ConnectCBox.UseVisualStyleBackColor = true;
			this.TestLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.TestLabel.AutoSize = true;
			this.TestLabel.Location = new global::System.Drawing.Point(13, 153);
			this.TestLabel.Name = "TestLabel";
			this.TestLabel.Size = new global::System.Drawing.Size(89, 12);
			this.TestLabel.TabIndex = 7;
			this.TestLabel.Text = "Test notification";
			this.pictureBox3.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.pictureBox3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox3.Location = new global::System.Drawing.Point(72, 160);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new global::System.Drawing.Size(345, 1);
			this.pictureBox3.TabIndex = 6;
			this.pictureBox3.TabStop = false;
			this.TrapLabel.AutoSize = true;
			this.TrapLabel.Location = new global::System.Drawing.Point(13, 11);
			this.TrapLabel.Name = "TrapLabel";
			this.TrapLabel.Size = new global::System.Drawing.Size(110, 12);
			this.TrapLabel.TabIndex = 0;
			this.TrapLabel.Text = "Notification Settings";
			this.pictureBox4.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.pictureBox4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox4.Location = new global::System.Drawing.Point(72, 17);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new global::System.Drawing.Size(345, 1);
			this.pictureBox4.TabIndex = 4;
			this.pictureBox4.TabStop = false;
			this.LogonCBox.AutoSize = true;
			this.LogonCBox.Location = new global::System.Drawing.Point(24, 96);
			this.LogonCBox.Name = "LogonCBox";
			this.LogonCBox.Size = new global::System.Drawing.Size(149, 16);
			this.LogonCBox.TabIndex = 4;
			this.LogonCBox.Text = "Notify the logon / logoff";
			this.LogonCBox.UseVisualStyleBackColor = true;
			this.TestButton.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
			this.TestButton.Location = new global::System.Drawing.Point(24, 180);
			this.TestButton.Name = "TestButton";
			this.TestButton.Size = new global::System.Drawing.Size(93, 23);
			this.TestButton.TabIndex = 8;
			this.TestButton.Text = "Send";
			this.TestButton.UseVisualStyleBackColor = true;
			this.TestButton.Click += new global::System.EventHandler(this.button3_Click);
			this.ErrorCBox.AutoSize = true;
			this.ErrorCBox.Location = new global::System.Drawing.Point(24, 74);
			this.ErrorCBox.Name = "ErrorCBox";
			this.ErrorCBox.Size = new global::System.Drawing.Size(178, 16);
			this.ErrorCBox.TabIndex = 3;
			this.ErrorCBox.Text = "Notify in the event of an error";
			this.ErrorCBox.UseVisualStyleBackColor = true;
			this.ErrorCBox.CheckStateChanged += new global::System.EventHandler(this.ErrorCBox_CheckStateChanged);
			this.RollerCBox.AutoSize = true;
			this.RollerCBox.Location = new global::System.Drawing.Point(24, 51);
			this.RollerCBox.Name = "RollerCBox";
			this.RollerCBox.Size = new global::System.Drawing.Size(180, 16);
			this.RollerCBox.TabIndex = 2;
			this.RollerCBox.Text = "Notify the roller count warning";
			this.RollerCBox.UseVisualStyleBackColor = true;
			this.ScanCBox.AutoSize = true;
			this.ScanCBox.Location = new global::System.Drawing.Point(24, 29);
			this.ScanCBox.Name = "ScanCBox";
			this.ScanCBox.Size = new global::System.Drawing.Size(159, 16);
			this.ScanCBox.TabIndex = 1;
			this.ScanCBox.Text = "Notify the end of the scan";
			this.ScanCBox.UseVisualStyleBackColor = true;
			this.tabPage3.Controls.Add(this.Port_textBox);
			this.tabPage3.Controls.Add(this.label1);
			this.tabPage3.Controls.Add(this.groupBox2);
			this.tabPage3.Controls.Add(this.groupBox1);
			this.tabPage3.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new global::System.Drawing.Size(438, 248);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Scanner Service";
			this.tabPage3.UseVisualStyleBackColor = true;
			this.Port_textBox.AllowSpace = false;
			this.Port_textBox.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
			this.Port_textBox.Location = new global::System.Drawing.Point(118, 16);
			this.Port_textBox.MaxLength = 5;
			this.Port_textBox.Name = "Port_textBox";
			this.Port_textBox.ShortcutsEnabled = false;
			this.Port_textBox.Size = new global::System.Drawing.Size(86, 19);
			this.Port_textBox.TabIndex = 1;
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(12, 19);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(75, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "Port Number :";
			this.groupBox2.Controls.Add(this.Windows_radioButton);
			this.groupBox2.Controls.Add(this.Basic_radioButton);
			this.groupBox2.Controls.Add(this.None_radioButton);
			this.groupBox2.Location = new global::System.Drawing.Point(6, 128);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new global::System.Drawing.Size(426, 87);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Authentication";
			this.Windows_radioButton.AutoSize = true;
			this.Windows_radioButton.Location = new global::System.Drawing.Point(17, 65);
			this.Windows_radioButton.Name = "Windows_radioButton";
			this.Windows_radioButton.Size = new global::System.Drawing.Size(143, 16);
			this.Windows_radioButton.TabIndex = 2;
			this.Windows_radioButton.Text = "Windows authentication";
			this.Windows_radioButton.UseVisualStyleBackColor = true;
			this.Basic_radioButton.AutoSize = true;
			this.Basic_radioButton.Location = new global::System.Drawing.Point(17, 41);
			this.Basic_radioButton.Name = "Basic_radioButton";
			this.Basic_radioButton.Size = new global::System.Drawing.Size(128, 16);
			this.Basic_radioButton.TabIndex = 1;
			this.Basic_radioButton.Text = "Basic authentication";
			this.Basic_radioButton.UseVisualStyleBackColor = true;
			this.None_radioButton.AutoSize = true;
			this.None_radioButton.Checked = true;
			this.None_radioButton.Location = new global::System.Drawing.Point(17, 19);
			this.None_radioButton.Name = "None_radioButton";
			this.None_radioButton.Size = new global::System.Drawing.Size(49, 16);
			this.None_radioButton.TabIndex = 0;
			this.None_radioButton.TabStop = true;
			this.None_radioButton.Text = "None";
			this.None_radioButton.UseVisualStyleBackColor = true;
			this.groupBox1.Controls.Add(this.SSL_Btn);
			this.groupBox1.Controls.Add(this.HTTTPS_radioButton);
			this.groupBox1.Controls.Add(this.HTTTP_radioButton);
			this.groupBox1.Location = new global::System.Drawing.Point(9, 52);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new global::System.Drawing.Size(426, 61);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Transporte";
			this.SSL_Btn.Location = new global::System.Drawing.Point(262, 18);
			this.SSL_Btn.Name = "SSL_Btn";
			this.SSL_Btn.Size = new global::System.Drawing.Size(137, 23);
			this.SSL_Btn.TabIndex = 2;
			this.SSL_Btn.Text = "SSL Settings...";
			this.SSL_Btn.UseVisualStyleBackColor = true;
			this.SSL_Btn.Click += new global::System.EventHandler(this.SSL_Btn_Click);
			this.HTTTPS_radioButton.AutoSize = true;
			this.HTTTPS_radioButton.Location = new global::System.Drawing.Point(136, 23);
			this.HTTTPS_radioButton.Name = "HTTTPS_radioButton";
			this.HTTTPS_radioButton.Size = new global::System.Drawing.Size(59, 16);
			this.HTTTPS_radioButton.TabIndex = 1;
			this.HTTTPS_radioButton.Text = "HTTPS";
			this.HTTTPS_radioButton.UseVisualStyleBackColor = true;
			this.HTTTP_radioButton.AutoSize = true;
			this.HTTTP_radioButton.Checked = true;
			this.HTTTP_radioButton.Location = new global::System.Drawing.Point(14, 23);
			this.HTTTP_radioButton.Name = "HTTTP_radioButton";
			this.HTTTP_radioButton.Size = new global::System.Drawing.Size(52, 16);
			this.HTTTP_radioButton.TabIndex = 0;
			this.HTTTP_radioButton.TabStop = true;
			this.HTTTP_radioButton.Text = "HTTP";
			this.HTTTP_radioButton.UseVisualStyleBackColor = true;
			this.tabPage2.Controls.Add(this.LogBtnLabel);
			this.tabPage2.Controls.Add(this.LogButton);
			this.tabPage2.Controls.Add(this.LogLabel);
			this.tabPage2.Controls.Add(this.pictureBox2);
			this.tabPage2.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new global::System.Drawing.Size(438, 248);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Maintenance";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.LogBtnLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.LogBtnLabel.Location = new global::System.Drawing.Point(134, 51);
			this.LogBtnLabel.Name = "LogBtnLabel";
			this.LogBtnLabel.Size = new global::System.Drawing.Size(278, 133);
			this.LogBtnLabel.TabIndex = 5;
			this.LogBtnLabel.Text = "Set logs and collect log data. Do the operations according to instructions from the administrator or support staff.";
			this.LogButton.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.LogButton.Location = new global::System.Drawing.Point(24, 45);
			this.LogButton.Name = "LogButton";
			this.LogButton.Size = new global::System.Drawing.Size(93, 23);
			this.LogButton.TabIndex = 4;
			this.LogButton.Text = "Setting...";
			this.LogButton.UseVisualStyleBackColor = true;
			this.LogButton.Click += new global::System.EventHandler(this.LogButton_Click);
			this.LogLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.LogLabel.AutoSize = true;
			this.LogLabel.Location = new global::System.Drawing.Point(13, 11);
			this.LogLabel.Name = "LogLabel";
			this.LogLabel.Size = new global::System.Drawing.Size(68, 12);
			this.LogLabel.TabIndex = 3;
			this.LogLabel.Text = "Log settings";
			this.pictureBox2.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.pictureBox2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.Location = new global::System.Drawing.Point(72, 17);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new global::System.Drawing.Size(345, 1);
			this.pictureBox2.TabIndex = 2;
			this.pictureBox2.TabStop = false;
			this.OKButton.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.OKButton.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new global::System.Drawing.Point(255, 339);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new global::System.Drawing.Size(93, 23);
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new global::System.EventHandler(this.OKButton_Click);
			this.CancellButton.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.CancellButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.CancellButton.Location = new global::System.Drawing.Point(354, 339);
			this.CancellButton.Name = "CancellButton";
			this.CancellButton.Size = new global::System.Drawing.Size(93, 23);
			this.CancellButton.TabIndex = 1;
			this.CancellButton.Text = "Cancel";
			this.CancellButton.UseVisualStyleBackColor = true;
			this.CancellButton.Click += new global::System.EventHandler(this.CancelButton_Click);
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.SystemColors.Window;
			this.CancelButton = this.CancellButton;
			this.ClientSize = new global::System.Drawing.Size(456, 368);
			base.Controls.Add(this.CancellButton);
			base.Controls.Add(this.OKButton);
			base.Controls.Add(this.tabControl);
			base.Controls.Add(this.SerialLabel);
			base.Controls.Add(this.DevNamelabel);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.HelpButton = true;
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new global::System.Drawing.Size(400, 380);
			base.Name = "MainForm";
			base.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Environmental settings";
			this.HelpButtonClicked += new global::System.ComponentModel.CancelEventHandler(this.MainForm_HelpButtonClicked);
			base.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox3).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox4).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
