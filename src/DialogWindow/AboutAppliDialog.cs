/*
 * Builds an about box whose captions come from the executing assembly's metadata attributes. The
 * constructor first creates and lays out the controls, then fills the value labels from the
 * read-only properties. That order matters because the labels do not exist until
 * InitializeComponent has run. Both link labels share one click handler, which picks its target by
 * the sender's Name and passes it to Process.Start.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalnoFen.AstutePictureManager.DialogWindow
{
    /// <summary>
    /// バージョン情報ダイアログフォームです。
    /// </summary>
    public sealed class AboutAppliDialog : Form
    {
        #region フィールド

        private IContainer components;
        private PictureBox pictureBox1;
        private TableLayoutPanel tableLayoutPanel;
        /// <summary>
        /// Fields ending in HeaderLabel hold fixed captions in column 0 of a table, and the
        /// matching value labels sit beside them in column 1.
        /// </summary>
        private Label PRHeaderLabel;
        private Label VEHeaderLabel;
        private Label CPHeaderLabel;
        private Label COHeaderLabel;
        private Label companyLabel;
        private Label copyrightLabel;
        private Label versionLabel;
        private Label productLabel;
        private TableLayoutPanel tableLayoutPanel1;
        private Label HPHeaderLabel;
        private LinkLabel homepageLinkLabel;
        private LinkLabel sendmailLinkLabel;
        private Label MLHeaderLabel;
        private Label descriptionLabel;
        private Button acceptButton;

        #endregion

        #region アクセサ

        public string AssemblyTitle
        {
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // Inherited attributes are excluded, and only the first match is used.
                object[] customAttributes = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (customAttributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)customAttributes[0];
                    // A title attribute with an empty Title is treated as absent, so it falls
                    // through to the file-name fallback.
                    if (!string.Empty.Equals(titleAttribute.Title))
                    {
                        return titleAttribute.Title;
                    }
                }
                // The fallback strips the directory and extension from the assembly location, so a
                // CodeBase ending in "/Viewer.exe" yields "Viewer".
                return Path.GetFileNameWithoutExtension(assembly.CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyDescription
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return string.Empty;
                }
                return ((AssemblyDescriptionAttribute)customAttributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return string.Empty;
                }
                return ((AssemblyProductAttribute)customAttributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return string.Empty;
                }
                return ((AssemblyCopyrightAttribute)customAttributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return string.Empty;
                }
                return ((AssemblyCompanyAttribute)customAttributes[0]).Company;
            }
        }
        #endregion

        #region 構築

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public AboutAppliDialog()
        {
            InitializeComponent();
            InitializeComponentStatus();
        }

        #endregion

        #region イベントハンドラ

        private void InitializeComponentStatus()
        {
            // Replaces the designer's generic caption with one that includes the assembly title.
            Text = string.Format("{0} のバージョン情報", AssemblyTitle);
            productLabel.Text = AssemblyProduct;
            versionLabel.Text = AssemblyVersion;
            copyrightLabel.Text = AssemblyCopyright;
            companyLabel.Text = AssemblyCompany;
            descriptionLabel.Text = AssemblyDescription;
        }

        private void LinkLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            // Only the mail label's Name selects the mail target; any other sender, including the
            // homepage label, gets the web address.
            string link = label.Name.Equals(sendmailLinkLabel.Name) ? "mailto:support@vendor.example" : "http://www.vendor.example/";
            // The shell opens the target with whatever default handler is registered for its
            // scheme.
            Process.Start(link);
        }

        #endregion

        #region Disposeパターン実装

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the managed container is skipped and only the base class
            // cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region デザイナ

        /// <summary>
        /// Creates every control and lays out the tables while layout is suspended, then resumes it
        /// once all children are added. The nested table sits in the last row of the outer table
        /// and holds the two link rows.
        /// </summary>
        private void InitializeComponent()
        {
            pictureBox1 = new PictureBox();
            tableLayoutPanel = new TableLayoutPanel();
            companyLabel = new Label();
            copyrightLabel = new Label();
            versionLabel = new Label();
            productLabel = new Label();
            PRHeaderLabel = new Label();
            VEHeaderLabel = new Label();
            CPHeaderLabel = new Label();
            COHeaderLabel = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            sendmailLinkLabel = new LinkLabel();
            MLHeaderLabel = new Label();
            HPHeaderLabel = new Label();
            homepageLinkLabel = new LinkLabel();
            descriptionLabel = new Label();
            acceptButton = new Button();
            ((ISupportInitialize)pictureBox1).BeginInit();
            tableLayoutPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.About_Box_Logo;
            pictureBox1.Location = new Point(12, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(140, 268);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75f));
            tableLayoutPanel.Controls.Add(companyLabel, 1, 3);
            tableLayoutPanel.Controls.Add(copyrightLabel, 1, 2);
            tableLayoutPanel.Controls.Add(versionLabel, 1, 1);
            tableLayoutPanel.Controls.Add(productLabel, 1, 0);
            tableLayoutPanel.Controls.Add(PRHeaderLabel, 0, 0);
            tableLayoutPanel.Controls.Add(VEHeaderLabel, 0, 1);
            tableLayoutPanel.Controls.Add(CPHeaderLabel, 0, 2);
            tableLayoutPanel.Controls.Add(COHeaderLabel, 0, 3);
            tableLayoutPanel.Controls.Add(tableLayoutPanel1, 1, 4);
            tableLayoutPanel.Location = new Point(161, 12);
            tableLayoutPanel.Margin = new Padding(6, 3, 3, 3);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 5;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52f));
            tableLayoutPanel.Size = new Size(361, 163);
            tableLayoutPanel.TabIndex = 1;
            // 
            // companyLabel
            // 
            companyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            companyLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            companyLabel.Location = new Point(93, 81);
            companyLabel.Margin = new Padding(3);
            companyLabel.Name = "companyLabel";
            companyLabel.Size = new Size(265, 18);
            companyLabel.TabIndex = 10;
            // 
            // copyrightLabel
            // 
            copyrightLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            copyrightLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            copyrightLabel.Location = new Point(93, 55);
            copyrightLabel.Margin = new Padding(3);
            copyrightLabel.Name = "copyrightLabel";
            copyrightLabel.Size = new Size(265, 18);
            copyrightLabel.TabIndex = 9;
            // 
            // versionLabel
            // 
            versionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            versionLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            versionLabel.Location = new Point(93, 29);
            versionLabel.Margin = new Padding(3);
            versionLabel.Name = "versionLabel";
            versionLabel.Size = new Size(265, 18);
            versionLabel.TabIndex = 8;
            // 
            // productLabel
            // 
            productLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            productLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            productLabel.Location = new Point(93, 3);
            productLabel.Margin = new Padding(3);
            productLabel.Name = "productLabel";
            productLabel.Size = new Size(265, 18);
            productLabel.TabIndex = 7;
            // 
            // PRHeaderLabel
            // 
            PRHeaderLabel.AutoSize = true;
            PRHeaderLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            PRHeaderLabel.ForeColor = Color.DimGray;
            PRHeaderLabel.Location = new Point(3, 3);
            PRHeaderLabel.Margin = new Padding(3);
            PRHeaderLabel.Name = "PRHeaderLabel";
            PRHeaderLabel.Size = new Size(44, 18);
            PRHeaderLabel.TabIndex = 3;
            PRHeaderLabel.Text = "製品名";
            // 
            // VEHeaderLabel
            // 
            VEHeaderLabel.AutoSize = true;
            VEHeaderLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            VEHeaderLabel.ForeColor = Color.DimGray;
            VEHeaderLabel.Location = new Point(3, 29);
            VEHeaderLabel.Margin = new Padding(3);
            VEHeaderLabel.Name = "VEHeaderLabel";
            VEHeaderLabel.Size = new Size(68, 18);
            VEHeaderLabel.TabIndex = 4;
            VEHeaderLabel.Text = "バージョン";
            // 
            // CPHeaderLabel
            // 
            CPHeaderLabel.AutoSize = true;
            CPHeaderLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            CPHeaderLabel.ForeColor = Color.DimGray;
            CPHeaderLabel.Location = new Point(3, 55);
            CPHeaderLabel.Margin = new Padding(3);
            CPHeaderLabel.Name = "CPHeaderLabel";
            CPHeaderLabel.Size = new Size(44, 18);
            CPHeaderLabel.TabIndex = 5;
            CPHeaderLabel.Text = "著作権";
            // 
            // COHeaderLabel
            // 
            COHeaderLabel.AutoSize = true;
            COHeaderLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            COHeaderLabel.ForeColor = Color.DimGray;
            COHeaderLabel.Location = new Point(3, 81);
            COHeaderLabel.Margin = new Padding(3);
            COHeaderLabel.Name = "COHeaderLabel";
            COHeaderLabel.Size = new Size(44, 18);
            COHeaderLabel.TabIndex = 6;
            COHeaderLabel.Text = "会社名";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39.63134f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60.36866f));
            tableLayoutPanel1.Controls.Add(sendmailLinkLabel, 1, 1);
            tableLayoutPanel1.Controls.Add(MLHeaderLabel, 0, 1);
            tableLayoutPanel1.Controls.Add(HPHeaderLabel, 0, 0);
            tableLayoutPanel1.Controls.Add(homepageLinkLabel, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Right;
            tableLayoutPanel1.Location = new Point(135, 107);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            tableLayoutPanel1.Size = new Size(223, 53);
            tableLayoutPanel1.TabIndex = 11;
            // 
            // sendmailLinkLabel
            // 
            sendmailLinkLabel.AutoSize = true;
            sendmailLinkLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            sendmailLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            sendmailLinkLabel.Location = new Point(91, 29);
            sendmailLinkLabel.Margin = new Padding(3);
            sendmailLinkLabel.Name = "sendmailLinkLabel";
            sendmailLinkLabel.Size = new Size(128, 18);
            sendmailLinkLabel.TabIndex = 10;
            sendmailLinkLabel.TabStop = true;
            sendmailLinkLabel.Text = "開発者にメールを送る";
            sendmailLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelLinkClicked);
            // 
            // MLHeaderLabel
            // 
            MLHeaderLabel.AutoSize = true;
            MLHeaderLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            MLHeaderLabel.ForeColor = Color.DimGray;
            MLHeaderLabel.Location = new Point(3, 29);
            MLHeaderLabel.Margin = new Padding(3);
            MLHeaderLabel.Name = "MLHeaderLabel";
            MLHeaderLabel.Size = new Size(68, 18);
            MLHeaderLabel.TabIndex = 9;
            MLHeaderLabel.Text = "メール送信";
            // 
            // HPHeaderLabel
            // 
            HPHeaderLabel.AutoSize = true;
            HPHeaderLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            HPHeaderLabel.ForeColor = Color.DimGray;
            HPHeaderLabel.Location = new Point(3, 3);
            HPHeaderLabel.Margin = new Padding(3);
            HPHeaderLabel.Name = "HPHeaderLabel";
            HPHeaderLabel.Size = new Size(80, 18);
            HPHeaderLabel.TabIndex = 7;
            HPHeaderLabel.Text = "ホームページ";
            // 
            // homepageLinkLabel
            // 
            homepageLinkLabel.AutoSize = true;
            homepageLinkLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            homepageLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            homepageLinkLabel.Location = new Point(91, 3);
            homepageLinkLabel.Margin = new Padding(3);
            homepageLinkLabel.Name = "homepageLinkLabel";
            homepageLinkLabel.Size = new Size(128, 18);
            homepageLinkLabel.TabIndex = 8;
            homepageLinkLabel.TabStop = true;
            homepageLinkLabel.Text = "開発元サイト";
            homepageLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelLinkClicked);
            // 
            // descriptionLabel
            // 
            descriptionLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            descriptionLabel.Location = new Point(161, 184);
            descriptionLabel.Margin = new Padding(6);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new Size(358, 64);
            descriptionLabel.TabIndex = 2;
            // 
            // acceptButton
            // 
            acceptButton.DialogResult = DialogResult.OK;
            acceptButton.Location = new Point(442, 257);
            acceptButton.Name = "acceptButton";
            acceptButton.Size = new Size(80, 23);
            acceptButton.TabIndex = 0;
            acceptButton.Text = "&OK";
            acceptButton.UseVisualStyleBackColor = true;
            // 
            // AboutAppliDialog
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(534, 292);
            Controls.Add(acceptButton);
            Controls.Add(descriptionLabel);
            Controls.Add(tableLayoutPanel);
            Controls.Add(pictureBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutAppliDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "バージョン情報";
            ((ISupportInitialize)pictureBox1).EndInit();
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
