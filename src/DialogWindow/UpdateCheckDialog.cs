/*
 * Checks a web server for a newer release of the running application and reports the result in
 * message boxes. When the form is first shown, a worker thread runs SearchUpdate with the proxy
 * mode given to the constructor and the caller-assigned WebProxy and Credential. It then marshals
 * back to the UI thread through Invoke to stop the marquee bar and show a message. The
 * DialogResult set there closes the modal dialog. SearchUpdate streams an XML document, compares
 * version numbers and returns an UpdateInfo whose status chooses the message. The cancel button
 * and the Escape key abort the worker thread.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using static ZalnoFen.AstutePictureManager.Alpha.Utility;

namespace ZalnoFen.AstutePictureManager.DialogWindow
{
    /// <summary>
    /// アプリケーションの更新を確認するウィンドウです。
    /// </summary>
    public sealed class UpdateCheckDialog : Form
    {
        #region フィールド

        /// <summary>
        /// Worker created in the Shown handler; it stays null until the form has been shown, which
        /// is why the cancel handler tests it before aborting.
        /// </summary>
        private Thread thread;
        /// <summary>
        /// Decides in SearchUpdate whether Credential is attached to the request.
        /// </summary>
        private ProxyMode proxyMode;

        #endregion

        #region プロパティ

        /// <summary>
        /// WEBのプロキシ情報を取得・設定するプロパティです。
        /// </summary>
        public IWebProxy WebProxy;

        /// <summary>
        /// WEBのクレデンシャル情報を取得・設定するプロパティです。
        /// </summary>
        public NetworkCredential Credential;

        #endregion

        #region メソッド

        #region コンストラクター

        /// <summary>
        /// アプリケーションの更新を確認するウィンドウのインスタンスを初期化します。
        /// </summary>
        /// <param name="proxyMode">プロキシの使用状態</param>
        public UpdateCheckDialog(ProxyMode proxyMode)
        {
            this.InitializeComponent();
            // Only stored here; WebProxy and Credential are read by the worker thread, so they
            // need to be assigned before the form is shown.
            this.proxyMode = proxyMode;
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// Runs the network check off the UI thread so the marquee keeps animating while the
        /// request blocks.
        /// </summary>
        private void UpdateCheckDialog_Shown(object sender, EventArgs e)
        {
            this.thread = new Thread(() =>
            {
                // サーバーから最新のアプリケーション情報を取得
                var updateInfo = this.SearchUpdate(this.proxyMode, this.WebProxy, this.Credential);

                // サイトのURI
                var uri = "http://www.vendor.example/softwarelist/astute-picture-manager";
                // Invoke needs a window handle, so the result is dropped when the form no longer
                // has one.
                if (this.IsHandleCreated)
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        // Switching from Marquee to Blocks stops the animation before the message
                        // appears.
                        this.progressBar.Style = ProgressBarStyle.Blocks;
                        DialogResult dr;
                        switch (updateInfo.Status)
                        {
                            case UpdateStatusType.UnExist:
                                // Setting DialogResult on a modal form closes it. Here Version is
                                // still the running assembly's own version, because SearchUpdate
                                // replaces it only when a newer one is found.
                                this.DialogResult = MessageBox.Show(this, string.Format("更新の必要はありません。\r\n使用中のアプリケーションは、最新版の {0} です。", updateInfo.Version), "アプリケーションの更新確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;

                            case UpdateStatusType.Exist:
                                // Description holds the bullet lines that SearchUpdate collected
                                // for the newer release.
                                dr = MessageBox.Show(this, string.Format("アプリケーションの最新版 {0} が公開されています。\r\n前バージョンからの主な更新の内容は以下のとおりです。\r\n\r\n{1}\r\n詳細な更新内容については、リリースノートをご覧ください。\r\n\r\nアプリケーションの最新版を配布ページからダウンロードしますか？\r\n[はい]を押すと、配布ページをウェブブラウザで開きます。", updateInfo.Version, updateInfo.Description), "アプリケーションの更新確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (DialogResult.Yes.Equals(dr))
                                {
                                    // Opens the distribution page with the shell's default handler
                                    // for the URL.
                                    Process.Start(uri);
                                }
                                // The dialog closes with Cancel whether or not the page was
                                // opened.
                                this.DialogResult = DialogResult.Cancel;
                                break;

                            // Reached for Error, the status SearchUpdate sets when anything inside
                            // its try block fails.
                            default:
                                this.DialogResult = MessageBox.Show(this, "更新の検索に失敗しました。\r\nインターネットに接続されているか確認してください。", "アプリケーションの更新確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }));
                }
            });
            this.thread.Start();
        }

        /// <summary>
        /// Reads the product name from the executing assembly and the version from the entry
        /// assembly, then scans the server XML for an application entry with the same name. It
        /// returns UnExist with the local version, Exist with the server's version and bullet list,
        /// or Error.
        /// </summary>
        private Func<ProxyMode, IWebProxy, NetworkCredential, UpdateInfo> SearchUpdate = (ProxyMode mode, IWebProxy proxy, NetworkCredential auth) =>
        {
            // appName is the text of the most recent name element, and description accumulates
            // item texts for that entry.
            string appName = string.Empty, latestVersion = string.Empty, description = string.Empty;
            double latestNumber = 0.0;

            // アセンブリ情報を取得
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The product attribute is the key matched against name elements; indexing [0]
            // requires the attribute to be present.
            var name = ((AssemblyProductAttribute)assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0]).Product;
            var version = Assembly.GetEntryAssembly().GetName().Version;
            var number = double.Parse(string.Format("{0:0}.{1:00}{2:00}{3:0000}", version.Major, version.Minor, version.Build, version.Revision));

            // 取得した情報を元に構造体で新規変数を作成
            UpdateInfo updateInfo = new UpdateInfo()
            {
                Status = UpdateStatusType.UnExist,
                Version = version.ToString(),
                Description = string.Empty
            };
            var updateURI = @"http://www.vendor.example/dl/update_info.xml";

            // WebRequest先を指定した、HttpWebRequestインスタンスを生成
            var request = (HttpWebRequest)WebRequest.Create(updateURI);
            // The body is decoded as Shift_JIS regardless of any XML declaration, because the
            // XmlTextReader reads from an already-decoded text reader.
            var code = Encoding.GetEncoding("shift-jis");
            request.Proxy = proxy;
            // The proxy is set in every mode, but credentials are attached only in Manual mode.
            if (ProxyMode.Manual.Equals(mode))
            {
                request.Credentials = auth;
            }
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var web = new StreamReader(response.GetResponseStream(), code))
                using (var xml = new XmlTextReader(web))
                {
                    // With DTDs ignored and no resolver, the reader fetches nothing that the
                    // document references.
                    xml.DtdProcessing = DtdProcessing.Ignore;
                    xml.XmlResolver = null;
                    while (xml.Read())
                    {
                        // Skips whitespace, comments and processing instructions so NodeType
                        // reflects real content.
                        xml.MoveToContent();
                        if (XmlNodeType.Element.Equals(xml.NodeType))
                        {
                            // A name element starts a new entry and clears items gathered for the
                            // previous one.
                            if (xml.LocalName.Equals("name"))
                            {
                                appName = xml.ReadString();
                                description = string.Empty;
                            }
                            // Elements are considered only while the latest name matches this
                            // product.
                            if (name.Equals(appName))
                            {
                                if (xml.LocalName.Equals("number"))
                                {
                                    if (xml.HasAttributes)
                                    {
                                        // Only the first attribute is examined for the version
                                        // label.
                                        xml.MoveToNextAttribute();
                                        if (xml.Name.Equals("version"))
                                        {
                                            latestVersion = xml.Value;
                                        }
                                    }

                                    // サーバーから取得した値を数値に変換して、最新バージョンか否かを比較
                                    latestNumber = double.Parse(xml.ReadString());
                                    // Strictly greater, so an equal server number leaves the
                                    // status at UnExist.
                                    if (latestNumber > number)
                                    {
                                        // サーバー側が最新バージョンだった場合の処理
                                        updateInfo.Status = UpdateStatusType.Exist;
                                    }
                                }
                                if (xml.LocalName.Equals("item"))
                                {
                                    // Each item becomes one line prefixed with a bullet.
                                    description += "・" + xml.ReadString() + "\r\n";
                                }
                            }
                        }
                        else if (XmlNodeType.EndElement.Equals(xml.NodeType))
                        {
                            // At the end of an application element, version and description are
                            // copied only for the matching entry and only when it is newer. This
                            // keeps later entries from overwriting the result.
                            if (xml.LocalName.Equals("application"))
                            {
                                if (name.Equals(appName))
                                {
                                    if (UpdateStatusType.Exist.Equals(updateInfo.Status))
                                    {
                                        updateInfo.Version = latestVersion;
                                        updateInfo.Description = description;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure in the request, XML reading or number parsing lands here; Version
                // keeps the local value.
                updateInfo.Status = UpdateStatusType.Error;
                request.Abort();
            }
            return updateInfo;
        };

        #endregion

        private void UpdateCheckDialog_KeyUp(object sender, KeyEventArgs e)
        {
            if (Keys.Escape.Equals(e.KeyCode))
            {
                this.thread.Abort();
            }
        }

        /// <summary>
        /// The button's DialogResult of Cancel closes the dialog; this handler also stops the
        /// worker so it does not report afterwards.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            if (this.thread != null)
            {
                this.thread.Abort();
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 39);
            this.progressBar.MarqueeAnimationSpeed = 30;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(470, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.descriptionLabel.Location = new System.Drawing.Point(12, 12);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(470, 21);
            this.descriptionLabel.TabIndex = 1;
            this.descriptionLabel.Text = "アプリケーションの更新を確認中です...";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(402, 68);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // UpdateCheckDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(494, 102);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateCheckDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "アプリケーションの更新を確認";
            this.Shown += new System.EventHandler(this.UpdateCheckDialog_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UpdateCheckDialog_KeyUp);
            this.ResumeLayout(false);

        }

        private IContainer components;
        private ProgressBar progressBar;
        private Label descriptionLabel;
        private Button cancelButton;

        #endregion

        #endregion

        #region ネストされた型

        /// <summary>
        /// A value type: SearchUpdate modifies its own local copy and returns it.
        /// </summary>
        private struct UpdateInfo
        {
            public UpdateStatusType Status;
            public string Version;
            public string Description;
        }

        /// <summary>
        /// Exist means newer on the server, UnExist means up to date, and Error means the check
        /// failed.
        /// </summary>
        private enum UpdateStatusType
        {
            Exist,
            UnExist,
            Error
        }

        #endregion
    }
}
