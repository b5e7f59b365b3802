using System;
using System.Windows.Forms;

namespace ZalvoDex
{
	public class NumericTextBox : TextBox
	{
		private bool allowSpace = false;

		// Restricts the entry of characters to digits or negative
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Base runs first, so KeyPress subscribers see every key, including the ones filtered
			// below.
			base.OnKeyPress(e);

			// Read current Culture Number Format
			System.Globalization.NumberFormatInfo numberFormatInfo =
				System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

			// Get the characters representing Culture Decimal separator and Negative Sign
			string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
			// Separators and sign come from the current culture, read again on every key.
			string groupSeparator = numberFormatInfo.NumberGroupSeparator;
			string negativeSign = numberFormatInfo.NegativeSign;

			string keyInput = e.KeyChar.ToString();
			if (Char.IsDigit(e.KeyChar))
			{
				// Digits are OK
			}
			else if (keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator) ||
				keyInput.Equals(negativeSign))
			{
				// Decimal separator is OK
			}
			else if (e.KeyChar == '\b')
			{
				// Backspace key is OK
			}
			else
			{
				if (allowSpace && e.KeyChar == ' ')
				{
				}
				else
				{
					// Consume this invalid key
					e.Handled = true;
				}
			}
		}
		/// <summary>
		/// Empty text makes IntValue and DecimalValue throw FormatException.
		/// </summary>
		public int IntValue { get { return Int32.Parse(this.Text, System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands); } }
		public decimal DecimalValue { get { return Decimal.Parse(this.Text); } }

		public bool AllowSpace
		{
			get { return allowSpace; }
			set { allowSpace = value; }
		}
	}
}
