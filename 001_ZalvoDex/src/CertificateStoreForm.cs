/*
 * Lists the certificates in the local machine's Personal store that are valid now, imports new
 * ones into that store, and binds or unbinds one to an HTTPS port through netsh. The load handler
 * and the import handler both fill the list through ShowCertificatesToList. Its four columns are
 * subject, issuer, expiry text and thumbprint, and the sorter modes and thumbprint lookups index
 * them by position. Bind reads the thumbprint from column 3 of the selected row, checks it and
 * AppID, then runs netsh with PortNumber; Unbind needs only PortNumber. Each handler catches its
 * own exceptions and shows the message in a box.
 */
namespace ZalvoDex
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.IO;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;

    public partial class CertificateStoreForm : Form
    {
        /// <summary>
        /// Passed to CeiLocalize.Instance.Loc as the key for label1's text.
        /// </summary>
        private const string LABEL_TEXT_CERTIFICATE_STORE = "Certificate stored to an Personal (local computer)";
        /// <summary>
        /// Created once in the constructor and reused by every header click, so its Column and
        /// ColumnModes persist between sorts.
        /// </summary>
        private ListViewItemComparer listViewItemSorter;

        public long PortNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Braced GUID text sent as netsh's appid; Bind_button_Click runs netsh only if
        /// Guid.TryParse accepts it, yet it passes this original string rather than the parsed
        /// value.
        /// </summary>
        public string AppID
        {
            get;
            set;
        }

        public CertificateStoreForm()
        {
            this.InitializeComponent();
            this.Font = new System.Drawing.Font(CeiLocalize.FontStyle, CeiLocalize.FontSize);
            // These calls overwrite the designer's texts with localized ones, so visible text is
            // decided here and not in the designer file.
            this.Text = CeiLocalize.Instance.Loc("Certificate setting");
            label1.Text = CeiLocalize.Instance.Loc(LABEL_TEXT_CERTIFICATE_STORE);
            Import_button.Text = CeiLocalize.Instance.Loc("&Import...");
            Bind_button.Text = CeiLocalize.Instance.Loc("&Assign to port");
            Unbind_button.Text = CeiLocalize.Instance.Loc("&Cancel");
            Close_button.Text = CeiLocalize.Instance.Loc("C&lose");
            // Indices follow the designer's AddRange order: 0 Issued To, 1 Issued By, 2 Expiration
            // Date, 3 Thumbprint.
            listView1.Columns[0].Text = CeiLocalize.Instance.Loc("Issued To");
            listView1.Columns[1].Text = CeiLocalize.Instance.Loc("Issued By");
            listView1.Columns[2].Text = CeiLocalize.Instance.Loc("Expiration Date");
            listView1.Columns[3].Text = CeiLocalize.Instance.Loc("Thumbprint");

            this.PortNumber = 7957;
            this.AppID = "{05e56f83-58c0-4e33-8a00-ab3340b1737f}";
            this.listViewItemSorter = new ListViewItemComparer();
            // One mode per column in display order; column 2 holds GetExpirationDateString text,
            // so it is compared as a date rather than alphabetically.
            this.listViewItemSorter.ColumnModes = new ListViewItemComparer.ComparerMode[4]
            {
                 ListViewItemComparer.ComparerMode.String,
                 ListViewItemComparer.ComparerMode.String,
                 ListViewItemComparer.ComparerMode.DateTime,
                 ListViewItemComparer.ComparerMode.String,
            };
        }

        private void CertificateStoreForm_Load(object sender, EventArgs e)
        {
            // Runs on an empty list, so no Clear is needed here, unlike the import path.
            this.ShowCertificatesToList();
        }

        private void Import_button_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = string.Format("{0}(*.pfx;)|*.pfx;|{1}(*.cer;*.crt)|*.cer;*.crt|{2}(*.*)|*.*",
                                            CeiLocalize.Instance.Loc("Personal Information Exchange"),
                                            CeiLocalize.Instance.Loc("X.509 Certificate"),
                                            CeiLocalize.Instance.Loc("All Files"));
                ofd.FilterIndex = 0;
                ofd.RestoreDirectory = true;

                // Cancelling the file dialog ends the handler with nothing changed.
                if (DialogResult.OK == ofd.ShowDialog())
                {
                    string thumbprint = "";
                    string ext = System.IO.Path.GetExtension(ofd.FileName);
                    // Only .pfx files, matched case-insensitively, take the password path; every
                    // other extension, including files picked under All Files, is loaded as a
                    // plain certificate.
                    if (System.IO.Path.GetExtension(ofd.FileName).ToLowerInvariant() == ".pfx")
                    {
                        PasswordforPFXDialog passwordDialog = new PasswordforPFXDialog();
                        // Cancelling the password dialog aborts before anything is imported.
                        if (DialogResult.OK != passwordDialog.ShowDialog())
                            return;
                        X509Certificate2Collection certificates = new X509Certificate2Collection();
                        // MachineKeySet puts the private key in the machine's key store, where the
                        // HTTPS binding looks for it, and PersistKeySet keeps it after this
                        // collection is gone.
                        certificates.Import(ofd.FileName, passwordDialog.Password, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);

                        // 証明書から、現在時刻が有効期間以内のものを抽出します。
                        if (certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false).Count == 0)
                            throw new Exception("This certificate has either expired or has not yet become valid.");

                        // Every certificate in the file is added to the Personal store, whether or
                        // not it is valid now; thumbprint ends as the last one's, and that row is
                        // the one selected afterwards. For example, a file holding three
                        // certificates leaves the third one's thumbprint.
                        foreach (X509Certificate2 cert in certificates)
                        {
                            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                            store.Open(OpenFlags.ReadWrite);
                            store.Add(cert);
                            store.Close();
                            thumbprint = cert.Thumbprint;
                        }
                    }
                    else
                    {
                        // This branch has no validity check, so an expired certificate can be
                        // added here, but ShowCertificatesToList will not list it and no row gets
                        // selected.
                        X509Certificate2 cert = new X509Certificate2(ofd.FileName);
                        X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                        store.Open(OpenFlags.ReadWrite);
                        store.Add(cert);
                        store.Close();
                        thumbprint = cert.Thumbprint;
                    }

                    // 証明書をリストに再設定して、インポートした証明書を選択状態にします。
                    // （現在、証明書の表示はX509Certificate2が持っているインスタンス変数からListViewに設定しています。）
                    // （この保存方法の場合、追加した証明書の情報がリストに反映されないためこんな方法を取っています。）
                    listView1.Items.Clear();
                    ShowCertificatesToList();

                    // Linear search of column 3 for the imported thumbprint; listView1.Select()
                    // gives the list focus so the chosen row is highlighted. If no row matches,
                    // nothing is selected.
                    for (int idx = 0; idx < listView1.Items.Count; idx++)
                    {
                        ListViewItem item = listView1.Items[idx];
                        string itemStr = item.SubItems[3].Text;
                        if (itemStr == thumbprint)
                        {
                            item.Selected = true;
                            listView1.Select();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void Bind_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView1.SelectedItems.Count == 0)
                {
                    MessageBox.Show(CeiLocalize.Instance.Loc("Select the certificate."), CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // With FullRowSelect a click selects the whole row; only the first selected row is
                // used.
                string thumbprint = listView1.SelectedItems[0].SubItems[3].Text;
                Guid appId;
                // Only hex digits may reach the netsh argument string, so the thumbprint cannot
                // add spaces or extra arguments; a bad AppID stops here too, with the failure
                // message but no exit code.
                if (!IsHexString(thumbprint) || !Guid.TryParse(this.AppID, out appId))
                {
                    MessageBox.Show(CeiLocalize.Instance.Loc("Failed to assign SSL certificate to the port number."),
                        CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                string arguments = string.Format("http add sslcert ipport=0.0.0.0:{0} certhash={1} appid={2}", this.PortNumber, thumbprint, this.AppID);

                int exitCode = this.RunCommandLine("netsh", arguments);
                // netsh reports success with exit code 0; any other code is shown in the failure
                // message.
                if (exitCode == 0)
                {
                    MessageBox.Show(CeiLocalize.Instance.Loc("Assigned the certificate to a port number."), CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(string.Format("{0}\n[{1} = {2}]", CeiLocalize.Instance.Loc("Failed to assign SSL certificate to the port number."), CeiLocalize.Instance.Loc("Error code"), exitCode),
                        CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void Unbind_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes returns before netsh runs.
                if (DialogResult.Yes != MessageBox.Show(CeiLocalize.Instance.Loc("Cancel SSL certificate assigned to port number?"), CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

                // Deletes whatever binding exists for the port; the list selection plays no part.
                string arguments = string.Format("http delete sslcert ipport=0.0.0.0:{0}", PortNumber);
                int exitCode = RunCommandLine("netsh", arguments);
                if (exitCode == 0)
                {
                    MessageBox.Show(CeiLocalize.Instance.Loc("Canceled assignment of SSL certificate."), CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(string.Format("{0}\n[{1} = {2}]", CeiLocalize.Instance.Loc("Failed to delete SSL certificate assignment."), CeiLocalize.Instance.Loc("Error code"), exitCode),
                        CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void ShowCertificatesToList()
        {
            try
            {
                // OpenExistingOnly opens the store read-only and does not create it, so a missing
                // store throws and the catch shows the message.
                X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                store.Open(OpenFlags.OpenExistingOnly);

                // 証明書から、現在時刻が有効期間以内のものを抽出します。
                X509Certificate2Collection certificates = store.Certificates;
                // validOnly is false, so only the validity period is checked against the current
                // time, not the chain.
                certificates = certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false);

                foreach (X509Certificate2 cert in certificates)
                {
                    // Rows are appended, not replaced, so callers clear listView1 first to avoid
                    // duplicates. Array positions must match the column order that ColumnModes and
                    // the SubItems[3] lookups rely on.
                    string[] lvis = new string[4];

                    string nameSimple = cert.GetNameInfo(X509NameType.SimpleName, false);
                    string nameSimpleIssuer = cert.GetNameInfo(X509NameType.SimpleName, true);
                    lvis[0] = nameSimple;            //サブジェクトの簡易的な名前を取得
                    lvis[1] = nameSimpleIssuer;      //発行者の簡易的な名前を取得
                    lvis[3] = cert.Thumbprint;       //拇印を取得
                    lvis[2] = cert.GetExpirationDateString();             //証明書の有効期限を取得

                    // With no ListViewItemSorter attached, the designer's Ascending Sorting places
                    // each new row by its first-column text.
                    listView1.Items.Add(new ListViewItem(lvis));
                    cert.Reset();
                }
                store.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, CeiLocalize.Instance.Loc("Selnevel Scanner Management Agent"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private int RunCommandLine(string filePath, string arguments)
        {
            using (Process p = new Process())
            {
                // Starts the program directly rather than through the shell and waits up to 10000
                // ms; the handlers test the returned exit code against 0.
                p.StartInfo = new ProcessStartInfo(filePath, arguments);
                p.StartInfo.UseShellExecute = false;
                p.Start();
                p.WaitForExit(10000);
                return p.ExitCode;
            }
        }

        private static bool IsHexString(string value)
        {
            // Null or empty input fails; otherwise each char must be 0-9, a-f or A-F. For example,
            // "3F9a" passes and "3F 9a" fails on the space.
            if (string.IsNullOrEmpty(value))
                return false;
            foreach (char ch in value)
            {
                if (!Uri.IsHexDigit(ch))
                    return false;
            }
            return true;
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Column is set before the comparer is attached, because attaching a sorter
                // already sorts with it.
                this.listViewItemSorter.Column = e.Column;
                this.listView1.ListViewItemSorter = (IComparer)this.listViewItemSorter;
                this.listView1.Sort();
                // Detaching the sorter stops it from placing rows added later, so rows reloaded
                // after an import fall back to the Ascending text order. Any exception in this
                // handler is ignored and shows no message.
                this.listView1.ListViewItemSorter = (IComparer)null;
                this.listViewItemSorter.SetSortIcons(listView1);
            }
            catch (Exception)
            {
            }
        }
    }
}
