using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ZalvoDex.Tests
{
	public class MainFormTests : IClassFixture<Agent>
	{
		private readonly Agent _agent;

		public MainFormTests(Agent agent)
		{
			_agent = agent;
			UI.Data("SMS");
		}

		private static string[] Tabs(MainForm form)
		{
			return UI.Get<TabControl>(form, "tabControl").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
		}

		[Fact]
		public void Start_LocalizesTheWindow_AndHidesTheServiceTabWhenNotSupported()
		{
			using (MainForm form = new MainForm())
				Assert.Equal(new[] { "SNMP", "Scanner Service", "Maintenance" }, Tabs(form));
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
			try
			{
				using (MainForm form = new MainForm())
					Assert.Equal("環境設定", form.Text);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
				CeiLocalize.Instance.SetLocaleID(CeiLocalize.GetStandardLCID(culture.LCID));
			}
			string config = typeof(MainForm).Assembly.Location + ".config";
			string original = File.ReadAllText(config);
			try
			{
				foreach (string value in new[] { "0", "" })
				{
					File.WriteAllText(config, original.Replace("\"SupportScannerServices\" value=\"1\"", "\"SupportScannerServices\" value=\"" + value + "\""));
					using (MainForm form = new MainForm())
						Assert.Equal(new[] { "SNMP", "Maintenance" }, Tabs(form));
				}
			}
			finally
			{
				File.WriteAllText(config, original);
			}
		}

		[Fact]
		public void Start_ShowsTheScannerAndTheSwitchesThatTheAgentHolds()
		{
			new MIBConnectClient { EnableRollerTrap = true, EnableErrorTrap = true, ErrorCategory = 9 }.Write();
			using (MainForm form = new MainForm())
			{
				Assert.Equal("Scanner : Test Scanner", UI.Get<Label>(form, "DevNamelabel").Text);
				Assert.Equal("Serial Number : SN-42", UI.Get<Label>(form, "SerialLabel").Text);
				string[] boxes = { "ScanCBox", "RollerCBox", "ErrorCBox", "LogonCBox", "ConnectCBox" };
				Assert.Equal(new[] { false, true, true, false, false }, boxes.Select(b => UI.Get<CheckBox>(form, b).Checked));
				Assert.Equal(9u, UI.Get<uint>(form, "ErrorType"));
				Assert.True(UI.Get<Button>(form, "ErrorTypeButton").Enabled);
			}
		}

		[Fact]
		public void Ok_WritesTheSwitchesToTheAgentAndSavesTheServiceSettings()
		{
			MainForm form = new MainForm();
			form.Show();
			UI.Get<CheckBox>(form, "ScanCBox").Checked = true;
			UI.Get<CheckBox>(form, "RollerCBox").Checked = false;
			UI.Get<CheckBox>(form, "LogonCBox").Checked = true;
			UI.Set(form, "ErrorType", 6u);
			TextBox port = UI.Get<TextBox>(form, "Port_textBox");
			port.Text = "";
			string noPort = "No port number has been set. Set a port number.";
			Assert.Equal(new[] { noPort }, UI.Run(() => UI.Call(form, "OKButton_Click")));
			Assert.Equal(new[] { noPort }, UI.Run(() => UI.Call(form, "SSL_Btn_Click")));
			Assert.False(form.IsDisposed);
			port.Text = "8" + CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator + "443";
			UI.Get<RadioButton>(form, "HTTTPS_radioButton").Checked = true;
			UI.Get<RadioButton>(form, "Windows_radioButton").Checked = true;
			Assert.Empty(UI.Run(() => UI.Call(form, "OKButton_Click")));
			Assert.True(form.IsDisposed);

			MIBConnectClient agent = new MIBConnectClient();
			agent.Read();
			Assert.Equal(new[] { true, false, true }, new[] { agent.EnableScanTrap, agent.EnableRollerTrap, agent.EnableLogonTrap });
			Assert.Equal(6u, agent.ErrorCategory);
			SMSConfig saved = new SMSConfig();
			saved.Load();
			Assert.Equal(new[] { 8443L, 1L, 2L }, new[] { saved.PortNum, saved.Transporte, saved.Authentication });
		}

		[Fact]
		public void Cancel_Closes()
		{
			MainForm form = new MainForm();
			form.Show();
			UI.Call(form, "CancelButton_Click");
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void Send_HandsTheTestTrapToTheAgent()
		{
			using (MainForm form = new MainForm())
			{
				Assert.StartsWith("Sent successfully.", UI.Run(() => UI.Call(form, "button3_Click")).Single());
				Assert.True(UI.Within(() => _agent.Output.Contains("Trap received: DEV_UNKNOW")));
			}
		}

		[Fact]
		public void ErrorCategory_FollowsTheErrorTick_ShowsTheBits_AndRefusesNoneTicked()
		{
			using (MainForm form = new MainForm())
			{
				CheckBox error = UI.Get<CheckBox>(form, "ErrorCBox");
				Button button = UI.Get<Button>(form, "ErrorTypeButton");
				error.CheckState = CheckState.Unchecked;
				Assert.False(button.Enabled);
				error.CheckState = CheckState.Checked;
				Assert.True(button.Enabled);

				UI.Set(form, "ErrorType", (uint)(ErrorType.PAPERJAM | ErrorType.OTHER));
				string[] names = { "HardErrorCheckBox", "JamCheckBox", "DFeedCheckBox", "OtherErrorCheckBox" };
				bool[] shown = null;
				List<string> messages = UI.Run(() => UI.Call(form, "button1_Click"),
					dialog =>
					{
						shown = names.Select(n => UI.Get<CheckBox>(dialog, n).Checked).ToArray();
						foreach (string n in names)
							UI.Get<CheckBox>(dialog, n).Checked = false;
						UI.Press(dialog, "OK");
					},
					dialog =>
					{
						UI.Get<CheckBox>(dialog, "DFeedCheckBox").Checked = true;
						UI.Press(dialog, "OK");
					});
				Assert.Equal(new[] { false, true, false, true }, shown);
				Assert.Equal(new[] { new NotSelectErrorTypeException().Message }, messages);
				Assert.Equal((uint)ErrorType.DOUBLEFEED, UI.Get<uint>(form, "ErrorType"));
			}
		}

		[Fact]
		public void LogSettings_HandTheServiceFilesToTheDialog_AndSetWritelogFromTheMode()
		{
			string sms = UI.Data("SMS");
			string log = UI.Data("Scanner drivers", "log");
			File.WriteAllText(Path.Combine(sms, "service.txt"), "x");
			File.WriteAllText(Path.Combine(sms, "old.zip"), "x");
			using (MainForm form = new MainForm())
			{
				foreach (bool on in new[] { true, false })
				{
					bool[] copied = null;
					Assert.Empty(UI.Run(() => UI.Call(form, "LogButton_Click"), dialog =>
					{
						copied = new[] { File.Exists(Path.Combine(log, "service.txt")), File.Exists(Path.Combine(log, "old.zip")) };
						UI.All(dialog).OfType<CheckBox>().Single().Checked = on;
						UI.Press(dialog, "OK");
					}));
					Assert.Equal(new[] { true, false }, copied);
					Assert.False(File.Exists(Path.Combine(log, "service.txt")));
					using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Selnevel Electronics Inc.\SMS"))
						Assert.Equal(on ? 1 : 0, key.GetValue("writelog"));
				}
			}
		}

		[Fact]
		public void Help_OpensTheSelectedTabsTopicInTheBrowser()
		{
			string record = Path.GetTempFileName();
			File.WriteAllText(record + ".sh", "#!/bin/sh\necho \"$1\" > " + record + "\n");
			Process.Start("chmod", "+x " + record + ".sh").WaitForExit();
			System.Environment.SetEnvironmentVariable("BROWSER", record + ".sh");
			try
			{
				using (MainForm form = new MainForm())
				{
					UI.Get<TabControl>(form, "tabControl").SelectedIndex = 2;
					CancelEventArgs e = new CancelEventArgs();
					UI.Call(form, "MainForm_HelpButtonClicked", e);
					Assert.True(e.Cancel);
					Assert.True(UI.Within(() => File.ReadAllText(record).Contains("/help/topic2.html")));
				}
			}
			finally
			{
				System.Environment.SetEnvironmentVariable("BROWSER", null);
			}
		}
	}

	public class AgentDownTests
	{
		[Fact]
		public void AgentDown_StartSendAndOkShowTheConnectionMessage()
		{
			UI.Data("SMS");
			string expected = new AgentConnectionException().Message;
			MainForm form = null;
			Assert.Equal(new[] { expected }, UI.Run(() => form = new MainForm()));
			form.Show();
			Assert.Equal(new[] { expected }, UI.Run(() => UI.Call(form, "button3_Click")));
			UI.Get<TextBox>(form, "Port_textBox").Text = "7957";
			Assert.Equal(new[] { expected }, UI.Run(() => UI.Call(form, "OKButton_Click")));
			Assert.False(form.IsDisposed);
			form.Dispose();
		}
	}
}
