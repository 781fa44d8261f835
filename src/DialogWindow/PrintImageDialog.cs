using System.Linq;

namespace ZalnoFen.AstutePictureManager.DialogWindow {
    public sealed class PrintImageDialog : System.Windows.Forms.Form {
        private ZalnoFen.AstutePictureManager.Alpha.ControlOperator _ctrlOp;

        /// <summary>
        /// maximumPoint and minimumPoint are rewritten on every PrintPage call, as plus and minus
        /// the page extent.
        /// </summary>
        private System.Drawing.Point maximumPoint = new System.Drawing.Point() { X = 0, Y = 0 };
        private System.Drawing.Point minimumPoint = new System.Drawing.Point() { X = 0, Y = 0 };
        private System.Drawing.Size maximumSize = new System.Drawing.Size() { Width = 0, Height = 0 };
        /// <summary>
        /// Set only when orientation comes from the portrait or landscape buttons. PrintPage then
        /// swaps the page's width and height if they do not match the turned paper.
        /// </summary>
        private bool landscapePreview;
        /// <summary>
        /// The cap on the view rate is image width / 100. For example, an 800x600 image gives 8.0
        /// (800 %) and a maximum size of 6400x4800.
        /// </summary>
        private double maximumRate;

        public PrintImageDialog(ZalnoFen.AstutePictureManager.Alpha.ControlOperator ctrlOp) {
            this._ctrlOp = ctrlOp;

            this.InitializeComponent();
        }

        /// <summary>
        /// The default printer is found by name. The index stays -1, with nothing selected, when no
        /// installed printer matches it.
        /// </summary>
        private void InitializePrinterlist() {
            System.Drawing.Printing.PrintDocument activePrintDoc = new System.Drawing.Printing.PrintDocument();
            string activePrinterName = activePrintDoc.PrinterSettings.PrinterName;

            System.Drawing.Printing.PrinterSettings.StringCollection installedPrinters = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
            int activePrinterIndex = -1;

            for(int i = 0 ; i < installedPrinters.Count ; i++) {
                this.printerListComboBox.Items.Add(installedPrinters[i]);
                if( activePrinterName.Equals(installedPrinters[i]) ) {
                    activePrinterIndex = i;
                }
            }
            this.printerListComboBox.SelectedIndex = activePrinterIndex;
        }

        /// <summary>
        /// The document's and the printer's default page settings are set together so they agree.
        /// Both check boxes are taken from the document, so they always disagree with each other.
        /// </summary>
        private void SetLandScapePortrait(bool landscape , bool preview) {
            this.landscapePreview = preview;

            this.printImage.DefaultPageSettings.Landscape = landscape;
            this.printImage.PrinterSettings.DefaultPageSettings.Landscape = landscape;
            this.portraitCheckBox.Checked = !this.printImage.DefaultPageSettings.Landscape;
            this.landscapeCheckBox.Checked = this.printImage.DefaultPageSettings.Landscape;

            // This makes the preview render again and run printImage_PrintPage.
            this.printPreviewControl.InvalidatePreview();
        }

        private void SetDrawMaximumSize() {
            this.maximumRate = (double) this._ctrlOp.ImageProperty.ImageSize.Width / 100.0;
            this.maximumSize.Width = (int) ( this._ctrlOp.ImageProperty.ImageSize.Width * this.maximumRate );
            this.maximumSize.Height = (int) ( this._ctrlOp.ImageProperty.ImageSize.Height * this.maximumRate );
        }

        /// <summary>
        /// Only a leading minus survives and any other minus is dropped. "" and "-" become "0". For
        /// example, "-1-2" gives "-12" and "1-2" gives "12".
        /// </summary>
        private string ParseStringPoint(string text) {
            bool containsFirstPosition = false;
            if( text.Contains('-') ) {
                if(text.Equals("-")) {
                    text = "0";
                }
                else {
                    if(text.IndexOf("-") == 0) {
                        containsFirstPosition = true;
                    }

                    text = text.Replace("-", string.Empty);
                    if(containsFirstPosition) {
                        text = text.Insert(0, "-");
                    }
                }
            }
            else if(text.Equals(string.Empty)) {
                text = "0";
            }

            return text;
        }

        /// <summary>
        /// Every minus is dropped, so "-12" becomes "12".
        /// </summary>
        private string ParseStringSize(string text) {
            // テキストボックス内が空白の場合は０に置き換える
            if( text.Contains('-') ) {
                if(text.Equals("-")) {
                    text = "0";
                }
                else {
                    text = text.Replace("-", string.Empty);
                }
            }
            else if(text.Equals(string.Empty)) {
                text = "0";
            }

            return text;
        }

