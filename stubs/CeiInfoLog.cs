// Stand-in for the scanner driver's log library (CeiInfoLog), which is not available here.
// It appends the log lines to a file and shows a plain log settings dialog.
using System;
using System.IO;
using System.Windows.Forms;

namespace ZalvoDex
{
	public class CeiInfoLog
	{
		private string _ThreadName = "CeiInfoLog";

		/// <summary>
		/// The driver log folder, which also holds logsetting.ini.
		/// </summary>
		private static string LogFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Selnevel Electronics", "Scanner drivers", "log"); }
		}

		public void CeiInfoCreateInfoHandle(IntPtr hInstance)
		{
		}

		public void CeiInfoReleaseInfoHandle()
		{
		}

		public void CeiInfoSetThreadName(string name)
		{
			_ThreadName = name;
		}

		/// <summary>
		/// Appends a line to the thread's log file; a failure is ignored.
		/// </summary>
		public void CeiInfoWriteLog(string message, LOGTYPE type)
		{
			try
			{
				File.AppendAllText(Path.Combine(LogFolder, _ThreadName + ".log"), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss ") + message + Environment.NewLine);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Shows whether logging is on ([Log] Mode 100 of logsetting.ini) and writes the choice on
		/// OK: Mode 100 for on, 10 for off.
		/// </summary>
		public void CeiInfoShowDialog(IntPtr hInstance, IntPtr hWndParent, ushort langId)
		{
			string iniPath = Path.Combine(LogFolder, "logsetting.ini");
			using (Form dialog = new Form())
			{
				CheckBox logCheckBox = new CheckBox();
				Button okButton = new Button();
				Button cancelButton = new Button();
				logCheckBox.Text = CeiLocalize.Instance.Loc("Write logs");
				logCheckBox.Checked = File.Exists(iniPath) && File.ReadAllText(iniPath).Contains("Mode=100");
				logCheckBox.SetBounds(12, 12, 200, 20);
				okButton.Text = CeiLocalize.Instance.Loc("OK");
				okButton.DialogResult = DialogResult.OK;
				okButton.SetBounds(40, 44, 80, 23);
				cancelButton.Text = CeiLocalize.Instance.Loc("Cancel");
				cancelButton.DialogResult = DialogResult.Cancel;
				cancelButton.SetBounds(126, 44, 80, 23);
				dialog.Controls.AddRange(new Control[] { logCheckBox, okButton, cancelButton });
				dialog.AcceptButton = okButton;
				dialog.CancelButton = cancelButton;
				dialog.Text = CeiLocalize.Instance.Loc("Log settings");
				dialog.ClientSize = new System.Drawing.Size(218, 79);
				dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
				dialog.StartPosition = FormStartPosition.CenterParent;
				if (DialogResult.OK == dialog.ShowDialog(Control.FromHandle(hWndParent)))
					File.WriteAllText(iniPath, "[Log]\r\nMode=" + (logCheckBox.Checked ? 100 : 10) + "\r\n");
			}
		}
	}
}
