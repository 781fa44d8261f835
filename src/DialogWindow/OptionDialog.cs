/*
 * A modal settings dialog: the caller sets the public properties, shows the form, and reads the
 * properties back once it closes. The constructor builds the controls and then fills the
 * properties with defaults. The Load handler copies the properties into the controls, so values
 * set between construction and showing are the ones displayed. Click, selection and Validating
 * handlers write each edit straight back into its property, whichever button later closes the
 * form, so DialogResult decides whether the caller keeps them. Every radio button and check box
 * has AutoCheck off, so these handlers also do all the checking and unchecking themselves.
 */
namespace ZalnoFen.AstutePictureManager.DialogWindow {
    using System;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using ZalnoFen.AstutePictureManager.Alpha;
    using ProxyMode = ZalnoFen.AstutePictureManager.Alpha.Utility.ProxyMode;

    /// <summary>
    /// このアプリケーションで設定する事が出来る各種機能の設定ダイアログ。
    /// </summary>
    public sealed class OptionDialog : Form {

        #region コンポーネント

        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so Dispose has to check it for
        /// null.
        /// </summary>
        private IContainer components;
        private GroupBox bootOptionGroupBox;
        /// <summary>
        /// Both boot radio buttons share RadioButtonClick, which unchecks the pair and then checks
        /// the clicked one.
        /// </summary>
        private RadioButton bootOptionPrevious;
        private RadioButton bootOptionHome;
        private GroupBox homeOptionGroupBox;
        private RadioButton homeOptionDesignate;
        private RadioButton homeOptionMyPicture;
        /// <summary>
        /// This box is enabled only while homeOptionDesignate is checked, and its text is committed
        /// in TextBoxValueChekeValidating.
        /// </summary>
        private TextBox homeOptionFilePath;
        private Button homeOptionSearchDirectory;
        private GroupBox viewOptionGroupBox;
        private Label loadOptionLabel;
        private CheckBox loadOptionFitInner;
        private Label loadOptionInterpolateLabel;
        /// <summary>
        /// Index 0, 1 and 2 map to HighQualityBicubic, HighQualityBilinear and NearestNeighbor, in
        /// both OptionDialog_Load and ComboBoxSelectedIndexChanged.
        /// </summary>
        private ComboBox loadOptionInterpolate;
        private Label viewOptionLabel;
        private Label closeOptionLabel;
        private CheckBox closeOptionConfirmDialog;
        private Button acceptButton;
        private Button cancelButton;
        private Label zoomOptionFirstLabel;
        private Label zoomOptionSecondLabel;
        /// <summary>
        /// Index 1 means IsFitDrawAreaWhenZoom is true, and index 0 means it is false.
        /// </summary>
        private ComboBox zoomOptionMode;
        private CheckBox zoomOptionResize;
        private TabControl rootTabControl;
        private TabPage baseOptionTabPage;
        private TabPage extraOptionTabPage;
        private GroupBox proxyOptionGroupBox;
        private RadioButton proxyOptionManual;
        private RadioButton proxyOptionIE;
        private Label proxyPasswordLabel;
        private Label proxyUserLabel;
        private Label proxyPortLabel;
        private Label proxyAddressLabel;
        private TextBox proxyPassword;
        private TextBox proxyUserName;
        /// <summary>
        /// This box takes only digits and backspace from the keyboard, and its shortcuts are off,
        /// so the clipboard cannot paste other text into it.
        /// </summary>
        private TextBox proxyPort;
        private TextBox proxyAddress;
        private RadioButton proxyOptionDirect;

