/*
 * Lets the user name a new file or folder and, for a new image, pick an extension, width, height
 * and resolution. Width and height are kept in pixels in _pxlWidth and _pxlHeight and only shown
 * in the chosen unit (pixel, inch, cm or mm), converted through _resolution. TextChanged handlers
 * turn typed text back into pixels, and Validating handlers force the values into range. Every
 * handler that writes a box's text first detaches that box's TextChanged handler, so the handlers
 * do not call each other. The caller sets IsEditedName and IsCreateFolder before showing the
 * dialog, and the Load handler applies them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalnoFen.AstutePictureManager.DialogWindow;

/// <summary>
/// 新規ファイル作成ダイアログ
/// </summary>
public sealed class EditNameDialog : Form
{
    /*
     * こんなかんじだお
     * 1 pixel = 1 inch / 72 pixel（72:resolution） * 25.4 mm = 0.3527777 mm
     */
    /// <summary>1インチ当たりのミリメートル</summary>
    private const double MMPerInch = 25.4;
    /// <summary>1インチ当たりのセンチメートル</summary>
    private const double CMPerInch = 2.54;

    /// <summary>サイズの単位</summary>
    private enum SizeUnitType
    { Pixel, Inch, CM, MM }

    /// <summary>サイズの単位</summary>
    private SizeUnitType sizeUnitType {
        // Defaults to Pixel, the enum's zero value. The enum order matches the pixelUnitsComboBox
        // items, so a combo index casts straight to this type.
        get;
        set;
    }

    /// <summary>画像幅（ピクセル）</summary>
    private double _pxlWidth;
    /// <summary>画像高さ（ピクセル）</summary>
    private double _pxlHeight;
    /// <summary>画像解像度</summary>
    private double _resolution;

    /// <summary>
    /// フォルダ作成の有無
    /// </summary>
    public bool IsCreateFolder {
        get; set;
    }

    /// <summary>
    /// 名前の編集の有無
    /// </summary>
    public bool IsEditedName {
        get; set;
    }

    /// <summary>新規ファイル名</summary>
    private string _fileName = string.Empty;

    /// <summary>新規ファイル名</summary>
    public string FileName {
        get {
            // Strips the extension again because acceptButton_Click stores the raw typed text, so
            // a typed "photo.png" is read back as "photo".
            return System.IO.Path.GetFileNameWithoutExtension(_fileName);
        }
        set {
            // Only the bare name is kept, but the full value is passed on below, so the extension
            // of an existing file can pick the filter.
            _fileName = System.IO.Path.GetFileNameWithoutExtension(value);
            nameTextBox.Text = _fileName;

            this.AutoSelectComboBoxItem(value);// 新規ファイル名から自動フィルターを設定
        }
    }

    /// <summary>
    /// 説明文プロパティ　ラベルを応用
    /// </summary>
    public string Description {
        get {
            return describeLabel.Text;
        }
        set {
            describeLabel.Text = value;
        }
    }

    /// <summary>
    /// フィルターインデックス プロパティ
    /// </summary>
    public int FilterIndex {
        get {
            return extSelectComboBox.SelectedIndex;
        }
        set {
            // This setter takes a combo index, and 0 is the JPEG entry.
            extSelectComboBox.SelectedIndex = value;
        }
    }

    /// <summary>
    /// 画像幅ピクセルプロパティ
    /// </summary>
    public double ImageWidth {
        get {
            return _pxlWidth;
        }
        set {
            // The display is not rounded here. For example, 512 px at 72 dpi in cm gives 512 / 72
            // * 2.54 ≈ 18.0622. Writing the text fires TextBoxContentsChanged whenever that
            // handler is attached.
            _pxlWidth = value;

            // サイズの単位別に画像サイズを変換
            widthTextBox.Text = string.Format("{0}",
                sizeUnitType.Equals(SizeUnitType.Pixel)
                    ? _pxlWidth         // ピクセル
                    :
                _pxlWidth / _resolution * (sizeUnitType.Equals(SizeUnitType.CM)
                    ? CMPerInch         // センチメートル
                    : sizeUnitType.Equals(SizeUnitType.MM)
                        ? MMPerInch     // ミリメートル
                        : 1             // インチ
                ));
        }
    }

    /// <summary>
    /// 画像高さピクセルプロパティ
    /// </summary>
    public double ImageHeight {
        get {
            return _pxlHeight;
        }
        set {
            _pxlHeight = value;

            // サイズの単位別に画像サイズを変換
            heightTextBox.Text = string.Format("{0}",
                sizeUnitType.Equals(SizeUnitType.Pixel)
                    ? _pxlHeight         // ピクセル
                    :
                _pxlHeight / _resolution * (sizeUnitType.Equals(SizeUnitType.CM)
                    ? CMPerInch         // センチメートル
                    : sizeUnitType.Equals(SizeUnitType.MM)
                        ? MMPerInch     // ミリメートル
                        : 1             // インチ
                ));
        }
    }

    /// <summary>
    /// 画像解像度プロパティ
    /// </summary>
    public double ImageResolution {
        get {
            return _resolution;
        }
        set {
            _resolution = value;
            // This write fires resolutionTextBox_TextChanged whenever that handler is attached.
            resolutionTextBox.Text = string.Format("{0}", _resolution);
        }
    }

    #region InitializeComponent

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label describeLabel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.GroupBox optionGroupBox;
    private System.Windows.Forms.Label optionLabel;
    private System.Windows.Forms.CheckBox createFolderCheckBox;
    private System.Windows.Forms.ComboBox extSelectComboBox;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button acceptButton;
    private System.Windows.Forms.Label heightLabel;
    private System.Windows.Forms.Label widthLabel;
    private System.Windows.Forms.TextBox resolutionTextBox;
    private System.Windows.Forms.Label resolutionLabel;
    private System.Windows.Forms.TextBox heightTextBox;
    private System.Windows.Forms.TextBox widthTextBox;
    private System.Windows.Forms.ComboBox pixelUnitsComboBox;
    private System.Windows.Forms.ComboBox resoluteUnitsComboBox;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.describeLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.optionGroupBox = new System.Windows.Forms.GroupBox();
        this.resoluteUnitsComboBox = new System.Windows.Forms.ComboBox();
        this.pixelUnitsComboBox = new System.Windows.Forms.ComboBox();
        this.resolutionTextBox = new System.Windows.Forms.TextBox();
        this.resolutionLabel = new System.Windows.Forms.Label();
        this.heightTextBox = new System.Windows.Forms.TextBox();
        this.widthTextBox = new System.Windows.Forms.TextBox();
        this.heightLabel = new System.Windows.Forms.Label();
        this.widthLabel = new System.Windows.Forms.Label();
        this.optionLabel = new System.Windows.Forms.Label();
        this.createFolderCheckBox = new System.Windows.Forms.CheckBox();
        this.extSelectComboBox = new System.Windows.Forms.ComboBox();
        this.cancelButton = new System.Windows.Forms.Button();
        this.acceptButton = new System.Windows.Forms.Button();

        this.optionGroupBox.SuspendLayout();
        this.SuspendLayout();

        // 
        // describeLabel
        // 
        this.describeLabel.Location = new System.Drawing.Point(18, 15);
        this.describeLabel.Margin = new System.Windows.Forms.Padding(9, 6, 9, 6);
        this.describeLabel.Name = "describeLabel";
        this.describeLabel.Size = new System.Drawing.Size(463, 28);
        this.describeLabel.TabIndex = 1;
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(15, 55);
        this.nameTextBox.Margin = new System.Windows.Forms.Padding(6);
        this.nameTextBox.Name = "nameTextBox";
        this.nameTextBox.Size = new System.Drawing.Size(479, 19);
        this.nameTextBox.TabIndex = 2;
        // 
        // optionGroupBox
        // 
        this.optionGroupBox.Controls.Add(this.resoluteUnitsComboBox);
        this.optionGroupBox.Controls.Add(this.pixelUnitsComboBox);
        this.optionGroupBox.Controls.Add(this.resolutionTextBox);
        this.optionGroupBox.Controls.Add(this.resolutionLabel);
        this.optionGroupBox.Controls.Add(this.heightTextBox);
        this.optionGroupBox.Controls.Add(this.widthTextBox);
        this.optionGroupBox.Controls.Add(this.heightLabel);
        this.optionGroupBox.Controls.Add(this.widthLabel);
        this.optionGroupBox.Controls.Add(this.optionLabel);
        this.optionGroupBox.Controls.Add(this.createFolderCheckBox);
        this.optionGroupBox.Controls.Add(this.extSelectComboBox);
        this.optionGroupBox.Location = new System.Drawing.Point(15, 83);
        this.optionGroupBox.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
        this.optionGroupBox.Name = "optionGroupBox";
        this.optionGroupBox.Size = new System.Drawing.Size(479, 158);
        this.optionGroupBox.TabIndex = 3;
        this.optionGroupBox.TabStop = false;
        this.optionGroupBox.Text = "オプション";
        // 
        // resoluteUnitsComboBox
        // 
        this.resoluteUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.resoluteUnitsComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.resoluteUnitsComboBox.FormattingEnabled = true;
        this.resoluteUnitsComboBox.Items.AddRange(new object[] { "pixel / inch" });
        this.resoluteUnitsComboBox.Location = new System.Drawing.Point(212, 123);
        this.resoluteUnitsComboBox.Name = "resoluteUnitsComboBox";
        this.resoluteUnitsComboBox.Size = new System.Drawing.Size(121, 23);
        this.resoluteUnitsComboBox.TabIndex = 11;
        // 
        // pixelUnitsComboBox
        // 
        this.pixelUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.pixelUnitsComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pixelUnitsComboBox.FormattingEnabled = true;
        this.pixelUnitsComboBox.Items.AddRange(new object[] { "pixel", "inch", "cm", "mm" });
        this.pixelUnitsComboBox.Location = new System.Drawing.Point(212, 83);
        this.pixelUnitsComboBox.Name = "pixelUnitsComboBox";
        this.pixelUnitsComboBox.Size = new System.Drawing.Size(121, 23);
        this.pixelUnitsComboBox.TabIndex = 9;
        this.pixelUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.pixelUnitsComboBox_SelectedIndexChanged);
        // 
        // resolutionTextBox
        // 
        this.resolutionTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.resolutionTextBox.Location = new System.Drawing.Point(96, 123);
        this.resolutionTextBox.Name = "resolutionTextBox";
        this.resolutionTextBox.Size = new System.Drawing.Size(110, 21);
        this.resolutionTextBox.TabIndex = 10;
        this.resolutionTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressValidityCheck);
        this.resolutionTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.resolutionTextBox_Validating);
        // 
        // resolutionLabel
        // 
        this.resolutionLabel.AutoSize = true;
        this.resolutionLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.resolutionLabel.Location = new System.Drawing.Point(27, 126);
        this.resolutionLabel.Margin = new System.Windows.Forms.Padding(24, 12, 3, 0);
        this.resolutionLabel.Name = "resolutionLabel";
        this.resolutionLabel.Size = new System.Drawing.Size(63, 15);
        this.resolutionLabel.TabIndex = 9;
        this.resolutionLabel.Text = "解像度(&I) ：";
        // 
        // heightTextBox
        // 
        this.heightTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.heightTextBox.Location = new System.Drawing.Point(96, 96);
        this.heightTextBox.Name = "heightTextBox";
        this.heightTextBox.Size = new System.Drawing.Size(110, 21);
        this.heightTextBox.TabIndex = 7;
        this.heightTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressValidityCheck);
        this.heightTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValueChekeValidating);
        // 
        // widthTextBox
        // 
        this.widthTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.widthTextBox.Location = new System.Drawing.Point(96, 69);
        this.widthTextBox.Name = "widthTextBox";
        this.widthTextBox.Size = new System.Drawing.Size(110, 21);
        this.widthTextBox.TabIndex = 5;
        this.widthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressValidityCheck);
        this.widthTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValueChekeValidating);
        // 
        // heightLabel
        // 
        this.heightLabel.AutoSize = true;
        this.heightLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.heightLabel.Location = new System.Drawing.Point(37, 99);
        this.heightLabel.Margin = new System.Windows.Forms.Padding(34, 12, 3, 0);
        this.heightLabel.Name = "heightLabel";
        this.heightLabel.Size = new System.Drawing.Size(53, 15);
        this.heightLabel.TabIndex = 6;
        this.heightLabel.Text = "高さ(&H) ：";
        // 
        // widthLabel
        // 
        this.widthLabel.AutoSize = true;
        this.widthLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.widthLabel.Location = new System.Drawing.Point(43, 72);
        this.widthLabel.Margin = new System.Windows.Forms.Padding(40, 11, 3, 0);
        this.widthLabel.Name = "widthLabel";
        this.widthLabel.Size = new System.Drawing.Size(47, 15);
        this.widthLabel.TabIndex = 4;
        this.widthLabel.Text = "幅(&W) ：";
        // 
        // optionLabel
        // 
        this.optionLabel.AutoSize = true;
        this.optionLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.optionLabel.Location = new System.Drawing.Point(22, 43);
        this.optionLabel.Margin = new System.Windows.Forms.Padding(19, 6, 3, 3);
        this.optionLabel.Name = "optionLabel";
        this.optionLabel.Size = new System.Drawing.Size(68, 15);
        this.optionLabel.TabIndex = 2;
        this.optionLabel.Text = "拡張子(&E) ：";
        // 
        // createFolderCheckBox
        // 
        this.createFolderCheckBox.AutoSize = true;
        this.createFolderCheckBox.Location = new System.Drawing.Point(9, 18);
        this.createFolderCheckBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
        this.createFolderCheckBox.Name = "createFolderCheckBox";
        this.createFolderCheckBox.Size = new System.Drawing.Size(135, 16);
        this.createFolderCheckBox.TabIndex = 1;
        this.createFolderCheckBox.Text = "フォルダを新規作成する";
        this.createFolderCheckBox.UseVisualStyleBackColor = true;
        this.createFolderCheckBox.CheckedChanged += new System.EventHandler(this.createFolderCheckBox_CheckedChanged);
        // 
        // extSelectComboBox
        // 
        this.extSelectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.extSelectComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extSelectComboBox.Items.AddRange(new object[] {
        "JPEG (*.jpg/*.jpe/*.jpeg)",
        "Windows Bitmap Image (*.bmp)",
        "Graphics Interchange Format (*.gif)",
        "Portable Network Graphics (*.png)",
        "Icon Image (*.ico)",
        "JPEG File Interchange Format (*.jfif)",
        "Device Independent Bitmap (*.dib)",
        "Tagged Image File Format (*.tif)"});
        this.extSelectComboBox.Location = new System.Drawing.Point(96, 40);
        this.extSelectComboBox.Margin = new System.Windows.Forms.Padding(3, 3, 9, 3);
        this.extSelectComboBox.Name = "extSelectComboBox";
        this.extSelectComboBox.Size = new System.Drawing.Size(237, 23);
        this.extSelectComboBox.TabIndex = 3;
        // 
        // cancelButton
        // 
        this.cancelButton.CausesValidation = false;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(409, 247);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0, 3, 6, 3);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(85, 23);
        this.cancelButton.TabIndex = 5;
        this.cancelButton.Text = "キャンセル";
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // acceptButton
        // 
        this.acceptButton.Location = new System.Drawing.Point(324, 247);
        this.acceptButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
        this.acceptButton.Name = "acceptButton";
        this.acceptButton.Size = new System.Drawing.Size(85, 23);
        this.acceptButton.TabIndex = 4;
        this.acceptButton.Text = "&OK";
        this.acceptButton.UseVisualStyleBackColor = true;
        this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
        // 
        // EditNameDialog
        // 
        this.AcceptButton = this.acceptButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(509, 282);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.acceptButton);
        this.Controls.Add(this.optionGroupBox);
        this.Controls.Add(this.nameTextBox);
        this.Controls.Add(this.describeLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EditNameDialog";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "NameEditDialog";
        this.Load += new System.EventHandler(this.EditNameDialog_Load);
        this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetDialogResultByKeyUp);
        this.optionGroupBox.ResumeLayout(false);
        this.optionGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion InitializerComponent

    /// <summary>
    /// 新規ファイルを設定
    /// </summary>
    public EditNameDialog() // Set new file
    {
        // Must run first, because InitializeComponentStatus writes into the controls created here.
        this.InitializeComponent(); // 一般処理
        this.InitializeComponentStatus(); // 独自処理
    }

    /// <summary>
    /// コンポーネントの初期化状態を代入
    /// </summary>
    private void InitializeComponentStatus()
    {
        // An empty name fails File.Exists, so the filter is left for the next line to set.
        this.FileName = string.Empty;
        this.Description = string.Empty;
        this.FilterIndex = 0;
        // Starts disabled, and EditNameDialog_Load enables it unless IsEditedName is set.
        optionGroupBox.Enabled = false;
        createFolderCheckBox.Checked = false;
        // Here sizeUnitType is still Pixel and _resolution is still 0, so the setters take the
        // pixel branch without dividing and show "512".
        ImageWidth = ImageHeight = 512;
        ImageResolution = 72;

        // Going from -1 to 0 raises SelectedIndexChanged, but index 0 equals (int)sizeUnitType, so
        // that handler does nothing.
        pixelUnitsComboBox.SelectedIndex = 0;
        resoluteUnitsComboBox.SelectedIndex = 0;

        // The handlers are attached only after the starting values are written, so those writes do
        // not run them.
        widthTextBox.TextChanged += new EventHandler(this.TextBoxContentsChanged);
        heightTextBox.TextChanged += new EventHandler(this.TextBoxContentsChanged);
        resolutionTextBox.TextChanged += new System.EventHandler(this.resolutionTextBox_TextChanged);
    }

    /// <summary>
    /// ファイルの拡張子表示コンボボックスを自動設定
    /// </summary>
    /// <param name="path">参照するパス</param>
    private void AutoSelectComboBoxItem(string path)
    {
        // Only an existing file changes the filter. A new name or a missing path keeps the current
        // index.
        if (System.IO.File.Exists(path))
        {
            System.IO.FileAttributes faAttribute = System.IO.File.GetAttributes(path);

            if ((faAttribute & System.IO.FileAttributes.Directory) != System.IO.FileAttributes.Directory)
            {
                // The extension is compared uppercase without its dot. JPG, JPEG and any unlisted
                // extension such as TIFF fall to index 0.
                string extName = System.IO.Path.GetExtension(path).TrimStart('.').ToUpper();
                switch (extName)
                {
                    case "BMP": FilterIndex = 1; break;
                    case "GIF": FilterIndex = 2; break;
                    case "PNG": FilterIndex = 3; break;
                    case "ICO": FilterIndex = 4; break;
                    case "JFIF": FilterIndex = 5; break;
                    case "DIB": FilterIndex = 6; break;
                    case "TIF": FilterIndex = 7; break;
                    default: FilterIndex = 0; break;
                }
            }
        }
    }

    /// <summary>
    /// 文字列をパースしてダブルにする
    /// </summary>
    /// <param name="text">パースする文字列</param>
    /// <returns>パース結果の文字列</returns>
    private string ParseStringSize(string text)
    {
        // Minus signs are dropped, so "-5" becomes "5", and a lone "-" or an empty string becomes
        // "0". Any other text is returned as it is, and callers that fail to parse it get 0 from
        // TryParse.
        if (text.Contains('-'))
        { // contains #1 includes: - is included in the value
            if (text.Equals("-"))
            { // null should be specified as 0
                text = "0";
            }
            else
            { // Remove minus elements
                text = text.Replace("-", string.Empty);
            }
        }
        else if (text.Equals(string.Empty))
        { // null should be specified as 0
            text = "0";
        }
        return text;
    }

    /// <summary>
    /// PushedKeyはEscapeか
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Pressed Keys</param>
    private void SetDialogResultByKeyUp(object sender, KeyEventArgs e)
    {
        //キーが押し上げられたのがEscのとき
        if (Keys.Escape.Equals(e.KeyCode))
        {
            // Setting DialogResult on a form shown modally closes it, just as the Cancel button
            // does.
            this.DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>
    /// ダイアログ表示時にオプションの状態を反映
    /// </summary>
    private void EditNameDialog_Load(object sender, EventArgs e)
    {
        // In edit mode the whole option group is disabled. Setting Checked raises CheckedChanged
        // only when the value changes.
        optionGroupBox.Enabled = !IsEditedName;
        createFolderCheckBox.Checked = IsCreateFolder;
    }

    /// <summary>
    /// フォルダ作成の有無に応じて画像オプションの有効状態を切り替え
    /// </summary>
    private void createFolderCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Every image option is enabled only while no folder is being made. The check box itself
        // stays enabled.
        optionLabel.Enabled = extSelectComboBox.Enabled
            = widthLabel.Enabled = widthTextBox.Enabled
            = heightLabel.Enabled = heightTextBox.Enabled
            = pixelUnitsComboBox.Enabled
            = resolutionLabel.Enabled = resolutionTextBox.Enabled
            = resoluteUnitsComboBox.Enabled = !createFolderCheckBox.Checked;
        IsCreateFolder = createFolderCheckBox.Checked;
    }

    /// <summary>
    /// 数値入力欄に入力できる文字を制限
    /// </summary>
    private void KeyPressValidityCheck(object sender, KeyPressEventArgs e)
    {
        // 数字とバックスペース以外のとき
        if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
        {
            TextBox textBox = (TextBox)sender;
            // For width and height, pixel mode blocks every non-digit. The other units accept a
            // '.' only when the box has none yet.
            if (textBox.Name.Equals(widthTextBox.Name) || textBox.Name.Equals(heightTextBox.Name))
            {
                // ピクセル単位では小数点不可、それ以外の単位では小数点を一つだけ許可
                if (sizeUnitType.Equals(SizeUnitType.Pixel) || e.KeyChar != '.'
                    || textBox.Text.Contains('.'))
                {
                    e.Handled = true;
                }
            }
            else if (textBox.Name.Equals(resolutionTextBox.Name))
            { // 解像度は数字のみ
                // The resolution box takes only digits and backspace, so it can hold no decimal
                // point.
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// 幅・高さの入力値からピクセル値を更新
    /// </summary>
    private void TextBoxContentsChanged(object sender, EventArgs e)
    {
        TextBox textBox = (TextBox)sender;
        // Unparsable or empty text leaves inputValue at 0.
        double.TryParse(ParseStringSize(textBox.Text), out double inputValue);
        double ratio;
        // ピクセル値から表示単位への換算係数
        double unitFactor = pixelUnitsComboBox.SelectedIndex == 0
            ? 1
            : 1 / _resolution * (pixelUnitsComboBox.SelectedIndex == 2
                ? CMPerInch
                : pixelUnitsComboBox.SelectedIndex == 3
                    ? MMPerInch
                    : 1);

        // A newly created delegate can remove the existing one because delegates compare equal by
        // target and method. Each -= must be matched by one += so that every box keeps exactly one
        // subscription.
        widthTextBox.TextChanged -= new EventHandler(this.TextBoxContentsChanged);
        heightTextBox.TextChanged -= new EventHandler(this.TextBoxContentsChanged);

        if (textBox.Name.Equals(widthTextBox.Name))
        {
            // The ratio is new pixels over old pixels, so multiplying gives inputValue /
            // unitFactor. For example, 10 cm at 72 dpi gives 10 / (512 * 2.54 / 72) ≈ 0.5536, so
            // the width becomes ≈ 283.46 px. A ratio of 0 or less, as from an empty box, keeps the
            // old width.
            ratio = inputValue / (_pxlWidth * unitFactor);
            if (ratio > 0)
            {
                _pxlWidth *= ratio;
            }
        }
        else if (textBox.Name.Equals(heightTextBox.Name))
        {
            ratio = inputValue / (_pxlHeight * unitFactor);
            if (ratio > 0)
            {
                _pxlHeight *= ratio;
            }
        }

        widthTextBox.TextChanged += new EventHandler(this.TextBoxContentsChanged);
        heightTextBox.TextChanged += new EventHandler(this.TextBoxContentsChanged);
    }

    /// <summary>
    /// 幅・高さの入力値の範囲を検証
    /// </summary>
    private void TextBoxValueChekeValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        TextBox textBox = (TextBox)sender;
        // ピクセル値から表示単位への換算係数
        double unitFactor = sizeUnitType.Equals(SizeUnitType.Pixel)
            ? 1
            : 1 / _resolution * (sizeUnitType.Equals(SizeUnitType.CM)
                ? CMPerInch
                : sizeUnitType.Equals(SizeUnitType.MM)
                    ? MMPerInch
                    : 1);
        // 表示単位別の小数点以下の桁数
        int digits = sizeUnitType.Equals(SizeUnitType.Pixel)
            ? 0
            : sizeUnitType.Equals(SizeUnitType.Inch) ? 3 : 2;
        // Displayed values are turned back into pixels and rounded to 0 digits for pixels, 3 for
        // inches and 2 for cm and mm.
        double pixelValue = !textBox.Text.Equals(string.Empty) && double.TryParse(textBox.Text, out double parsed)
            ? Math.Round(parsed / unitFactor, digits)
            : 0;

        // The accepted range is about 1 to 300000 px. In mm at 72 dpi the message reads 0.35 to
        // 105833.33.
        if (textBox.Text.Equals(string.Empty) || !(pixelValue > 0.9) || !(pixelValue < 300001))
        {
            MessageBox.Show("入力値が無効です。\r\n"
                + Math.Round(1 * unitFactor, digits) + " 以上 "
                + Math.Round(300000 * unitFactor, digits) + " 以下の"
                + (sizeUnitType.Equals(SizeUnitType.Pixel) ? "整数値" : "実数値")
                + "を入力してください。\r\n最も近い値に置き換えます。",
                "ERROR :: 無効な値の入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Text that fails to parse counts as 0 and is reset to the minimum. This write also
            // runs TextBoxContentsChanged, which stores the replacement in pixels.
            textBox.Text = string.Format("{0}", Math.Round((pixelValue < 1 ? 1 : 300000) * unitFactor, digits));
            // Cancelling keeps focus in the box. The Cancel button has CausesValidation off, so it
            // can still close the dialog.
            e.Cancel = true;
            this.ActiveControl = textBox;
        }
    }

    /// <summary>
    /// サイズの単位を変更して幅・高さの表示を換算
    /// </summary>
    private void pixelUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only a real change of unit converts the display. Choosing the unit already in use does
        // nothing.
        if (ImageWidth >= 0 && ImageHeight >= 0 && pixelUnitsComboBox.SelectedIndex != (int)sizeUnitType)
        {
            widthTextBox.TextChanged -= new EventHandler(this.TextBoxContentsChanged);
            heightTextBox.TextChanged -= new EventHandler(this.TextBoxContentsChanged);

            // ピクセル値から選択単位への換算係数
            double unitFactor = pixelUnitsComboBox.SelectedIndex == 0
                ? 1
                : 1 / _resolution * (pixelUnitsComboBox.SelectedIndex == 2
                    ? CMPerInch
                    : pixelUnitsComboBox.SelectedIndex == 3
                        ? MMPerInch
                        : 1);
            // Every non-pixel unit is shown with 2 digits here, so 512 px at 72 dpi shows as 7.11
            // in inches. The detached handlers mean this rounding never reaches the stored pixels.
            int digits = pixelUnitsComboBox.SelectedIndex == 0 ? 0 : 2;

            widthTextBox.Text = string.Format("{0}", Math.Round(_pxlWidth * unitFactor, digits));
            heightTextBox.Text = string.Format("{0}", Math.Round(_pxlHeight * unitFactor, digits));
            // This is updated after the texts are written. KeyPressValidityCheck and
            // TextBoxValueChekeValidating read the new unit from here on.
            sizeUnitType = (SizeUnitType)pixelUnitsComboBox.SelectedIndex;

            widthTextBox.TextChanged += new EventHandler(this.TextBoxContentsChanged);
            heightTextBox.TextChanged += new EventHandler(this.TextBoxContentsChanged);
        }
    }

    /// <summary>
    /// 解像度の入力値の範囲を検証
    /// </summary>
    private void resolutionTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        TextBox textBox = (TextBox)sender;
        // Text that does not parse, such as pasted letters, counts as 0 and is refused. Three
        // decimals match the 9999.999 upper limit.
        double resolution = !textBox.Text.Equals(string.Empty) && double.TryParse(textBox.Text, out double parsed)
            ? Math.Round(parsed, 3)
            : 0;

        if (textBox.Text.Equals(string.Empty) || !(resolution >= 1) || !(resolution <= 9999.999))
        {
            MessageBox.Show("入力値が無効です。\r\n1.000 以上 9999.999 以下の値を入力してください。\r\n最も近い値に置き換えます。",
                "ERROR :: 無効な値の入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Restores the last stored resolution. That write fires resolutionTextBox_TextChanged
            // with a ratio of 1, so nothing else changes.
            textBox.Text = string.Format("{0}", Math.Round(_resolution, 3));
            e.Cancel = true;
            this.ActiveControl = textBox;
        }
    }

    /// <summary>
    /// 解像度の入力値を反映
    /// </summary>
    private void resolutionTextBox_TextChanged(object sender, EventArgs e)
    {
        // Empty text becomes "0", and text that does not parse is read as 0. Either gives a ratio
        // of 0, so the stored resolution is kept while the box is cleared.
        double.TryParse(ParseStringSize(resolutionTextBox.Text), out double resolution);
        // The ratio only checks whether the value changed. _resolution is already 72 by the time
        // this handler is attached, so the division never has a zero divisor.
        double ratio = resolution / _resolution;

        resolutionTextBox.TextChanged -= new EventHandler(this.resolutionTextBox_TextChanged);
        // Stored pixel sizes are left as they are. A new resolution only changes how inch, cm and
        // mm values are derived, so the width and height are shown again. A value above the
        // 9999.999 limit is not stored, so that leaving the box brings back the last valid one.
        if (ratio > 0 && ratio != 1 && resolution <= 9999.999)
        {
            // Stored pixels are kept and only the display moves. For example, going from 72 to 144
            // dpi turns 512 px shown in inches from about 7.11 into about 3.56.
            ImageResolution = resolution;
            widthTextBox.TextChanged -= new EventHandler(this.TextBoxContentsChanged);
            heightTextBox.TextChanged -= new EventHandler(this.TextBoxContentsChanged);
            ImageWidth = _pxlWidth;
            ImageHeight = _pxlHeight;
            widthTextBox.TextChanged += new EventHandler(this.TextBoxContentsChanged);
            heightTextBox.TextChanged += new EventHandler(this.TextBoxContentsChanged);
        }
        resolutionTextBox.TextChanged += new EventHandler(this.resolutionTextBox_TextChanged);
    }

    /// <summary>
    /// OKボタン：名前が空白でなければ確定
    /// </summary>
    private void acceptButton_Click(object sender, EventArgs e)
    {
        if (nameTextBox.Text.Equals(string.Empty))
        {
            MessageBox.Show("ファイルまたはフォルダの名前が空白です。", "ERROR :: 名前の未入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The restored name is the stored one, which has no extension.
            if (IsEditedName)
            { // 編集時は元の名前に戻す
                nameTextBox.Text = _fileName;
            }
            // acceptButton sets no DialogResult of its own, so returning here leaves the dialog
            // open.
            return;
        }
        // The typed text is stored with any extension, and the FileName getter strips it when
        // read.
        _fileName = nameTextBox.Text;
        this.DialogResult = DialogResult.OK;
    }
}
