namespace ZalvoDex
{
    partial class CertificateStoreForm
    {
        const string ftn230_0 = "Certificate setting";
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button Unbind_button;
        private System.Windows.Forms.Button Bind_button;
        private System.Windows.Forms.Button Import_button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Close_button;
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
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.Unbind_button = new System.Windows.Forms.Button();
            this.Bind_button = new System.Windows.Forms.Button();
            this.Import_button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Close_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Issued To";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Expiration Date";
            this.columnHeader3.Width = 92;
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader1,
                    this.columnHeader2,
                    this.columnHeader3,
                    this.columnHeader4});
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(17, 31);
            this.listView1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(755, 301);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Issued By";
            this.columnHeader2.Width = 96;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Thumbprint";
            this.columnHeader4.Width = 317;
            // 
            // Unbind_button
            // 
            this.Unbind_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Unbind_button.Location = new System.Drawing.Point(596, 341);
            this.Unbind_button.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Unbind_button.Name = "Unbind_button";
            this.Unbind_button.Size = new System.Drawing.Size(176, 34);
            this.Unbind_button.TabIndex = 4;
            this.Unbind_button.Text = "Unbind";
            this.Unbind_button.UseVisualStyleBackColor = true;
            this.Unbind_button.Click += new System.EventHandler(this.Unbind_button_Click);
            // 
            // Bind_button
            // 
            this.Bind_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Bind_button.Location = new System.Drawing.Point(414, 341);
            this.Bind_button.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Bind_button.Name = "Bind_button";
            this.Bind_button.Size = new System.Drawing.Size(176, 34);
            this.Bind_button.TabIndex = 3;
            this.Bind_button.Text = "Bind to port";
            this.Bind_button.UseVisualStyleBackColor = true;
            this.Bind_button.Click += new System.EventHandler(this.Bind_button_Click);
            // 
            // Import_button
            // 
            this.Import_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Import_button.Location = new System.Drawing.Point(232, 341);
            this.Import_button.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Import_button.Name = "Import_button";
            this.Import_button.Size = new System.Drawing.Size(176, 34);
            this.Import_button.TabIndex = 2;
            this.Import_button.Text = "&Import...";
            this.Import_button.UseVisualStyleBackColor = true;
            this.Import_button.Click += new System.EventHandler(this.Import_button_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(296, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Certificate stored to an Personal (local computer)";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(17, 385);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(755, 2);
            this.label2.TabIndex = 5;
            // 
            // Close_button
            // 
            this.Close_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Close_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close_button.Location = new System.Drawing.Point(651, 393);
            this.Close_button.Name = "Close_button";
            this.Close_button.Size = new System.Drawing.Size(121, 34);
            this.Close_button.TabIndex = 6;
            this.Close_button.Text = "&Close";
            this.Close_button.UseVisualStyleBackColor = true;
            // 
            // CertificateStoreForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 439);
            this.Controls.Add(this.Close_button);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.Unbind_button);
            this.Controls.Add(this.Bind_button);
            this.Controls.Add(this.Import_button);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "CertificateStoreForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ftn230_0;
            this.Load += new System.EventHandler(this.CertificateStoreForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
