namespace ZalvoDex
{
    partial class ErrorCategoryForm
    {
        const string ftn428_0 = "ErrorCategory";
        const string ftn428_1 = "select an error type";
        const string ftn428_2 = "Scanner hardware error";
        const string ftn428_3 = "Paper jam";
        const string ftn428_4 = "Double feed";
        const string ftn428_5 = "Other";
        const string ftn428_6 = "OK";
        const string ftn428_7 = "Cancel";
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancellButton;
        private System.Windows.Forms.Label Categorylabel;
        private System.Windows.Forms.CheckBox HardErrorCheckBox;
        private System.Windows.Forms.CheckBox JamCheckBox;
        private System.Windows.Forms.CheckBox DFeedCheckBox;
        private System.Windows.Forms.CheckBox OtherErrorCheckBox;
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.OKButton = new System.Windows.Forms.Button();
            this.CancellButton = new System.Windows.Forms.Button();
            this.Categorylabel = new System.Windows.Forms.Label();
            this.HardErrorCheckBox = new System.Windows.Forms.CheckBox();
            this.JamCheckBox = new System.Windows.Forms.CheckBox();
            this.DFeedCheckBox = new System.Windows.Forms.CheckBox();
            this.OtherErrorCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(163, 138);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(93, 23);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = ftn428_6;
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancellButton
            // 
            this.CancellButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancellButton.Location = new System.Drawing.Point(262, 138);
            this.CancellButton.Name = "CancellButton";
            this.CancellButton.Size = new System.Drawing.Size(93, 23);
            this.CancellButton.TabIndex = 1;
            this.CancellButton.Text = ftn428_7;
            this.CancellButton.UseVisualStyleBackColor = true;
            // 
            // Categorylabel
            // 
            this.Categorylabel.AutoEllipsis = true;
            this.Categorylabel.Location = new System.Drawing.Point(12, 9);
            this.Categorylabel.Name = "Categorylabel";
            this.Categorylabel.Size = new System.Drawing.Size(337, 28);
            this.Categorylabel.TabIndex = 2;
            this.Categorylabel.Text = ftn428_1;
            // 
            // HardErrorCheckBox
            // 
            this.HardErrorCheckBox.AutoSize = true;
            this.HardErrorCheckBox.Location = new System.Drawing.Point(23, 40);
            this.HardErrorCheckBox.Name = "HardErrorCheckBox";
            this.HardErrorCheckBox.Size = new System.Drawing.Size(143, 16);
            this.HardErrorCheckBox.TabIndex = 3;
            this.HardErrorCheckBox.Text = ftn428_2;
            this.HardErrorCheckBox.UseVisualStyleBackColor = true;
            // 
            // JamCheckBox
            // 
            this.JamCheckBox.AutoSize = true;
            this.JamCheckBox.Location = new System.Drawing.Point(23, 62);
            this.JamCheckBox.Name = "JamCheckBox";
            this.JamCheckBox.Size = new System.Drawing.Size(75, 16);
            this.JamCheckBox.TabIndex = 4;
            this.JamCheckBox.Text = ftn428_3;
            this.JamCheckBox.UseVisualStyleBackColor = true;
            // 
            // DFeedCheckBox
            // 
            this.DFeedCheckBox.AutoSize = true;
            this.DFeedCheckBox.Location = new System.Drawing.Point(23, 84);
            this.DFeedCheckBox.Name = "DFeedCheckBox";
            this.DFeedCheckBox.Size = new System.Drawing.Size(85, 16);
            this.DFeedCheckBox.TabIndex = 5;
            this.DFeedCheckBox.Text = ftn428_4;
            this.DFeedCheckBox.UseVisualStyleBackColor = true;
            // 
            // OtherErrorCheckBox
            // 
            this.OtherErrorCheckBox.AutoSize = true;
            this.OtherErrorCheckBox.Location = new System.Drawing.Point(23, 106);
            this.OtherErrorCheckBox.Name = "OtherErrorCheckBox";
            this.OtherErrorCheckBox.Size = new System.Drawing.Size(52, 16);
            this.OtherErrorCheckBox.TabIndex = 6;
            this.OtherErrorCheckBox.Text = ftn428_5;
            this.OtherErrorCheckBox.UseVisualStyleBackColor = true;
            // 
            // ErrorCategoryForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancellButton;
            this.ClientSize = new System.Drawing.Size(361, 168);
            this.Controls.Add(this.OtherErrorCheckBox);
            this.Controls.Add(this.DFeedCheckBox);
            this.Controls.Add(this.JamCheckBox);
            this.Controls.Add(this.HardErrorCheckBox);
            this.Controls.Add(this.Categorylabel);
            this.Controls.Add(this.CancellButton);
            this.Controls.Add(this.OKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorCategoryForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ftn428_0;
            this.Shown += new System.EventHandler(this.ErrorCategoryForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
