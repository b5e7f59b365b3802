namespace ZalvoDex
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// エラー種類設定
    /// </summary>
    public partial class ErrorCategoryForm : Form
    {
        /// <summary>
        /// エラー種別
        /// </summary>
        public ErrorType ErrorCategory { get; set; }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ErrorCategoryForm()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font(CeiLocalize.FontStyle, CeiLocalize.FontSize);
            this.Text = CeiLocalize.Instance.Loc("Error event setting");
            Categorylabel.Text = CeiLocalize.Instance.Loc("Select the error types to be notified.");
            HardErrorCheckBox.Text = CeiLocalize.Instance.Loc("Scanner &hardware error");
            JamCheckBox.Text = CeiLocalize.Instance.Loc("&Paper jam");
            DFeedCheckBox.Text = CeiLocalize.Instance.Loc("&Double feed");
            OtherErrorCheckBox.Text = CeiLocalize.Instance.Loc("&Others");
            OKButton.Text = CeiLocalize.Instance.Loc("OK");
            CancellButton.Text = CeiLocalize.Instance.Loc("Cancel");
        }

        /// <summary>
        /// 本イベントメソッドです。<br />
        /// フォーム表示時に呼び出されます。<br />
        /// 現在のエラー種別をチェックボックスに反映します。<br />
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorCategoryForm_Shown(object sender, EventArgs e)
        {
            // ErrorType is treated as bit flags. Each box is checked when its bit is set, and any
            // other bits are ignored.
            this.HardErrorCheckBox.Checked = ((this.ErrorCategory & ErrorType.HARDWAREERROR) == ErrorType.HARDWAREERROR);
            this.JamCheckBox.Checked = ((this.ErrorCategory & ErrorType.PAPERJAM) == ErrorType.PAPERJAM);
            this.DFeedCheckBox.Checked = ((this.ErrorCategory & ErrorType.DOUBLEFEED) == ErrorType.DOUBLEFEED);
            this.OtherErrorCheckBox.Checked = ((this.ErrorCategory & ErrorType.OTHER) == ErrorType.OTHER);
        }

        /// <summary>
        /// 本イベントメソッドです。<br />
        /// [OK]ボタン押下時に呼び出されます。<br />
        /// 何も選択されていない場合は、ダイアログを返却しません。<br />
        /// 何か選択されている場合は、ダイアログを返却します。<br />
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts at 0, with no bits set.
                ErrorType category = new ErrorType();

                if (this.HardErrorCheckBox.Checked) { category |= ErrorType.HARDWAREERROR; }
                if (this.JamCheckBox.Checked) { category |= ErrorType.PAPERJAM; }
                if (this.DFeedCheckBox.Checked) { category |= ErrorType.DOUBLEFEED; }
                if (this.OtherErrorCheckBox.Checked) { category |= ErrorType.OTHER; }

                // With nothing checked, the catch shows the message and the dialog stays open.
                if (category == 0)
                {
                    throw new NotSelectErrorTypeException();
                }

                this.ErrorCategory = category;
                // Setting OK here, not on the button, closes the dialog only when a type is
                // chosen: Mono closes a modal form as soon as a button sets its DialogResult.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Error event setting"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Setting None keeps the form open and leaves ErrorCategory unchanged.
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
