using System.Drawing;
using System.Windows.Forms;

namespace ZalvoDex
{
	/// <summary>
	/// Asks for the password of a .pfx file.
	/// </summary>
	public class PasswordforPFXDialog : Form
	{
		private TextBox Password_textBox = new TextBox();

		public string Password
		{
			get { return this.Password_textBox.Text; }
		}

		public PasswordforPFXDialog()
		{
			Label label = new Label();
			Button okButton = new Button();
			Button cancelButton = new Button();
			this.Font = new Font(CeiLocalize.FontStyle, CeiLocalize.FontSize);
			this.Text = CeiLocalize.Instance.Loc("Password");
			label.Text = CeiLocalize.Instance.Loc("Enter the password of the private key.");
			label.SetBounds(12, 12, 300, 18);
			this.Password_textBox.UseSystemPasswordChar = true;
			this.Password_textBox.SetBounds(12, 36, 300, 20);
			okButton.Text = CeiLocalize.Instance.Loc("OK");
			okButton.DialogResult = DialogResult.OK;
			okButton.SetBounds(120, 72, 93, 23);
			cancelButton.Text = CeiLocalize.Instance.Loc("Cancel");
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.SetBounds(219, 72, 93, 23);
			this.Controls.AddRange(new Control[] { label, this.Password_textBox, okButton, cancelButton });
			this.AcceptButton = okButton;
			this.CancelButton = cancelButton;
			this.ClientSize = new Size(324, 107);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
