using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalvoDex.Tests
{
	public class PartsTests
	{
		private class PortBox : NumericTextBox
		{
			public bool Refuses(char key)
			{
				KeyPressEventArgs e = new KeyPressEventArgs(key);
				OnKeyPress(e);
				return e.Handled;
			}
		}

		[Fact]
		public void PortBox_TakesDigitsOnly()
		{
			PortBox box = new PortBox();
			Assert.Equal(new[] { false, false, true, true }, "7\ba ".Select(box.Refuses));
			string separator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
			Assert.False(box.Refuses(separator[0]));
			box.Text = "8" + separator + "443";
			Assert.Equal(8443, box.IntValue);
		}

		[Fact]
		public void Service_ReadsTheSettingsThatZalvoDexSaved()
		{
			UI.Data("SMS");
			new SMSConfig { PortNum = 8081, Transporte = 1, Authentication = 1 }.Save();
			ScannerManagementService.SMSConfig service = new ScannerManagementService.SMSConfig();
			service.Load();
			Assert.Equal(new[] { 8081L, 1L, 1L }, new[] { service.PortNum, service.Transporte, service.Authentication });
		}
	}
}