        /// <summary>
        /// 使用中のリソースを破棄する。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing) {
            // The container can be null here; the child controls are disposed by base.Dispose as
            // part of the control tree.
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネントの生成と配置
        /// </summary>
        private void InitializeComponent() {
            this.bootOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.bootOptionPrevious = new System.Windows.Forms.RadioButton();
            this.bootOptionHome = new System.Windows.Forms.RadioButton();
            this.homeOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.homeOptionSearchDirectory = new System.Windows.Forms.Button();
            this.homeOptionFilePath = new System.Windows.Forms.TextBox();
            this.homeOptionDesignate = new System.Windows.Forms.RadioButton();
            this.homeOptionMyPicture = new System.Windows.Forms.RadioButton();
            this.viewOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.zoomOptionResize = new System.Windows.Forms.CheckBox();
            this.zoomOptionSecondLabel = new System.Windows.Forms.Label();
            this.zoomOptionMode = new System.Windows.Forms.ComboBox();
            this.zoomOptionFirstLabel = new System.Windows.Forms.Label();
            this.closeOptionConfirmDialog = new System.Windows.Forms.CheckBox();
            this.closeOptionLabel = new System.Windows.Forms.Label();
            this.viewOptionLabel = new System.Windows.Forms.Label();
            this.loadOptionInterpolate = new System.Windows.Forms.ComboBox();
            this.loadOptionInterpolateLabel = new System.Windows.Forms.Label();
            this.loadOptionFitInner = new System.Windows.Forms.CheckBox();
            this.loadOptionLabel = new System.Windows.Forms.Label();
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.rootTabControl = new System.Windows.Forms.TabControl();
            this.baseOptionTabPage = new System.Windows.Forms.TabPage();
            this.extraOptionTabPage = new System.Windows.Forms.TabPage();
            this.proxyOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.proxyOptionIE = new System.Windows.Forms.RadioButton();
            this.proxyOptionManual = new System.Windows.Forms.RadioButton();
            this.proxyAddressLabel = new System.Windows.Forms.Label();
            this.proxyPortLabel = new System.Windows.Forms.Label();
            this.proxyUserLabel = new System.Windows.Forms.Label();
            this.proxyPasswordLabel = new System.Windows.Forms.Label();
            this.proxyAddress = new System.Windows.Forms.TextBox();
            this.proxyPort = new System.Windows.Forms.TextBox();
            this.proxyUserName = new System.Windows.Forms.TextBox();
            this.proxyPassword = new System.Windows.Forms.TextBox();
            this.proxyOptionDirect = new System.Windows.Forms.RadioButton();
            this.bootOptionGroupBox.SuspendLayout();
            this.homeOptionGroupBox.SuspendLayout();
            this.viewOptionGroupBox.SuspendLayout();
            this.rootTabControl.SuspendLayout();
            this.baseOptionTabPage.SuspendLayout();
            this.extraOptionTabPage.SuspendLayout();
            this.proxyOptionGroupBox.SuspendLayout();
            this.SuspendLayout();
            //起動時に表示するディレクトリ
            this.bootOptionGroupBox.Controls.Add(this.bootOptionPrevious);
            this.bootOptionGroupBox.Controls.Add(this.bootOptionHome);
            this.bootOptionGroupBox.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bootOptionGroupBox.Location = new System.Drawing.Point(3, 6);
            this.bootOptionGroupBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.bootOptionGroupBox.Name = "bootOptionGroupBox";
            this.bootOptionGroupBox.Size = new System.Drawing.Size(762, 84);
            this.bootOptionGroupBox.TabIndex = 0;
            this.bootOptionGroupBox.TabStop = false;
            this.bootOptionGroupBox.Text = "起動時に表示するディレクトリ";
            this.bootOptionPrevious.AutoCheck = false;
            this.bootOptionPrevious.Location = new System.Drawing.Point(12, 52);
            this.bootOptionPrevious.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.bootOptionPrevious.Name = "bootOptionPrevious";
            this.bootOptionPrevious.Size = new System.Drawing.Size(266, 22);
            this.bootOptionPrevious.TabIndex = 1;
            this.bootOptionPrevious.Text = "前回起動時に一番最後に開いていたフォルダ";
            this.bootOptionPrevious.UseVisualStyleBackColor = true;
            this.bootOptionPrevious.Click += new System.EventHandler(this.RadioButtonClick);
            this.bootOptionHome.AutoCheck = false;
            this.bootOptionHome.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bootOptionHome.Location = new System.Drawing.Point(12, 24);
            this.bootOptionHome.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.bootOptionHome.Name = "bootOptionHome";
            this.bootOptionHome.Size = new System.Drawing.Size(254, 22);
            this.bootOptionHome.TabIndex = 0;
            this.bootOptionHome.Text = "ホームディレクトリに設定されたフォルダ";
            this.bootOptionHome.UseVisualStyleBackColor = true;
            this.bootOptionHome.Click += new System.EventHandler(this.RadioButtonClick);
            //ホームディレクトリの設定
            this.homeOptionGroupBox.Controls.Add(this.homeOptionSearchDirectory);
            this.homeOptionGroupBox.Controls.Add(this.homeOptionFilePath);
            this.homeOptionGroupBox.Controls.Add(this.homeOptionDesignate);
            this.homeOptionGroupBox.Controls.Add(this.homeOptionMyPicture);
            this.homeOptionGroupBox.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.homeOptionGroupBox.Location = new System.Drawing.Point(3, 96);
            this.homeOptionGroupBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.homeOptionGroupBox.Name = "homeOptionGroupBox";
            this.homeOptionGroupBox.Size = new System.Drawing.Size(762, 90);
            this.homeOptionGroupBox.TabIndex = 2;
            this.homeOptionGroupBox.TabStop = false;
            this.homeOptionGroupBox.Text = "ホームディレクトリの設定";
            this.homeOptionSearchDirectory.Location = new System.Drawing.Point(678, 52);
            this.homeOptionSearchDirectory.Name = "homeOptionSearchDirectory";
            this.homeOptionSearchDirectory.Size = new System.Drawing.Size(75, 25);
            this.homeOptionSearchDirectory.TabIndex = 3;
            this.homeOptionSearchDirectory.Text = "参照...";
            this.homeOptionSearchDirectory.UseVisualStyleBackColor = true;
            this.homeOptionSearchDirectory.Click += new System.EventHandler(this.homeOptionSearchDirectory_Click);
            this.homeOptionFilePath.Location = new System.Drawing.Point(234, 52);
            this.homeOptionFilePath.Name = "homeOptionFilePath";
            this.homeOptionFilePath.Size = new System.Drawing.Size(438, 25);
            this.homeOptionFilePath.TabIndex = 2;
            this.homeOptionFilePath.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValueChekeValidating);
            this.homeOptionDesignate.AutoCheck = false;
            this.homeOptionDesignate.Location = new System.Drawing.Point(12, 53);
            this.homeOptionDesignate.Margin = new System.Windows.Forms.Padding(9, 4, 3, 3);
            this.homeOptionDesignate.Name = "homeOptionDesignate";
            this.homeOptionDesignate.Size = new System.Drawing.Size(146, 22);
            this.homeOptionDesignate.TabIndex = 1;
            this.homeOptionDesignate.Text = "次に指定したフォルダ";
            this.homeOptionDesignate.UseVisualStyleBackColor = true;
            this.homeOptionDesignate.Click += new System.EventHandler(this.RadioButtonClick);
            this.homeOptionMyPicture.AutoCheck = false;
            this.homeOptionMyPicture.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.homeOptionMyPicture.Location = new System.Drawing.Point(12, 24);
            this.homeOptionMyPicture.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.homeOptionMyPicture.Name = "homeOptionMyPicture";
            this.homeOptionMyPicture.Size = new System.Drawing.Size(218, 22);
            this.homeOptionMyPicture.TabIndex = 0;
            this.homeOptionMyPicture.Text = "ユーザーのマイピクチャーフォルダ";
            this.homeOptionMyPicture.UseVisualStyleBackColor = true;
            this.homeOptionMyPicture.Click += new System.EventHandler(this.RadioButtonClick);
            //画像ファイルの表示設定
            this.viewOptionGroupBox.Controls.Add(this.zoomOptionResize);
            this.viewOptionGroupBox.Controls.Add(this.zoomOptionSecondLabel);
            this.viewOptionGroupBox.Controls.Add(this.zoomOptionMode);
            this.viewOptionGroupBox.Controls.Add(this.zoomOptionFirstLabel);
            this.viewOptionGroupBox.Controls.Add(this.closeOptionConfirmDialog);
            this.viewOptionGroupBox.Controls.Add(this.closeOptionLabel);
            this.viewOptionGroupBox.Controls.Add(this.viewOptionLabel);
            this.viewOptionGroupBox.Controls.Add(this.loadOptionInterpolate);
            this.viewOptionGroupBox.Controls.Add(this.loadOptionInterpolateLabel);
            this.viewOptionGroupBox.Controls.Add(this.loadOptionFitInner);
            this.viewOptionGroupBox.Controls.Add(this.loadOptionLabel);
            this.viewOptionGroupBox.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewOptionGroupBox.Location = new System.Drawing.Point(3, 192);
            this.viewOptionGroupBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.viewOptionGroupBox.Name = "viewOptionGroupBox";
            this.viewOptionGroupBox.Size = new System.Drawing.Size(762, 214);
            this.viewOptionGroupBox.TabIndex = 4;
            this.viewOptionGroupBox.TabStop = false;
            this.viewOptionGroupBox.Text = "画像ファイルの表示設定";
            this.zoomOptionResize.AutoCheck = false;
            this.zoomOptionResize.Location = new System.Drawing.Point(167, 89);
            this.zoomOptionResize.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.zoomOptionResize.Name = "zoomOptionResize";
            this.zoomOptionResize.Size = new System.Drawing.Size(520, 22);
            this.zoomOptionResize.TabIndex = 5;
            this.zoomOptionResize.Text = "ウインドウのリサイズ時に画像のサイズが表示領域のサイズを超えないようにリサイズする";
            this.zoomOptionResize.UseVisualStyleBackColor = true;
            this.zoomOptionResize.Click += new System.EventHandler(this.CheckBoxClick);
            this.zoomOptionSecondLabel.Location = new System.Drawing.Point(624, 120);
            this.zoomOptionSecondLabel.Name = "zoomOptionSecondLabel";
            this.zoomOptionSecondLabel.Size = new System.Drawing.Size(92, 18);
            this.zoomOptionSecondLabel.TabIndex = 8;
            this.zoomOptionSecondLabel.Text = "するように設定";
            this.zoomOptionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zoomOptionMode.FormattingEnabled = true;
            this.zoomOptionMode.Items.AddRange(new object[] {
            "画像の基のサイズで表示",
            "表示領域を超えないサイズで画像を表示"});
            this.zoomOptionMode.Location = new System.Drawing.Point(358, 117);
            this.zoomOptionMode.Name = "zoomOptionMode";
            this.zoomOptionMode.Size = new System.Drawing.Size(260, 26);
            this.zoomOptionMode.TabIndex = 7;
            this.zoomOptionMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSelectedIndexChanged);
            this.zoomOptionFirstLabel.Location = new System.Drawing.Point(164, 120);
            this.zoomOptionFirstLabel.Name = "zoomOptionFirstLabel";
            this.zoomOptionFirstLabel.Size = new System.Drawing.Size(188, 18);
            this.zoomOptionFirstLabel.TabIndex = 6;
            this.zoomOptionFirstLabel.Text = "ズームボタンをクリックした時に";
            this.closeOptionConfirmDialog.AutoCheck = false;
            this.closeOptionConfirmDialog.Location = new System.Drawing.Point(167, 154);
            this.closeOptionConfirmDialog.Margin = new System.Windows.Forms.Padding(20, 3, 9, 3);
            this.closeOptionConfirmDialog.Name = "closeOptionConfirmDialog";
            this.closeOptionConfirmDialog.Size = new System.Drawing.Size(495, 22);
            this.closeOptionConfirmDialog.TabIndex = 10;
            this.closeOptionConfirmDialog.Text = "画像ファイルの編集が保存されていない時に編集を破棄するかどうかについて確認する";
            this.closeOptionConfirmDialog.UseVisualStyleBackColor = true;
            this.closeOptionConfirmDialog.Click += new System.EventHandler(this.CheckBoxClick);
            this.closeOptionLabel.Location = new System.Drawing.Point(12, 155);
            this.closeOptionLabel.Margin = new System.Windows.Forms.Padding(9, 44, 3, 3);
            this.closeOptionLabel.Name = "closeOptionLabel";
            this.closeOptionLabel.Size = new System.Drawing.Size(68, 18);
            this.closeOptionLabel.TabIndex = 9;
            this.closeOptionLabel.Text = "閉じる時：";
            this.viewOptionLabel.Location = new System.Drawing.Point(12, 90);
            this.viewOptionLabel.Margin = new System.Windows.Forms.Padding(9, 44, 3, 3);
            this.viewOptionLabel.Name = "viewOptionLabel";
            this.viewOptionLabel.Size = new System.Drawing.Size(116, 18);
            this.viewOptionLabel.TabIndex = 4;
            this.viewOptionLabel.Text = "編集または閲覧時：";
            this.loadOptionInterpolate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.loadOptionInterpolate.FormattingEnabled = true;
            this.loadOptionInterpolate.Items.AddRange(new object[] {
            "高品質バイキュービック法（エッジがとてもなめらか）",
            "高品質バイリニア法（エッジが少しなめらか）",
            "ニアレストネイバー法（エッジがくっきり）"});
            this.loadOptionInterpolate.Location = new System.Drawing.Point(167, 52);
            this.loadOptionInterpolate.Name = "loadOptionInterpolate";
            this.loadOptionInterpolate.Size = new System.Drawing.Size(361, 26);
            this.loadOptionInterpolate.TabIndex = 2;
            this.loadOptionInterpolate.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSelectedIndexChanged);
            this.loadOptionInterpolateLabel.Location = new System.Drawing.Point(534, 55);
            this.loadOptionInterpolateLabel.Margin = new System.Windows.Forms.Padding(3, 6, 20, 0);
            this.loadOptionInterpolateLabel.Name = "loadOptionInterpolateLabel";
            this.loadOptionInterpolateLabel.Size = new System.Drawing.Size(128, 18);
            this.loadOptionInterpolateLabel.TabIndex = 3;
            this.loadOptionInterpolateLabel.Text = "で画像を補間表示する";
            this.loadOptionFitInner.AutoCheck = false;
            this.loadOptionFitInner.Location = new System.Drawing.Point(167, 24);
            this.loadOptionFitInner.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.loadOptionFitInner.Name = "loadOptionFitInner";
            this.loadOptionFitInner.Size = new System.Drawing.Size(495, 22);
            this.loadOptionFitInner.TabIndex = 1;
            this.loadOptionFitInner.Text = "画像ファイルのサイズが表示領域よりも大きい時に見切れないように縮小して表示する";
            this.loadOptionFitInner.UseVisualStyleBackColor = true;
            this.loadOptionFitInner.Click += new System.EventHandler(this.CheckBoxClick);
            this.loadOptionLabel.Location = new System.Drawing.Point(12, 25);
            this.loadOptionLabel.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.loadOptionLabel.Name = "loadOptionLabel";
            this.loadOptionLabel.Size = new System.Drawing.Size(80, 18);
            this.loadOptionLabel.TabIndex = 0;
            this.loadOptionLabel.Text = "読み込み時：";
            //OK ボタン
            this.acceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.acceptButton.Location = new System.Drawing.Point(612, 455);
            this.acceptButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(85, 23);
            this.acceptButton.TabIndex = 1;
            this.acceptButton.Text = "&OK";
            this.acceptButton.UseVisualStyleBackColor = true;
            //キャンセルボタン
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(697, 455);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(85, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            //タブ
            this.rootTabControl.Controls.Add(this.baseOptionTabPage);
            this.rootTabControl.Controls.Add(this.extraOptionTabPage);
            this.rootTabControl.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rootTabControl.Location = new System.Drawing.Point(9, 9);
            this.rootTabControl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.rootTabControl.Name = "rootTabControl";
            this.rootTabControl.SelectedIndex = 0;
            this.rootTabControl.Size = new System.Drawing.Size(776, 440);
            this.rootTabControl.TabIndex = 0;
            this.baseOptionTabPage.Controls.Add(this.bootOptionGroupBox);
            this.baseOptionTabPage.Controls.Add(this.homeOptionGroupBox);
            this.baseOptionTabPage.Controls.Add(this.viewOptionGroupBox);
            this.baseOptionTabPage.Location = new System.Drawing.Point(4, 27);
            this.baseOptionTabPage.Name = "baseOptionTabPage";
            this.baseOptionTabPage.Size = new System.Drawing.Size(768, 409);
            this.baseOptionTabPage.TabIndex = 0;
            this.baseOptionTabPage.Text = "基本設定";
            this.baseOptionTabPage.UseVisualStyleBackColor = true;
            this.extraOptionTabPage.Controls.Add(this.proxyOptionGroupBox);
            this.extraOptionTabPage.Location = new System.Drawing.Point(4, 27);
            this.extraOptionTabPage.Name = "extraOptionTabPage";
            this.extraOptionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.extraOptionTabPage.Size = new System.Drawing.Size(768, 409);
            this.extraOptionTabPage.TabIndex = 1;
            this.extraOptionTabPage.Text = "高度な設定";
            this.extraOptionTabPage.UseVisualStyleBackColor = true;
            //プロキシ設定
            this.proxyOptionGroupBox.Controls.Add(this.proxyOptionDirect);
            this.proxyOptionGroupBox.Controls.Add(this.proxyPassword);
            this.proxyOptionGroupBox.Controls.Add(this.proxyUserName);
            this.proxyOptionGroupBox.Controls.Add(this.proxyPort);
            this.proxyOptionGroupBox.Controls.Add(this.proxyAddress);
            this.proxyOptionGroupBox.Controls.Add(this.proxyPasswordLabel);
            this.proxyOptionGroupBox.Controls.Add(this.proxyUserLabel);
            this.proxyOptionGroupBox.Controls.Add(this.proxyPortLabel);
            this.proxyOptionGroupBox.Controls.Add(this.proxyAddressLabel);
            this.proxyOptionGroupBox.Controls.Add(this.proxyOptionManual);
            this.proxyOptionGroupBox.Controls.Add(this.proxyOptionIE);
            this.proxyOptionGroupBox.Location = new System.Drawing.Point(3, 6);
            this.proxyOptionGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.proxyOptionGroupBox.Name = "proxyOptionGroupBox";
            this.proxyOptionGroupBox.Size = new System.Drawing.Size(762, 178);
            this.proxyOptionGroupBox.TabIndex = 0;
            this.proxyOptionGroupBox.TabStop = false;
            this.proxyOptionGroupBox.Text = "プロキシ設定";
            this.proxyOptionIE.AutoCheck = false;
            this.proxyOptionIE.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.proxyOptionIE.Location = new System.Drawing.Point(12, 52);
            this.proxyOptionIE.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.proxyOptionIE.Name = "proxyOptionIE";
            this.proxyOptionIE.Size = new System.Drawing.Size(275, 22);
            this.proxyOptionIE.TabIndex = 1;
            this.proxyOptionIE.Text = "Internet Explorer のプロキシ設定を利用する";
            this.proxyOptionIE.UseVisualStyleBackColor = true;
            this.proxyOptionIE.Click += new System.EventHandler(this.RadioButtonClick);
            this.proxyOptionManual.AutoCheck = false;
            this.proxyOptionManual.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.proxyOptionManual.Location = new System.Drawing.Point(12, 80);
            this.proxyOptionManual.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.proxyOptionManual.Name = "proxyOptionManual";
            this.proxyOptionManual.Size = new System.Drawing.Size(267, 22);
            this.proxyOptionManual.TabIndex = 2;
            this.proxyOptionManual.Text = "次の手動で入力したプロキシ設定を利用する";
            this.proxyOptionManual.UseVisualStyleBackColor = true;
            this.proxyOptionManual.Click += new System.EventHandler(this.RadioButtonClick);
            this.proxyAddressLabel.AutoSize = true;
            this.proxyAddressLabel.Location = new System.Drawing.Point(33, 111);
            this.proxyAddressLabel.Margin = new System.Windows.Forms.Padding(30, 6, 3, 0);
            this.proxyAddressLabel.Name = "proxyAddressLabel";
            this.proxyAddressLabel.Size = new System.Drawing.Size(68, 18);
            this.proxyAddressLabel.TabIndex = 3;
            this.proxyAddressLabel.Text = "アドレス：";
            this.proxyPortLabel.AutoSize = true;
            this.proxyPortLabel.Location = new System.Drawing.Point(563, 111);
            this.proxyPortLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.proxyPortLabel.Name = "proxyPortLabel";
            this.proxyPortLabel.Size = new System.Drawing.Size(56, 18);
            this.proxyPortLabel.TabIndex = 4;
            this.proxyPortLabel.Text = "ポート：";
            this.proxyUserLabel.AutoSize = true;
            this.proxyUserLabel.Location = new System.Drawing.Point(33, 142);
            this.proxyUserLabel.Margin = new System.Windows.Forms.Padding(30, 13, 3, 0);
            this.proxyUserLabel.Name = "proxyUserLabel";
            this.proxyUserLabel.Size = new System.Drawing.Size(80, 18);
            this.proxyUserLabel.TabIndex = 5;
            this.proxyUserLabel.Text = "ユーザー名：";
            this.proxyPasswordLabel.AutoSize = true;
            this.proxyPasswordLabel.Location = new System.Drawing.Point(390, 142);
            this.proxyPasswordLabel.Margin = new System.Windows.Forms.Padding(3, 13, 3, 0);
            this.proxyPasswordLabel.Name = "proxyPasswordLabel";
            this.proxyPasswordLabel.Size = new System.Drawing.Size(80, 18);
            this.proxyPasswordLabel.TabIndex = 6;
            this.proxyPasswordLabel.Text = "パスワード：";
            this.proxyAddress.Location = new System.Drawing.Point(107, 108);
            this.proxyAddress.Name = "proxyAddress";
            this.proxyAddress.Size = new System.Drawing.Size(450, 25);
            this.proxyAddress.TabIndex = 7;
            this.proxyAddress.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValueChekeValidating);
            this.proxyPort.Location = new System.Drawing.Point(625, 108);
            this.proxyPort.Name = "proxyPort";
            this.proxyPort.ShortcutsEnabled = false;
            this.proxyPort.Size = new System.Drawing.Size(120, 25);
            this.proxyPort.TabIndex = 8;
            this.proxyPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressValidityCheck);
            this.proxyPort.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValueChekeValidating);
            this.proxyUserName.Location = new System.Drawing.Point(119, 139);
            this.proxyUserName.Name = "proxyUserName";
            this.proxyUserName.Size = new System.Drawing.Size(265, 25);
            this.proxyUserName.TabIndex = 9;
            this.proxyUserName.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValueChekeValidating);
            this.proxyPassword.Location = new System.Drawing.Point(476, 139);
            this.proxyPassword.Name = "proxyPassword";
            this.proxyPassword.PasswordChar = '●';
            this.proxyPassword.Size = new System.Drawing.Size(265, 25);
            this.proxyPassword.TabIndex = 10;
            this.proxyPassword.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValueChekeValidating);
            this.proxyOptionDirect.AutoCheck = false;
            this.proxyOptionDirect.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.proxyOptionDirect.Location = new System.Drawing.Point(12, 24);
            this.proxyOptionDirect.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.proxyOptionDirect.Name = "proxyOptionDirect";
            this.proxyOptionDirect.Size = new System.Drawing.Size(338, 22);
            this.proxyOptionDirect.TabIndex = 11;
            this.proxyOptionDirect.Text = "プロキシ設定を利用せずに直接インターネットに接続する";
            this.proxyOptionDirect.UseVisualStyleBackColor = true;
            this.proxyOptionDirect.Click += new System.EventHandler(this.RadioButtonClick);
            //フォーム
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 490);
            this.Controls.Add(this.rootTabControl);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.acceptButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "プロパティ設定";
            this.Load += new System.EventHandler(this.OptionDialog_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetDialogResultByKeyUp);
            this.bootOptionGroupBox.ResumeLayout(false);
            this.homeOptionGroupBox.ResumeLayout(false);
            this.homeOptionGroupBox.PerformLayout();
            this.viewOptionGroupBox.ResumeLayout(false);
            this.rootTabControl.ResumeLayout(false);
            this.baseOptionTabPage.ResumeLayout(false);
            this.extraOptionTabPage.ResumeLayout(false);
            this.proxyOptionGroupBox.ResumeLayout(false);
            this.proxyOptionGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 初期設定のまま起動した時にホームディレクトリを表示するかどうかを取得または設定する。
        /// </summary>
        public bool IsLoadHomeDirectoryWhenStart { get; set; }

        /// <summary>
        /// ホームディレクトリをマイピクチャフォルダにするかどうかを取得または設定する。
        /// </summary>
        public bool IsMyPictureHomeDirectory { get; set; }

        /// <summary>
        /// ホームディレクトリのパスを取得または設定する。
        /// </summary>
        public string HomeDirectoryPath { get; set; }

        /// <summary>
        /// 画像ファイルを読み込んだ時、画像のサイズが表示領域を超えている時だけ、表示領域のサイズに収まるように縮小して表示するかどうかを取得または設定する。
        /// </summary>
        public bool IsFitOrInnerToDrawArea { get; set; }

        /// <summary>
        /// 画像ファイルを読み込んだ時、画像の補間方式を取得または設定する。
        /// </summary>
        public InterpolationMode InterpolateMethod { get; set; }

        /// <summary>
        /// 画像ファイルのズーム時、画像のサイズが表示領域を超えないようにズームを行うかどうかを取得または設定する。
        /// </summary>
        public bool IsFitDrawAreaWhenZoom { get; set; }

        /// <summary>
        /// ウインドウのサイズの変更時、画像のサイズが表示領域を超えないようにズームを行うかどうかを取得または設定する。
        /// </summary>
        public bool IsInnerDrawAreaWhenResized { get; set; }

        /// <summary>
        /// 画像ファイルの編集が保存されていない状態で編集を終了しようとした時にダイアログを表示するかどうかを取得または設定する。
        /// </summary>
        public bool IsConfirmCloseWithoutSaving { get; set; }

        /// <summary>
        /// プロキシ設定モードを取得または設定する。
        /// </summary>
        public ProxyMode ProxyConnectionMode { get; set; }

        /// <summary>
        /// プロキシサーバのアドレスを取得または設定する。
        /// </summary>
        public string ProxyServerAddress { get; set; }

        /// <summary>
        /// プロキシサーバのポート番号を取得または設定する。
        /// </summary>
        public int ProxyServerPort { get; set; }

        /// <summary>
        /// プロキシ経由のログインに必要なユーザー名を取得または設定する。
        /// </summary>
        public string ProxyLoginUserName { get; set; }

        /// <summary>
        /// プロキシ経由のログインに必要なパスワードを取得または設定する。
        /// </summary>
        public string ProxyLoginPassword { get; set; }

        #region コンストラクタ

        /// <summary>
        /// OptionDialog クラスの新しいインスタンスを初期化する。
        /// </summary>
        public OptionDialog() {
            //コンポーネントを初期化
            this.InitializeComponent();
            //プロパティを初期化
            this.InitializeComponentStatus();
        }

        #endregion

        /// <summary>
        /// プロパティの初期化処理
        /// </summary>
        private void InitializeComponentStatus() {
            //起動時に表示するディレクトリ
            this.IsLoadHomeDirectoryWhenStart = true;
            //ホームディレクトリをマイピクチャフォルダにする
            this.IsMyPictureHomeDirectory = true;
            //ホームディレクトリを設定
            this.HomeDirectoryPath = Utility.ModifyPath(Environment.SpecialFolder.MyPictures);
            //画像ファイルの補間ユーザー設定
            this.IsFitOrInnerToDrawArea = true;
            //画像の補間方式を設定
            this.InterpolateMethod = InterpolationMode.HighQualityBicubic;
            //画像ファイルのズーム詳細設定
            this.IsFitDrawAreaWhenZoom = false;
            //閉じる時の詳細設定
            this.IsConfirmCloseWithoutSaving = true;
            //プロキシ接続設定モード
            this.ProxyConnectionMode = ProxyMode.Direct;
            //プロキシサーバのアドレス
            this.ProxyServerAddress = string.Empty;
            //プロキシサーバのポート番号
            this.ProxyServerPort = 0;
            //プロキシユーザ名
            this.ProxyLoginUserName = string.Empty;
            //プロキシパスワード
            this.ProxyLoginPassword = string.Empty;
        }

        /// <summary>
        /// コンポーネントの初期設定処理
        /// </summary>
        /// <param name="sender">イベントの発生オブジェクト</param>
        /// <param name="e">イベントが発生した時の状態</param>
        private void OptionDialog_Load(object sender, EventArgs e) {

            //起動時に表示するディレクトリ
            this.bootOptionHome.Checked = this.IsLoadHomeDirectoryWhenStart;
            // The two values are set as opposites so exactly one button shows as checked, because
            // with AutoCheck off nothing else ties the pair together.
            this.bootOptionPrevious.Checked = !this.IsLoadHomeDirectoryWhenStart;

            //ホームディレクトリ
            this.homeOptionMyPicture.Checked = this.IsMyPictureHomeDirectory;
            this.homeOptionDesignate.Checked = !this.IsMyPictureHomeDirectory;
            // The path box and browse button are usable only when a designated folder is chosen.
            this.homeOptionFilePath.Enabled = !this.IsMyPictureHomeDirectory;
            this.homeOptionSearchDirectory.Enabled = !this.IsMyPictureHomeDirectory;
            this.homeOptionFilePath.Text = this.HomeDirectoryPath;

            //画像ファイルの補間ユーザー設定
            this.loadOptionFitInner.Checked = this.IsFitOrInnerToDrawArea;
            // Any mode other than the two high quality ones shows index 2. Setting SelectedIndex
            // raises SelectedIndexChanged, so InterpolationMode.Default, for example, becomes
            // NearestNeighbor as soon as the dialog loads.
            this.loadOptionInterpolate.SelectedIndex = InterpolationMode.HighQualityBicubic.Equals(this.InterpolateMethod)
                ? 0
                : InterpolationMode.HighQualityBilinear.Equals(this.InterpolateMethod)
                    ? 1
                    : 2;

            //画像ファイルのズーム詳細設定
            this.zoomOptionMode.SelectedIndex = this.IsFitDrawAreaWhenZoom
                ? 1
                : 0;

            //ウインドウのリサイズ時に見切れないようにズーム詳細設定
            this.zoomOptionResize.Checked = this.IsInnerDrawAreaWhenResized;

            //閉じる時の詳細設定
            this.closeOptionConfirmDialog.Checked = this.IsConfirmCloseWithoutSaving;

            //プロキシサーバの設定モード
            RadioButton mode = ProxyMode.Direct.Equals(this.ProxyConnectionMode)
                ? this.proxyOptionDirect
                : ProxyMode.IE.Equals(this.ProxyConnectionMode)
                    ? this.proxyOptionIE
                    : this.proxyOptionManual;
            // Any mode other than Direct or IE selects the manual button. Only this one button is
            // checked here; the other two keep their unchecked defaults.
            mode.Checked = true;

            //プロキシサーバの詳細設定
            this.proxyAddress.Enabled = this.proxyPort.Enabled = this.proxyUserName.Enabled = this.proxyPassword.Enabled = this.proxyOptionManual.Checked;
            // The four detail boxes above are enabled only for manual mode, but they are filled in
            // every mode so the values reappear when manual is chosen.
            this.proxyAddress.Text = this.ProxyServerAddress;
            // A port of 0, the default, appears as the text "0".
            this.proxyPort.Text = string.Format("{0}", this.ProxyServerPort);
            this.proxyUserName.Text = this.ProxyLoginUserName;
            this.proxyPassword.Text = this.ProxyLoginPassword;
        }

        /// <summary>
        /// Escキーが離され時に、このフォームを閉じる処理
        /// </summary>
        /// <param name="sender">イベントの発生オブジェクト</param>
        /// <param name="e">イベントが発生した時のキーボードの状態</param>
        private void SetDialogResultByKeyUp(object sender, KeyEventArgs e) {
            // KeyPreview is on, so this sees Escape released in any child control. Setting
            // DialogResult on a modal form closes it.
            if (Keys.Escape.Equals(e.KeyCode)) {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// ラジオボタンがクリックされた時の処理
        /// </summary>
        /// <param name="sender">イベントの発生オブジェクト</param>
        /// <param name="e">イベントが発生した時の状態</param>
        private void RadioButtonClick(object sender, EventArgs e) {

            // Every control wired to this handler is a RadioButton placed directly in a GroupBox,
            // so both casts hold.
            var radioButton = (RadioButton)sender;
            var groupBox = (GroupBox)radioButton.Parent;

            // The group is identified by comparing control names.
            if (this.bootOptionGroupBox.Name.Equals(groupBox.Name)) {
                //ユーザー設定
                this.bootOptionHome.Checked = false;
                // Unchecking both and then checking the sender keeps exactly one checked; clicking
                // the one already checked leaves it checked.
                this.bootOptionPrevious.Checked = false;
                radioButton.Checked = true;
                // The property is read back from the control rather than from the sender, so it
                // always matches what is displayed.
                this.IsLoadHomeDirectoryWhenStart = this.bootOptionHome.Checked;
                return;
            }

            if (this.homeOptionGroupBox.Name.Equals(groupBox.Name)) {
                //ホームディレクトリの設定
                this.homeOptionMyPicture.Checked = false;
                this.homeOptionDesignate.Checked = false;
                radioButton.Checked = true;
                this.IsMyPictureHomeDirectory = this.homeOptionMyPicture.Checked;
                // Picking the My Pictures option resets the path to that folder. Picking the other
                // option takes the path that the text box still shows.
                if (this.IsMyPictureHomeDirectory) {
                    this.HomeDirectoryPath = Utility.ModifyPath(Environment.SpecialFolder.MyPictures);
                }
                else {
                    // Switching to the designated option takes whatever the path box currently
                    // shows, passed through Utility.ModifyPath.
                    this.HomeDirectoryPath = Utility.ModifyPath(this.homeOptionFilePath.Text);
                }
                this.homeOptionFilePath.Enabled = this.homeOptionDesignate.Checked;
                this.homeOptionSearchDirectory.Enabled = this.homeOptionDesignate.Checked;
                return;
            }
            
            // The last group compares names too, so a click from any other group changes nothing.
            if (this.proxyOptionGroupBox.Name.Equals(groupBox.Name)) {
                //プロキシー設定
                this.proxyOptionDirect.Checked = false;
                this.proxyOptionIE.Checked = false;
                this.proxyOptionManual.Checked = false;
                radioButton.Checked = true;
                // Direct wins over IE, and anything else is Manual. Only the clicked button is
                // checked, so exactly one branch applies.
                this.ProxyConnectionMode = this.proxyOptionDirect.Checked
                    ? ProxyMode.Direct
                    : this.proxyOptionIE.Checked
                        ? ProxyMode.IE
                        : ProxyMode.Manual;
                // The chained assignment gives all four boxes the same value: enabled only in
                // manual mode.
                this.proxyAddress.Enabled = this.proxyPort.Enabled = this.proxyUserName.Enabled = this.proxyPassword.Enabled = this.proxyOptionManual.Checked;
            }
        }

        /// <summary>
        /// チェックボックスがクリックされた時の処理
        /// </summary>
        /// <param name="sender">イベントの発生オブジェクト</param>
        /// <param name="e">イベントが発生した時の状態</param>
        private void CheckBoxClick(object sender, EventArgs e) {

            // With AutoCheck off, the click flips the check state here.
            var checkBox = (CheckBox)sender;

            //チェック状態を反転する
            checkBox.Checked = !checkBox.Checked;

            //画像ファイルの読み込み設定
            this.IsFitOrInnerToDrawArea = this.loadOptionFitInner.Checked;
            //編集を保存していないファイルを閉じる詳細設定
            this.IsConfirmCloseWithoutSaving = this.closeOptionConfirmDialog.Checked;
            //ウインドウのリサイズ時に見切れないようにズーム詳細設定
            this.IsInnerDrawAreaWhenResized = this.zoomOptionResize.Checked;
        }

        /// <summary>
        /// ドロップダウンリストの項目が変更された時の処理
        /// </summary>
        /// <param name="sender">イベントの発生オブジェクト</param>
        /// <param name="e">イベントが発生した時の状態</param>
        private void ComboBoxSelectedIndexChanged(object sender, EventArgs e) {

            var comboBox = (ComboBox)sender;

            if (this.loadOptionInterpolate.Name.Equals(comboBox.Name)) {
                // Index 0 gives bicubic and 1 gives bilinear; any other index, including 2, gives
                // NearestNeighbor.
                this.InterpolateMethod = comboBox.SelectedIndex == 0
                    ? InterpolationMode.HighQualityBicubic
                    : comboBox.SelectedIndex == 1
                        ? InterpolationMode.HighQualityBilinear
                        : InterpolationMode.NearestNeighbor;
                return;
            }

            if (this.zoomOptionMode.Name.Equals(comboBox.Name)) {
                // Only index 1 turns fit-on-zoom on.
                this.IsFitDrawAreaWhenZoom = comboBox.SelectedIndex == 1;
            }
        }

        /// <summary>
        /// 参照ボタンがクリックされた時の処理
        /// </summary>
        /// <param name="sender">イベントの発生オブジェクト</param>
        /// <param name="e">イベントが発生した時の状態</param>
        private void homeOptionSearchDirectory_Click(object sender, EventArgs e) {

            var dialog = new FolderBrowserDialog() {
                Description = "ホームディレクトリに設定するフォルダを選択してください。",
                ShowNewFolderButton = false
            };

            //フォルダを選択するダイアログを表示
            if (DialogResult.OK.Equals(dialog.ShowDialog())) {
                //選択したパスをテキストボックスに設定
                this.homeOptionFilePath.Text = Utility.ModifyPath(dialog.SelectedPath);
                // The box and the property get the same ModifyPath result, so the box's later
                // Validating sees a value that matches the property.
                this.HomeDirectoryPath = Utility.ModifyPath(dialog.SelectedPath);
            }

            dialog.Dispose();
        }

        /// <summary>
        /// キーボードの入力制限のチェック処理
        /// </summary>
        /// <param name="sender">イベントの発生オブジェクト</param>
        /// <param name="e">イベントが発生した時の状態</param>
        private void KeyPressValidityCheck(object sender, KeyPressEventArgs e) {
            // The && binds tighter than ||, so this accepts '0' to '9' or backspace. Any other
            // key, such as '-', is marked Handled and never reaches the box.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || '\b'.Equals(e.KeyChar)) {
                return;
            }
            // Marking the key handled keeps the character out of the box.
            e.Handled = true;
        } 
        
        /// <summary>
        /// 入力値のチェック処理
        /// </summary>
        /// <param name="sender">イベントの発生オブジェクト</param>
        /// <param name="e">イベントが発生した時の状態</param>
        private void TextBoxValueChekeValidating(object sender, CancelEventArgs e) {

            // All text boxes wired here sit directly in a GroupBox, so both casts hold.
            var textBox = (TextBox)sender;
            var groupBox = (GroupBox)textBox.Parent;

            // The home path must name a directory that exists. An empty box or a missing folder
            // gets the error message instead.
            if (this.homeOptionGroupBox.Name.Equals(groupBox.Name)) {
                //ディレクトリパスの場合
                if (!textBox.Text.Equals(string.Empty) && System.IO.Directory.Exists(textBox.Text)) {
                    this.HomeDirectoryPath = Utility.ModifyPath(textBox.Text);
                    return;
                }
                //入力値が無効
                MessageBox.Show("テキストボックスに入力した値が無効です。\r\n存在するフォルダのファイルパスを入力してください。\r\n以前に入力された値に置き換えます。",
                                "ERROR :: 無効な値の入力",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                //変更前の値に置き換え
                textBox.Text = this.HomeDirectoryPath;
                // e.Cancel stays false, so focus moves on and the box simply shows the last
                // accepted path again.
                return;
            }

            // Empty text in a proxy box is ignored and the property keeps its old value; for
            // example, clearing the user name box leaves ProxyLoginUserName unchanged.
            if (this.proxyOptionGroupBox.Name.Equals(groupBox.Name) && !(textBox.Text.Equals(string.Empty))) {

                if (textBox.Name.Equals(this.proxyAddress.Name)) {
                    // The address is stored as typed, with no format check.
                    this.ProxyServerAddress = textBox.Text;
                }

                if (textBox.Name.Equals(this.proxyPort.Name)) {
                    // The key filter and the disabled shortcuts mean this box holds only digits. A
                    // number too large to read is refused, and the box shows the previous port again.
                    if (int.TryParse(textBox.Text, out int port)) {
                        this.ProxyServerPort = port;
                    }
                    else {
                        textBox.Text = string.Format("{0}", this.ProxyServerPort);
                    }
                }
                
                if (textBox.Name.Equals(this.proxyUserName.Name)) {
                    this.ProxyLoginUserName = textBox.Text;
                }

                if (textBox.Name.Equals(this.proxyPassword.Name)) {
                    // The password is copied as plain text into the public property.
                    this.ProxyLoginPassword = textBox.Text;
                }
            }
        }
    }
}