        /// <summary>
        /// 入力キーが「Escキー」の場合に、呼出し元のフォームに向けて<br />
        /// 「Cancelの戻り値」を返却し、Dialogを閉じる
        /// </summary>
        private void SetDialogResultByKeyUp(object sender , System.Windows.Forms.KeyEventArgs e) {
            // 入力されたキーがEscキーの場合は、Cancelの戻り値を返却し、Dialogを閉じる
            if(System.Windows.Forms.Keys.Escape.Equals(e.KeyCode)) {
                // KeyPreview is on, so Esc is seen from any control. Setting DialogResult closes
                // the modal form.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// The printer list is filled before the orientation is applied, and maximumRate is set
        /// last.
        /// </summary>
        private void ImagePrintDialog_Load(object sender , System.EventArgs e) {
            // Printerリストの初期化
            this.InitializePrinterlist();

            // 印刷ドキュメントのPrintControllerをPreviewPrintController化して、画面表示（プレビュー）のみに使用する
            this.printImage.PrintController = new System.Drawing.Printing.PreviewPrintController();

            // 印刷するページの向きの設定
            this.SetLandScapePortrait(this.printImage.PrinterSettings.DefaultPageSettings.Landscape , preview:false);

            // 最大値Sizeの取得
            this.SetDrawMaximumSize();
        }

        private void printerListComboBox_SelectedIndexChanged(object sender , System.EventArgs e) {
            this.printImage.PrinterSettings.PrinterName = this.printerListComboBox.SelectedItem.ToString();

            // 印刷するページの向きの設定（選択中の向きを引き継ぐ）
            this.SetLandScapePortrait(this.landscapeCheckBox.Checked , this.landscapePreview);
        }

        private void NumOfCopiesNumUpDown_ValueChanged(object sender , System.EventArgs e) {
            // The up-down range of 1 to 1000 fits in a short.
            this.printImage.PrinterSettings.Copies = (short) this.NumOfCopiesNumUpDown.Value;
        }

        /// <summary>
        /// AutoCheck is off, so Checked still holds the old state here. The handler acts only when
        /// the clicked button was off.
        /// </summary>
        private void portraitCheckBox_Click(object sender , System.EventArgs e) {
            if(!this.portraitCheckBox.Checked) {
                this.SetLandScapePortrait(false , true);
            }
        }

        private void landscapeCheckBox_Click(object sender , System.EventArgs e) {
            if(!this.landscapeCheckBox.Checked) {
                this.SetLandScapePortrait(true , true);
            }
        }

        private void printerSettingButton_Click(object sender , System.EventArgs e) {
            System.Windows.Forms.PageSetupDialog pageSetupDialog = new System.Windows.Forms.PageSetupDialog() {
                Document = this.printImage ,
                PageSettings = this.printImage.DefaultPageSettings
            };

            // 印刷ページの設定(OKの場合)
            if( System.Windows.Forms.DialogResult.OK.Equals(pageSetupDialog.ShowDialog()) ) {
                // The page setup already carries its orientation, so no dimension swap is asked of
                // PrintPage.
                this.SetLandScapePortrait(pageSetupDialog.PageSettings.Landscape , false);
            }

            pageSetupDialog.Dispose();
        }

        /// <summary>
        /// While the point boxes are disabled, TextBoxContentsChanged ignores the values PrintPage
        /// writes into them.
        /// </summary>
        private void centerViewCheckBox_CheckedChanged(object sender , System.EventArgs e) {
            if(this.centerViewCheckBox.Checked) {
                this.leftPointLabel.Enabled = false;
                this.leftPointTextBox.Enabled = false;
                this.topPointLabel.Enabled = false;
                this.topPointTextBox.Enabled = false;
            }
            else {
                this.leftPointLabel.Enabled = true;
                this.leftPointTextBox.Enabled = true;
                this.topPointLabel.Enabled = true;
                this.topPointTextBox.Enabled = true;
            }
            this.printPreviewControl.InvalidatePreview();
        }

        /// <summary>
        /// Only digits, backspace (8) and a single minus anywhere in the text are let through.
        /// ParseStringPoint later keeps only a leading minus.
        /// </summary>
        private void MinusKeyPressCheck(object sender , System.Windows.Forms.KeyPressEventArgs e) {
            if(e.KeyChar < '0' || e.KeyChar > '9') {
                // BackSpace Key
                if(e.KeyChar != 8) {
                    // 小数点を使用しない整数のみの値の場合
                    // またはマイナス"-"の値がテキスト内に含んでいる場合
                    if(e.KeyChar != '-' || ((System.Windows.Forms.TextBox) sender).Text.Contains('-')) {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Both handlers are detached while the preview is invalidated. Empty text is skipped so
        /// clearing a box does not redraw with 0.
        /// </summary>
        private void TextBoxContentsChanged(object sender , System.EventArgs e) {
            // テキストBoxの文字列が変更があった場合、プレビュー画面を替える。
            if(((System.Windows.Forms.TextBox) sender).Enabled) {
                this.leftPointTextBox.TextChanged -= new System.EventHandler(this.TextBoxContentsChanged);
                this.topPointTextBox.TextChanged -= new System.EventHandler(this.TextBoxContentsChanged);

                if(!System.String.Empty.Equals(((System.Windows.Forms.TextBox) sender).Text)) {
                    this.printPreviewControl.InvalidatePreview();
                }

                this.leftPointTextBox.TextChanged += new System.EventHandler(this.TextBoxContentsChanged);
                this.topPointTextBox.TextChanged += new System.EventHandler(this.TextBoxContentsChanged);
            }
        }

        private void TextBoxValidating(object sender , System.ComponentModel.CancelEventArgs e) {
            // The pattern accepts digits with a minus before any digit, such as "-5" or "1-2". It
            // rejects "", "-" and a trailing minus. Cancelling keeps the focus in the box.
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"^(-\d|\d)+$");
            if(!re.IsMatch(((System.Windows.Forms.TextBox) sender).Text)) {
                this.errorProvider.SetError((System.Windows.Forms.TextBox) sender , "数字のみを入力してください。");
                e.Cancel = true;
                return;
            }
        }

        private void TextBoxValidated(object sender , System.EventArgs e) {
            this.errorProvider.SetError((System.Windows.Forms.TextBox) sender , null);
        }

        private void autoSizeCheckBox_CheckedChanged(object sender , System.EventArgs e) {
            // Auto fit only computes a size, so centering is forced on and locked. It can be
            // unticked only after auto fit is turned off.
            if(this.autoSizeCheckBox.Checked) {
                this.centerViewCheckBox.Enabled = false;
                if(!this.centerViewCheckBox.Checked) {
                    this.centerViewCheckBox.Checked = true;
                }

                this.viewRateLabel.Enabled = false;
                this.viewRateTextBox.Enabled = false;
                this.percentRateLabel.Enabled = false;

                this.widthLabel.Enabled = false;
                this.widthTextBox.Enabled = false;

                this.heightLabel.Enabled = false;
                this.heightTextBox.Enabled = false;
            }
            else {
                this.centerViewCheckBox.Enabled = true;
                if(!this.centerViewCheckBox.Checked) {
                    this.centerViewCheckBox.Checked = true;
                }

                this.viewRateLabel.Enabled = true;
                this.viewRateTextBox.Enabled = true;
                this.percentRateLabel.Enabled = true;

                this.widthLabel.Enabled = true;
                this.widthTextBox.Enabled = true;

                this.heightLabel.Enabled = true;
                this.heightTextBox.Enabled = true;
            }


            // この後の「TextBoxSynchronizeChanged」で表示比率と画像サイズの振り分けできるように初期化する
            this.viewRateTextBox.Modified = false;

            this.printPreviewControl.InvalidatePreview();
        }

        /// <summary>
        /// Modified is cleared before the key lands, so each accepted key sets it again and raises
        /// ModifiedChanged.
        /// </summary>
        private void viewRateTextBox_KeyPress(object sender , System.Windows.Forms.KeyPressEventArgs e) {
            if(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 8) {
                // 表示比率の変更を感知しないようにする
                this.viewRateTextBox.Modified = false;
                return;
            }

            e.Handled = true;
        }

        /// <summary>
        /// The size boxes are written below, so TextBoxSynchronizeChanged is detached to keep them
        /// from feeding back into the rate.
        /// </summary>
        private void viewRateTextBox_ModifiedChanged(object sender , System.EventArgs e) {
            // 「表示比率」ｱｯﾌﾟﾀﾞｳﾝﾎﾞｯｸｽの変更通知準備
            if(this.viewRateTextBox.Enabled) {
                this.widthTextBox.TextChanged -= new System.EventHandler(this.TextBoxSynchronizeChanged);
                this.heightTextBox.TextChanged -= new System.EventHandler(this.TextBoxSynchronizeChanged);
                this.viewRateTextBox.ModifiedChanged -= new System.EventHandler(this.viewRateTextBox_ModifiedChanged);

                // 整数に収まらない値は最大値として扱う
                double viewRate = (double) ( int.TryParse(this.ParseStringSize(this.viewRateTextBox.Text) , out int rate) ? rate : int.MaxValue ) / 100;
                // For example, "150" gives 1.5. A value of 0 or less changes nothing.
                if(viewRate > 0) {
                    if(viewRate > this.maximumRate) {
                        viewRate = this.maximumRate;
                        // The text is clamped to the cap. With maximumRate 8.0 it becomes "800".
                        this.viewRateTextBox.Text = ( (int) ( viewRate * 100 ) ).ToString();
                    }

                    // 表示サイズの調整
                    this.widthTextBox.Text = ( (int) ( this._ctrlOp.ImageProperty.ImageSize.Width * viewRate ) ).ToString();
                    this.heightTextBox.Text = ( (int) ( this._ctrlOp.ImageProperty.ImageSize.Height * viewRate ) ).ToString();

                    this.printPreviewControl.InvalidatePreview();
                }

                // 「表示比率」ｱｯﾌﾟﾀﾞｳﾝﾎﾞｯｸｽの変更通知終了
                this.widthTextBox.TextChanged += new System.EventHandler(this.TextBoxSynchronizeChanged);
                this.heightTextBox.TextChanged += new System.EventHandler(this.TextBoxSynchronizeChanged);
                this.viewRateTextBox.ModifiedChanged += new System.EventHandler(this.viewRateTextBox_ModifiedChanged);
            }
        }

        /// <summary>
        /// Sizes accept only digits and backspace, so no minus can be typed.
        /// </summary>
        private void PlusKeyPressCheck(object sender , System.Windows.Forms.KeyPressEventArgs e) {
            if(e.KeyChar < '0' || e.KeyChar > '9') {
                // BackSpace Key 以外の場合は入力を無効とする
                if(e.KeyChar != 8) {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// One size box is typed and the other follows, keeping the image's aspect ratio.
        /// </summary>
        private void TextBoxSynchronizeChanged(object sender , System.EventArgs e) {
            // テキストBoxの文字列が変更があった場合、プレビュー画面を替える。
            if(((System.Windows.Forms.TextBox) sender).Enabled) {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox) sender;
                // 整数に収まらない値は最大値として扱う
                int activeSize = int.TryParse(this.ParseStringSize(tb.Text) , out int size) ? size : int.MaxValue;
                double activeRate = 0;

                this.widthTextBox.TextChanged -= new System.EventHandler(this.TextBoxSynchronizeChanged);
                this.heightTextBox.TextChanged -= new System.EventHandler(this.TextBoxSynchronizeChanged);

                // Zero or less changes nothing.
                if(activeSize > 0) {
                    if(tb.Name.Equals(this.widthTextBox.Name)) {
                        // The clamp also applies when the size equals the maximum.
                        if(activeSize >= this.maximumSize.Width) {
                            activeSize = this.maximumSize.Width;
                            tb.Text = activeSize.ToString();
                        }
                        // For example, on an 800x600 image, width 400 gives rate 0.5 and height
                        // 300.
                        activeRate = (double) ( activeSize ) / (double) ( this._ctrlOp.ImageProperty.ImageSize.Width );
                        this.heightTextBox.Text = ( (int) ( this._ctrlOp.ImageProperty.ImageSize.Height * activeRate ) ).ToString();
                    }
                    else if(tb.Name.Equals(this.heightTextBox.Name)) {
                        if(activeSize >= this.maximumSize.Height) {
                            activeSize = this.maximumSize.Height;
                            tb.Text = activeSize.ToString();
                        }
                        activeRate = (double) ( activeSize ) / (double) ( this._ctrlOp.ImageProperty.ImageSize.Height );
                        this.widthTextBox.Text = ( (int) ( this._ctrlOp.ImageProperty.ImageSize.Width * activeRate ) ).ToString();
                    }

                    // 「表示比率」ｱｯﾌﾟﾀﾞｳﾝﾎﾞｯｸｽの変更を感知しないようにする
                    this.viewRateTextBox.Modified = false;

                    this.printPreviewControl.InvalidatePreview();
                }

                this.widthTextBox.TextChanged += new System.EventHandler(this.TextBoxSynchronizeChanged);
                this.heightTextBox.TextChanged += new System.EventHandler(this.TextBoxSynchronizeChanged);
            }
        }

        /// <summary>
        /// printButton carries DialogResult.OK, so the modal form closes once this handler returns.
        /// </summary>
        private void printButton_Click(object sender , System.EventArgs e) {
            try {
                // 印刷標準の設定に戻し、印刷を実行する。
                this.printImage.PrintController = new System.Drawing.Printing.StandardPrintController();

                // The preview uses PreviewPrintController, so the standard controller must be set
                // first for output to reach the printer.
                this.printImage.Print();

            }
            catch(System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(
                    ex.Message ,
                    "Error :: " + ex.GetType().Name ,
                    System.Windows.Forms.MessageBoxButtons.OK ,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void printImage_PrintPage(object sender , System.Drawing.Printing.PrintPageEventArgs e) {
            double resetRate = 1.0;
            System.Drawing.RectangleF pageF = e.Graphics.VisibleClipBounds;
            // Mono's printer graphics report an empty clip; the page itself is that area.
            if(pageF.IsEmpty) {
                pageF = e.PageBounds;
            }
            // The page's own size, turned with its orientation (under Mono, PageSettings.Bounds is
            // the area inside the margins, and the page area above is never turned).
            System.Drawing.Printing.PaperSize paper = this.printImage.DefaultPageSettings.PaperSize;
            System.Drawing.Rectangle pageR = this.printImage.DefaultPageSettings.Landscape ?
                new System.Drawing.Rectangle(0 , 0 , paper.Height , paper.Width) : new System.Drawing.Rectangle(0 , 0 , paper.Width , paper.Height);

            // Paper sizes are in hundredths of an inch. For example, A4 in landscape gives pageR
            // 1169 wide. A page reported as 827x1169 then becomes 1169x827.
            if(this.landscapePreview) {
                int nowWidth = (int) System.Math.Round(pageF.Width , System.MidpointRounding.AwayFromZero);
                if( !pageR.Width.Equals(nowWidth) ) {
                    // 印刷ページを「横」に設定
                    pageF.Width = (int) System.Math.Round(pageF.Height , System.MidpointRounding.AwayFromZero);
                    pageF.Height = nowWidth;
                }
            }

            // 最大プレビュー画像サイズの取得
            this.maximumPoint = new System.Drawing.Point() {
                X = ( (int) pageF.Width ) ,
                Y = ( (int) pageF.Height )
            };
            this.minimumPoint = new System.Drawing.Point() {
                X = ( (int) pageF.Width ) * -1 ,
                Y = ( (int) pageF.Height ) * -1
            };

            System.Drawing.RectangleF resetRectangleF = new System.Drawing.RectangleF() {
                Width = this._ctrlOp.ImageProperty.ImageSize.Width ,
                Height = this._ctrlOp.ImageProperty.ImageSize.Height
            };

            // 自動縁小を実行するか否か
            if(this.autoSizeCheckBox.Checked) {
                // 自動縁小を実行する場合

                if(resetRectangleF.Width > pageF.Width || resetRectangleF.Height > pageF.Height) {
                    resetRate = pageF.Width / resetRectangleF.Width;
                    resetRectangleF.Width = pageF.Width;
                    resetRectangleF.Height = (float) ( resetRectangleF.Height * resetRate );

                    if(resetRectangleF.Height > pageF.Height) {
                        resetRate = pageF.Height / resetRectangleF.Height;
                        resetRectangleF.Width = (float) ( resetRectangleF.Width * resetRate );
                        resetRectangleF.Height = pageF.Height;
                    }
                }

                // The size boxes are disabled in auto mode, so these writes do not trigger
                // TextBoxSynchronizeChanged.
                this.widthTextBox.Text = ( (int) resetRectangleF.Width ).ToString();
                this.heightTextBox.Text = ( (int) resetRectangleF.Height ).ToString();
            }
            else {
                // 自動縁小を実行しない場合
                resetRectangleF.Width = float.Parse(this.ParseStringPoint(this.widthTextBox.Text));
                resetRectangleF.Height = float.Parse(this.ParseStringPoint(this.heightTextBox.Text));
            }

            // 表示比率の調整
            if(!this.viewRateTextBox.Modified) {
                this.viewRateTextBox.Text = System.Math.Round((resetRectangleF.Width / this._ctrlOp.ImageProperty.ImageSize.Width * 100.0) , System.MidpointRounding.AwayFromZero).ToString();
            }


            // 中央位置表示
            if(this.centerViewCheckBox.Checked) {
                // Shifting right by one halves the gap and rounds toward minus infinity when the
                // image is larger than the page. A gap of 400 gives 200 and -101 gives -51, plus
                // the hard margin.
                resetRectangleF.X = ( ( (int) ( pageF.Width - resetRectangleF.Width ) ) >> 1 ) + this.printImage.DefaultPageSettings.HardMarginX;
                resetRectangleF.Y = ( ( (int) ( pageF.Height - resetRectangleF.Height ) ) >> 1 ) + this.printImage.DefaultPageSettings.HardMarginY;

                // 描画開始始点の調整
                this.leftPointTextBox.Text = ( (int) resetRectangleF.X ).ToString();
                this.topPointTextBox.Text = ( (int) resetRectangleF.Y ).ToString();
            }
            else {
                resetRectangleF.X = float.Parse(this.ParseStringPoint(this.leftPointTextBox.Text));
                resetRectangleF.Y = float.Parse(this.ParseStringPoint(this.topPointTextBox.Text));
            }

            e.Graphics.InterpolationMode = this._ctrlOp.ImageProperty.Interpolation;
            e.Graphics.DrawImage(this._ctrlOp.ImagePixelData , resetRectangleF);
        }

        /// <summary>
        /// 使用されているリソースに、後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && ( this.components != null )) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
            this.printImage = new System.Drawing.Printing.PrintDocument();
            this.printerListComboBox = new System.Windows.Forms.ComboBox();
            this.printSelectLabel = new System.Windows.Forms.Label();
            this.NumOfCopiesLabel = new System.Windows.Forms.Label();
            this.NumOfCopiesNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.portraitCheckBox = new System.Windows.Forms.CheckBox();
            this.landScapeLabel = new System.Windows.Forms.Label();
            this.landscapeCheckBox = new System.Windows.Forms.CheckBox();
            this.printerSettingButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.imagePointGroupBox = new System.Windows.Forms.GroupBox();
            this.topPointTextBox = new System.Windows.Forms.TextBox();
            this.leftPointTextBox = new System.Windows.Forms.TextBox();
            this.topPointLabel = new System.Windows.Forms.Label();
            this.leftPointLabel = new System.Windows.Forms.Label();
            this.centerViewCheckBox = new System.Windows.Forms.CheckBox();
            this.imageSizeGroupBox = new System.Windows.Forms.GroupBox();
            this.viewRateTextBox = new System.Windows.Forms.TextBox();
            this.heightTextBox = new System.Windows.Forms.TextBox();
            this.heightLabel = new System.Windows.Forms.Label();
            this.widthTextBox = new System.Windows.Forms.TextBox();
            this.widthLabel = new System.Windows.Forms.Label();
            this.percentRateLabel = new System.Windows.Forms.Label();
            this.viewRateLabel = new System.Windows.Forms.Label();
            this.autoSizeCheckBox = new System.Windows.Forms.CheckBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.NumOfCopiesNumUpDown)).BeginInit();
            this.imagePointGroupBox.SuspendLayout();
            this.imageSizeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // printPreviewControl
            // 
            this.printPreviewControl.AutoZoom = false;
            this.printPreviewControl.Document = this.printImage;
            this.printPreviewControl.Location = new System.Drawing.Point(15, 15);
            this.printPreviewControl.Margin = new System.Windows.Forms.Padding(6);
            this.printPreviewControl.Name = "printPreviewControl";
            this.printPreviewControl.Size = new System.Drawing.Size(460, 460);
            this.printPreviewControl.TabIndex = 0;
            this.printPreviewControl.TabStop = false;
            this.printPreviewControl.UseAntiAlias = true;
            this.printPreviewControl.Zoom = 0.39264328485885375D;
            // 
            // printImage
            // 
            this.printImage.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printImage_PrintPage);
            // 
            // printerListComboBox
            // 
            this.printerListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printerListComboBox.FormattingEnabled = true;
            this.printerListComboBox.Location = new System.Drawing.Point(487, 39);
            this.printerListComboBox.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.printerListComboBox.Name = "printerListComboBox";
            this.printerListComboBox.Size = new System.Drawing.Size(292, 20);
            this.printerListComboBox.TabIndex = 1;
            this.printerListComboBox.SelectedIndexChanged += new System.EventHandler(this.printerListComboBox_SelectedIndexChanged);
            // 
            // printSelectLabel
            // 
            this.printSelectLabel.AutoSize = true;
            this.printSelectLabel.Location = new System.Drawing.Point(487, 18);
            this.printSelectLabel.Margin = new System.Windows.Forms.Padding(6, 9, 3, 6);
            this.printSelectLabel.Name = "printSelectLabel";
            this.printSelectLabel.Size = new System.Drawing.Size(124, 12);
            this.printSelectLabel.TabIndex = 2;
            this.printSelectLabel.Text = "印刷に使用するプリンタ ：";
            // 
            // NumOfCopiesLabel
            // 
            this.NumOfCopiesLabel.AutoSize = true;
            this.NumOfCopiesLabel.Location = new System.Drawing.Point(487, 71);
            this.NumOfCopiesLabel.Margin = new System.Windows.Forms.Padding(6, 9, 3, 6);
            this.NumOfCopiesLabel.Name = "NumOfCopiesLabel";
            this.NumOfCopiesLabel.Size = new System.Drawing.Size(63, 12);
            this.NumOfCopiesLabel.TabIndex = 3;
            this.NumOfCopiesLabel.Text = "印刷部数 ：";
            // 
            // NumOfCopiesNumUpDown
            // 
            this.NumOfCopiesNumUpDown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumOfCopiesNumUpDown.Location = new System.Drawing.Point(559, 67);
            this.NumOfCopiesNumUpDown.Margin = new System.Windows.Forms.Padding(6);
            this.NumOfCopiesNumUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumOfCopiesNumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumOfCopiesNumUpDown.Name = "NumOfCopiesNumUpDown";
            this.NumOfCopiesNumUpDown.Size = new System.Drawing.Size(47, 21);
            this.NumOfCopiesNumUpDown.TabIndex = 5;
            this.NumOfCopiesNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumOfCopiesNumUpDown.ValueChanged += new System.EventHandler(this.NumOfCopiesNumUpDown_ValueChanged);
            // 
            // portraitCheckBox
            // 
            this.portraitCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.portraitCheckBox.AutoCheck = false;
            this.portraitCheckBox.Checked = true;
            this.portraitCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.portraitCheckBox.FlatAppearance.BorderSize = 0;
            this.portraitCheckBox.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.PortraitHS;
            this.portraitCheckBox.Location = new System.Drawing.Point(695, 65);
            this.portraitCheckBox.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.portraitCheckBox.Name = "portraitCheckBox";
            this.portraitCheckBox.Size = new System.Drawing.Size(42, 24);
            this.portraitCheckBox.TabIndex = 6;
            this.portraitCheckBox.Text = "縦";
            this.portraitCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.portraitCheckBox.UseVisualStyleBackColor = true;
            this.portraitCheckBox.Click += new System.EventHandler(this.portraitCheckBox_Click);
            // 
            // landScapeLabel
            // 
            this.landScapeLabel.AutoSize = true;
            this.landScapeLabel.Location = new System.Drawing.Point(619, 71);
            this.landScapeLabel.Margin = new System.Windows.Forms.Padding(7, 9, 3, 6);
            this.landScapeLabel.Name = "landScapeLabel";
            this.landScapeLabel.Size = new System.Drawing.Size(70, 12);
            this.landScapeLabel.TabIndex = 7;
            this.landScapeLabel.Text = "印刷の向き ：";
            // 
            // landscapeCheckBox
            // 
            this.landscapeCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.landscapeCheckBox.AutoCheck = false;
            this.landscapeCheckBox.FlatAppearance.BorderSize = 0;
            this.landscapeCheckBox.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.PortraitLandscapeHS;
            this.landscapeCheckBox.Location = new System.Drawing.Point(737, 65);
            this.landscapeCheckBox.Margin = new System.Windows.Forms.Padding(0, 3, 6, 3);
            this.landscapeCheckBox.Name = "landscapeCheckBox";
            this.landscapeCheckBox.Size = new System.Drawing.Size(42, 24);
            this.landscapeCheckBox.TabIndex = 8;
            this.landscapeCheckBox.Text = "横";
            this.landscapeCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.landscapeCheckBox.UseVisualStyleBackColor = true;
            this.landscapeCheckBox.Click += new System.EventHandler(this.landscapeCheckBox_Click);
            // 
            // printerSettingButton
            // 
            this.printerSettingButton.Location = new System.Drawing.Point(649, 95);
            this.printerSettingButton.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.printerSettingButton.Name = "printerSettingButton";
            this.printerSettingButton.Size = new System.Drawing.Size(130, 23);
            this.printerSettingButton.TabIndex = 9;
            this.printerSettingButton.Text = "印刷ページの設定(&S)";
            this.printerSettingButton.UseVisualStyleBackColor = true;
            this.printerSettingButton.Click += new System.EventHandler(this.printerSettingButton_Click);
            // 
            // printButton
            // 
            this.printButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.printButton.Location = new System.Drawing.Point(599, 452);
            this.printButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 6);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(90, 23);
            this.printButton.TabIndex = 10;
            this.printButton.Text = "印刷(&P)";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(689, 452);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(0, 3, 6, 6);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 23);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // imagePointGroupBox
            // 
            this.imagePointGroupBox.Controls.Add(this.topPointTextBox);
            this.imagePointGroupBox.Controls.Add(this.leftPointTextBox);
            this.imagePointGroupBox.Controls.Add(this.topPointLabel);
            this.imagePointGroupBox.Controls.Add(this.leftPointLabel);
            this.imagePointGroupBox.Controls.Add(this.centerViewCheckBox);
            this.imagePointGroupBox.Location = new System.Drawing.Point(487, 127);
            this.imagePointGroupBox.Margin = new System.Windows.Forms.Padding(6);
            this.imagePointGroupBox.Name = "imagePointGroupBox";
            this.imagePointGroupBox.Size = new System.Drawing.Size(292, 74);
            this.imagePointGroupBox.TabIndex = 12;
            this.imagePointGroupBox.TabStop = false;
            this.imagePointGroupBox.Text = " 画像の位置 ";
            // 
            // topPointTextBox
            // 
            this.topPointTextBox.Enabled = false;
            this.topPointTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.topPointTextBox.Location = new System.Drawing.Point(194, 43);
            this.topPointTextBox.Name = "topPointTextBox";
            this.topPointTextBox.ShortcutsEnabled = false;
            this.topPointTextBox.Size = new System.Drawing.Size(83, 21);
            this.topPointTextBox.TabIndex = 6;
            this.topPointTextBox.Text = "0";
            this.topPointTextBox.TextChanged += new System.EventHandler(this.TextBoxContentsChanged);
            this.topPointTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MinusKeyPressCheck);
            this.topPointTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
            this.topPointTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
            // 
            // leftPointTextBox
            // 
            this.leftPointTextBox.Enabled = false;
            this.leftPointTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leftPointTextBox.Location = new System.Drawing.Point(57, 43);
            this.leftPointTextBox.Name = "leftPointTextBox";
            this.leftPointTextBox.ShortcutsEnabled = false;
            this.leftPointTextBox.Size = new System.Drawing.Size(83, 21);
            this.leftPointTextBox.TabIndex = 5;
            this.leftPointTextBox.Text = "0";
            this.leftPointTextBox.TextChanged += new System.EventHandler(this.TextBoxContentsChanged);
            this.leftPointTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MinusKeyPressCheck);
            this.leftPointTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
            this.leftPointTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
            // 
            // topPointLabel
            // 
            this.topPointLabel.AutoSize = true;
            this.topPointLabel.Enabled = false;
            this.topPointLabel.Location = new System.Drawing.Point(149, 49);
            this.topPointLabel.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.topPointLabel.Name = "topPointLabel";
            this.topPointLabel.Size = new System.Drawing.Size(39, 12);
            this.topPointLabel.TabIndex = 3;
            this.topPointLabel.Text = "上端 ：";
            // 
            // leftPointLabel
            // 
            this.leftPointLabel.AutoSize = true;
            this.leftPointLabel.Enabled = false;
            this.leftPointLabel.Location = new System.Drawing.Point(12, 49);
            this.leftPointLabel.Margin = new System.Windows.Forms.Padding(9, 6, 3, 0);
            this.leftPointLabel.Name = "leftPointLabel";
            this.leftPointLabel.Size = new System.Drawing.Size(39, 12);
            this.leftPointLabel.TabIndex = 1;
            this.leftPointLabel.Text = "左端 ：";
            // 
            // centerViewCheckBox
            // 
            this.centerViewCheckBox.AutoSize = true;
            this.centerViewCheckBox.Checked = true;
            this.centerViewCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.centerViewCheckBox.Enabled = false;
            this.centerViewCheckBox.Location = new System.Drawing.Point(12, 21);
            this.centerViewCheckBox.Margin = new System.Windows.Forms.Padding(9, 6, 3, 6);
            this.centerViewCheckBox.Name = "centerViewCheckBox";
            this.centerViewCheckBox.Size = new System.Drawing.Size(100, 16);
            this.centerViewCheckBox.TabIndex = 0;
            this.centerViewCheckBox.Text = "中央に表示する";
            this.centerViewCheckBox.UseVisualStyleBackColor = true;
            this.centerViewCheckBox.CheckedChanged += new System.EventHandler(this.centerViewCheckBox_CheckedChanged);
            // 
            // imageSizeGroupBox
            // 
            this.imageSizeGroupBox.Controls.Add(this.viewRateTextBox);
            this.imageSizeGroupBox.Controls.Add(this.heightTextBox);
            this.imageSizeGroupBox.Controls.Add(this.heightLabel);
            this.imageSizeGroupBox.Controls.Add(this.widthTextBox);
            this.imageSizeGroupBox.Controls.Add(this.widthLabel);
            this.imageSizeGroupBox.Controls.Add(this.percentRateLabel);
            this.imageSizeGroupBox.Controls.Add(this.viewRateLabel);
            this.imageSizeGroupBox.Controls.Add(this.autoSizeCheckBox);
            this.imageSizeGroupBox.Location = new System.Drawing.Point(489, 213);
            this.imageSizeGroupBox.Margin = new System.Windows.Forms.Padding(6);
            this.imageSizeGroupBox.Name = "imageSizeGroupBox";
            this.imageSizeGroupBox.Size = new System.Drawing.Size(290, 102);
            this.imageSizeGroupBox.TabIndex = 13;
            this.imageSizeGroupBox.TabStop = false;
            this.imageSizeGroupBox.Text = " 画像のプリントサイズ調整 ";
            // 
            // viewRateTextBox
            // 
            this.viewRateTextBox.Enabled = false;
            this.viewRateTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewRateTextBox.Location = new System.Drawing.Point(81, 44);
            this.viewRateTextBox.Name = "viewRateTextBox";
            this.viewRateTextBox.ShortcutsEnabled = false;
            this.viewRateTextBox.Size = new System.Drawing.Size(83, 21);
            this.viewRateTextBox.TabIndex = 9;
            this.viewRateTextBox.Text = "0";
            this.viewRateTextBox.ModifiedChanged += new System.EventHandler(this.viewRateTextBox_ModifiedChanged);
            this.viewRateTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.viewRateTextBox_KeyPress);
            this.viewRateTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
            this.viewRateTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
            // 
            // heightTextBox
            // 
            this.heightTextBox.Enabled = false;
            this.heightTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heightTextBox.Location = new System.Drawing.Point(181, 72);
            this.heightTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.heightTextBox.Name = "heightTextBox";
            this.heightTextBox.ShortcutsEnabled = false;
            this.heightTextBox.Size = new System.Drawing.Size(83, 21);
            this.heightTextBox.TabIndex = 8;
            this.heightTextBox.Text = "0";
            this.heightTextBox.TextChanged += new System.EventHandler(this.TextBoxSynchronizeChanged);
            this.heightTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PlusKeyPressCheck);
            this.heightTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
            this.heightTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.Enabled = false;
            this.heightLabel.Location = new System.Drawing.Point(140, 77);
            this.heightLabel.Margin = new System.Windows.Forms.Padding(9, 6, 3, 0);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(35, 12);
            this.heightLabel.TabIndex = 7;
            this.heightLabel.Text = "高さ ：";
            // 
            // widthTextBox
            // 
            this.widthTextBox.Enabled = false;
            this.widthTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.widthTextBox.Location = new System.Drawing.Point(45, 72);
            this.widthTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.widthTextBox.Name = "widthTextBox";
            this.widthTextBox.ShortcutsEnabled = false;
            this.widthTextBox.Size = new System.Drawing.Size(83, 21);
            this.widthTextBox.TabIndex = 6;
            this.widthTextBox.Text = "0";
            this.widthTextBox.TextChanged += new System.EventHandler(this.TextBoxSynchronizeChanged);
            this.widthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PlusKeyPressCheck);
            this.widthTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
            this.widthTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Enabled = false;
            this.widthLabel.Location = new System.Drawing.Point(12, 77);
            this.widthLabel.Margin = new System.Windows.Forms.Padding(9, 6, 3, 0);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(27, 12);
            this.widthLabel.TabIndex = 4;
            this.widthLabel.Text = "幅 ：";
            // 
            // percentRateLabel
            // 
            this.percentRateLabel.AutoSize = true;
            this.percentRateLabel.Enabled = false;
            this.percentRateLabel.Location = new System.Drawing.Point(173, 49);
            this.percentRateLabel.Margin = new System.Windows.Forms.Padding(9, 6, 3, 0);
            this.percentRateLabel.Name = "percentRateLabel";
            this.percentRateLabel.Size = new System.Drawing.Size(11, 12);
            this.percentRateLabel.TabIndex = 3;
            this.percentRateLabel.Text = "%";
            // 
            // viewRateLabel
            // 
            this.viewRateLabel.AutoSize = true;
            this.viewRateLabel.Enabled = false;
            this.viewRateLabel.Location = new System.Drawing.Point(12, 49);
            this.viewRateLabel.Margin = new System.Windows.Forms.Padding(9, 6, 3, 0);
            this.viewRateLabel.Name = "viewRateLabel";
            this.viewRateLabel.Size = new System.Drawing.Size(63, 12);
            this.viewRateLabel.TabIndex = 1;
            this.viewRateLabel.Text = "表示比率 ：";
            // 
            // autoSizeCheckBox
            // 
            this.autoSizeCheckBox.AutoSize = true;
            this.autoSizeCheckBox.Checked = true;
            this.autoSizeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoSizeCheckBox.Location = new System.Drawing.Point(12, 21);
            this.autoSizeCheckBox.Margin = new System.Windows.Forms.Padding(9, 6, 3, 6);
            this.autoSizeCheckBox.Name = "autoSizeCheckBox";
            this.autoSizeCheckBox.Size = new System.Drawing.Size(252, 16);
            this.autoSizeCheckBox.TabIndex = 0;
            this.autoSizeCheckBox.Text = "メディアサイズにフィットするように拡大・縮小をする";
            this.autoSizeCheckBox.UseVisualStyleBackColor = true;
            this.autoSizeCheckBox.CheckedChanged += new System.EventHandler(this.autoSizeCheckBox_CheckedChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // PrintImageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(794, 490);
            this.Controls.Add(this.imageSizeGroupBox);
            this.Controls.Add(this.imagePointGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.printerSettingButton);
            this.Controls.Add(this.landscapeCheckBox);
            this.Controls.Add(this.landScapeLabel);
            this.Controls.Add(this.portraitCheckBox);
            this.Controls.Add(this.NumOfCopiesNumUpDown);
            this.Controls.Add(this.NumOfCopiesLabel);
            this.Controls.Add(this.printSelectLabel);
            this.Controls.Add(this.printerListComboBox);
            this.Controls.Add(this.printPreviewControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintImageDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "画像ファイルの印刷";
            this.Load += new System.EventHandler(this.ImagePrintDialog_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetDialogResultByKeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.NumOfCopiesNumUpDown)).EndInit();
            this.imagePointGroupBox.ResumeLayout(false);
            this.imagePointGroupBox.PerformLayout();
            this.imageSizeGroupBox.ResumeLayout(false);
            this.imageSizeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PrintPreviewControl printPreviewControl;
        private System.Windows.Forms.ComboBox printerListComboBox;
        private System.Windows.Forms.Label printSelectLabel;
        private System.Windows.Forms.Label NumOfCopiesLabel;
        private System.Windows.Forms.NumericUpDown NumOfCopiesNumUpDown;
        private System.Windows.Forms.CheckBox portraitCheckBox;
        private System.Windows.Forms.Label landScapeLabel;
        private System.Windows.Forms.CheckBox landscapeCheckBox;
        private System.Windows.Forms.Button printerSettingButton;
        private System.Drawing.Printing.PrintDocument printImage;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.GroupBox imagePointGroupBox;
        private System.Windows.Forms.Label topPointLabel;
        private System.Windows.Forms.Label leftPointLabel;
        private System.Windows.Forms.CheckBox centerViewCheckBox;
        private System.Windows.Forms.GroupBox imageSizeGroupBox;
        private System.Windows.Forms.Label percentRateLabel;
        private System.Windows.Forms.Label viewRateLabel;
        private System.Windows.Forms.CheckBox autoSizeCheckBox;
        private System.Windows.Forms.TextBox leftPointTextBox;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TextBox topPointTextBox;
        private System.Windows.Forms.TextBox widthTextBox;
        private System.Windows.Forms.Label widthLabel;
        private System.Windows.Forms.TextBox heightTextBox;
        private System.Windows.Forms.Label heightLabel;
        private System.Windows.Forms.TextBox viewRateTextBox;
    }
}
