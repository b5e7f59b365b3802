using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace ZalvoDex.Tests
{
	public class CertificateTests
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

		public CertificateTests()
		{
			Directory.CreateDirectory(_folder);
			// LocalMachine\My always exists on Windows; here the first open for writing makes it.
			new X509Store(StoreName.My, StoreLocation.LocalMachine).Open(OpenFlags.ReadWrite);
		}

		/// <summary>
		/// A certificate made here, as a .pfx (password "secret", SHA1/3DES for Mono) and a .cer.
		/// </summary>
		private string Make(string name)
		{
			string path = Path.Combine(_folder, name);
			Process.Start("openssl", "req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=" + name + " -keyout " + path + ".key -out " + path + ".pem").WaitForExit();
			Process.Start("openssl", "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:secret -in " + path + ".pem -inkey " + path + ".key -out " + path + ".pfx").WaitForExit();
			Process.Start("openssl", "x509 -outform der -in " + path + ".pem -out " + path + ".cer").WaitForExit();
			return path;
		}

		private static List<string> Import(CertificateStoreForm form, string file, string password = null)
		{
			List<Action<Form>> steps = new List<Action<Form>>();
			steps.Add(dialog =>
			{
				UI.All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				UI.Press(dialog, "Open");
			});
			if (password != null)
				steps.Add(dialog =>
				{
					UI.All(dialog).OfType<TextBox>().Single().Text = password;
					UI.Press(dialog, "OK");
				});
			return UI.Run(() => UI.Call(form, "Import_button_Click"), steps.ToArray());
		}

		private static string[] Selected(CertificateStoreForm form)
		{
			return UI.Get<ListView>(form, "listView1").SelectedItems.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray();
		}

		[Fact]
		public void Import_AddsAPfxOrCerToTheStoreAndSelectsIt_AndRefusesAWrongPassword()
		{
			string pfx = Make("pfx-import");
			string cer = Make("cer-import");
			using (CertificateStoreForm form = new CertificateStoreForm())
			{
				form.Show();
				Assert.Single(Import(form, pfx + ".pfx", "wrong"));
				string thumbprint = new X509Certificate2(pfx + ".pfx", "secret").Thumbprint;
				Assert.DoesNotContain(thumbprint, UI.Get<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));

				Assert.Empty(Import(form, pfx + ".pfx", "secret"));
				Assert.Equal(new[] { thumbprint }, Selected(form));
				Assert.Empty(Import(form, cer + ".cer"));
				Assert.Equal(new[] { new X509Certificate2(cer + ".cer").Thumbprint }, Selected(form));
			}
		}

		[Fact]
		public void BindAndUnbind_RunNetshOnThePort()
		{
			string bindings = Path.Combine(_folder, "bindings");
			Environment.SetEnvironmentVariable("NETSH_BINDINGS", bindings);
			X509Certificate2 certificate = new X509Certificate2(Make("bind") + ".cer");
			X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			store.Open(OpenFlags.ReadWrite);
			store.Add(certificate);
			using (CertificateStoreForm form = new CertificateStoreForm { PortNumber = 8443 })
			{
				form.Show();
				Assert.Equal(new[] { "Select the certificate." }, UI.Run(() => UI.Call(form, "Bind_button_Click")));
				UI.Get<ListView>(form, "listView1").Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == certificate.Thumbprint).Selected = true;

				Assert.Equal(new[] { "Assigned the certificate to a port number." }, UI.Run(() => UI.Call(form, "Bind_button_Click")));
				Assert.Equal("0.0.0.0:8443 " + certificate.Thumbprint + " " + form.AppID, File.ReadAllText(bindings).Trim());
				Assert.Equal(new[] { "Failed to assign SSL certificate to the port number.\n[Error code = 1]" }, UI.Run(() => UI.Call(form, "Bind_button_Click")));

				string question = "Cancel SSL certificate assigned to port number?";
				Assert.Equal(new[] { question, "Canceled assignment of SSL certificate." }, UI.Run(() => UI.Call(form, "Unbind_button_Click")));
				Assert.Equal("", File.ReadAllText(bindings));
				Assert.Equal(new[] { question, "Failed to delete SSL certificate assignment.\n[Error code = 1]" }, UI.Run(() => UI.Call(form, "Unbind_button_Click")));
			}
		}

		[Fact]
		public void DateColumn_SortsAsDates_AscendingThenDescending()
		{
			ListView list = new ListView();
			list.CreateControl();
			foreach (string date in new[] { "12/1/2030", "2/1/2029", "11/15/2029" })
				list.Items.Add(new ListViewItem(new[] { "", "", date, "" }));
			ListViewItemComparer comparer = new ListViewItemComparer();
			comparer.ColumnModes = new[] { ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.DateTime, ListViewItemComparer.ComparerMode.String };
			list.ListViewItemSorter = comparer;
			Func<string[]> dates = () => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();

			comparer.Column = 2;
			list.Sort();
			Assert.Equal(new[] { "2/1/2029", "11/15/2029", "12/1/2030" }, dates());
			comparer.Column = 2;
			list.Sort();
			Assert.Equal(new[] { "12/1/2030", "11/15/2029", "2/1/2029" }, dates());
		}
	}
}
