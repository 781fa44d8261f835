/*
 * Collects a new canvas size, an anchor position and a fill colour for an image, keeping the new
 * width and height internally in inches and showing them in whichever unit the units box selects.
 * The original size in inches, ImageSize divided by Resolution, serves as the 100% reference,
 * fills the current-size labels and is the yardstick in the OK handler. Typed values reach the
 * stored inches through TextBoxContentsChanged, and TextBoxValueChekeValidating rejects empty or
 * non-positive entries by refilling the box from the stored value. A unit change only rewrites the
 * displayed text, with the TextChanged handler detached so the stored inches are not rescaled. The
 * OK handler compares the stored size with the original to pick the dialog result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalnoFen.AstutePictureManager.Alpha;
using static ZalnoFen.AstutePictureManager.Alpha.Utility;

namespace ZalnoFen.AstutePictureManager.DialogWindow
{
    public sealed partial class ResizeCanvasDialog : Form
    {
        /// <summary>
        /// キャンバスサイズの指定単位
        /// </summary>
        private enum CanvasSizeType
        {
            /// <summary>
            /// パーセント
            /// </summary>
            Percent = 0,

            /// <summary>
            /// ピクセル
            /// </summary>
            Pixel,

            /// <summary>
            /// インチ
            /// </summary>
            Inch,

            /// <summary>
            /// センチメートル
            /// </summary>
            CM,

            /// <summary>
            /// ミリメートル
            /// </summary>
            MM
        }

        /// <summary>
        /// 1インチ当たりのミリメートル数
        /// </summary>
        private const double MMPerInch = 25.4;

        /// <summary>
        /// 1インチ当たりのセンチメートル数
        /// </summary>
        private const double CMPerInch = 2.54;

        /// <summary>
        /// 処理対象画像のプロパティ情報
        /// </summary>
        private ImageInfo imageProperty;

        /// <summary>
        /// 変更後のキャンバスサイズ(幅)の値を格納する非公開フィールド
        /// </summary>
        private double _cvsWidth;

        /// <summary>
        /// 変更後のキャンバスサイズ(高さ)の値を格納する非公開フィールド
        /// </summary>
        private double _cvsHeight;

        /// <summary>
        /// [%]指定時にキャンバスサイズを100パーセントとしたときの元画像サイズ(幅)
        /// </summary>
        private double inchWidth;

        /// <summary>
        /// [%]指定時にキャンバスサイズを100パーセントとしたときの元画像サイズ(高さ)
        /// </summary>
        private double inchHeight;

        /// <summary>
        /// 拡張領域に使う色指定ComboBoxで直前に選択されていた行番号
        /// </summary>
        private int colorIndex;

        /// <summary>
        /// 基準位置を取得または設定する自動プロパティ
        /// </summary>
        public CanvasBasisPosition ResizeBasisPosition { get; set; }

        /// <summary>
        /// キャンバスサイズを拡張したとき重ね入れられた領域の色を取得する自動プロパティ
        /// </summary>
        public Color CanvasCaverColor { get; private set; }

        /// <summary>
        /// キャンバスサイズの指定単位を取得または設定する自動プロパティ
        /// </summary>
        private CanvasSizeType canvasSizeType { get; set; }

        /// <summary>
        /// 変更後のキャンバスサイズ(幅)の値を取得または設定する公開プロパティ
        /// </summary>
        /// <remarks>
        /// 値の変更時は現在の指定単位へ変換した値をTextBoxへ表示する。
        /// </remarks>
        public double CanvasWidth
        {
            // The stored width is in inches whatever unit the box shows, so reading it needs no
            // conversion.
            get { return _cvsWidth; }
            // Writing the value also refreshes the width box, rounding to 3 places for inch, 0 for
            // pixel and 2 otherwise; for example, 2 in in mm mode is shown as 50.8. In the shown
            // code this setter runs only during InitializeComponentStatus, in mm mode and before
            // TextBoxContentsChanged is attached.
            private set
            {
                //非公開フィールドへ格納
                _cvsWidth = value;

                //変更後のキャンバスサイズ(幅)のTextBox表示は単位に基づいて以下のとおり
                //  パーセント指定        元画像サイズの幅に対する比率値
                //  ピクセル指定          退避値そのまま
                //  インチ指定          退避値をそのまま
                //  ミリメートル指定        退避値をインチ値からミリメートル値(退避値 × 25.4)に変換
                //  センチメートル指定      退避値をインチ値からセンチメートル値(退避値 × 2.54)に変換
                newWidthTextBox.Text = string.Format("{0}", Math.Round(canvasSizeType.Equals(CanvasSizeType.Percent) ? _cvsWidth / inchWidth * 100 : _cvsWidth * (canvasSizeType.Equals(CanvasSizeType.MM) ? MMPerInch : canvasSizeType.Equals(CanvasSizeType.CM) ? CMPerInch : 1), canvasSizeType.Equals(CanvasSizeType.Inch) ? 3 : canvasSizeType.Equals(CanvasSizeType.Pixel) ? 0 : 2));
            }
        }

        /// <summary>
        /// 変更後のキャンバスサイズ(高さ)の値を取得または設定する公開プロパティ
        /// </summary>
        /// <remarks>
        /// 値の変更時は現在の指定単位へ変換した値をTextBoxへ表示する。
        /// </remarks>
        public double CanvasHeight
        {
            get { return _cvsHeight; }
            // Mirrors the width setter but divides by inchHeight in percent mode; in mm mode, 3 in
            // is shown as 76.2.
            private set
            {
                //非公開フィールドへ格納
                _cvsHeight = value;

                //変更後のキャンバスサイズ(高さ)のTextBox表示は単位に基づいて以下のとおり
                //  パーセント指定        元画像サイズの高さに対する比率値
                //  ピクセル指定          退避値そのまま
                //  インチ指定          退避値をそのまま
                //  ミリメートル指定        退避値をインチ値からミリメートル値(退避値 × 25.4)に変換
                //  センチメートル指定      退避値をインチ値からセンチメートル値(退避値 × 2.54)に変換
                newHeightTextBox.Text = string.Format("{0}", Math.Round(canvasSizeType.Equals(CanvasSizeType.Percent) ? _cvsHeight / inchHeight * 100 : _cvsHeight * (canvasSizeType.Equals(CanvasSizeType.MM) ? MMPerInch : canvasSizeType.Equals(CanvasSizeType.CM) ? CMPerInch : 1), canvasSizeType.Equals(CanvasSizeType.Inch) ? 3 : canvasSizeType.Equals(CanvasSizeType.Pixel) ? 0 : 2));
            }
        }

        /// <summary>
        /// キャンバスの拡張及び縮小寸法指定ダイアログウインドウのデフォルトコンストラクタ
        /// </summary>
        /// <param name="imageProperty">処理対象画像のプロパティ情報</param>
        public ResizeCanvasDialog(ImageInfo imageProperty)
        {
            // Must run first, since InitializeComponentStatus reads and writes the controls it
            // creates.
            InitializeComponent();

            //コンポーネントの各値初期化
            InitializeComponentStatus(imageProperty);
        }

        /// <summary>
        /// キャンバスの拡張及び縮小寸法指定ダイアログウインドウのコンポーネント各値初期化メソッド
        /// </summary>
        /// <param name="imageProperty">処理対象画像のプロパティ情報</param>
        private void InitializeComponentStatus(ImageInfo imageProperty)
        {
            //画像のプロパティ情報の非公開フィールドへ退避
            this.imageProperty = imageProperty;

            //デフォルトでmm指定する
            canvasSizeType = CanvasSizeType.MM;

            //元画像サイズ情報(インチ)の非公開フィールドへ退避
            inchWidth = imageProperty.ImageSize.Width / imageProperty.Resolution;
            // These two values stay fixed for the dialog's life. They are the 100% reference in
            // percent mode, the source of the current-size labels and the yardstick in
            // acceptButton_Click.
            inchHeight = imageProperty.ImageSize.Height / imageProperty.Resolution;

            //変更後のキャンバスサイズ(W:H)の表示は以下のとおり
            //  元画像の解像度から計算した元画像サイズ(インチ)を表示
            CanvasWidth = inchWidth;
            // Both new sizes start equal to the original, so pressing OK without edits reaches the
            // equal branch of acceptButton_Click and returns Cancel.
            CanvasHeight = inchHeight;

            //単位の初期値はmmで設定
            unitsComboBox.SelectedIndex = (int)canvasSizeType;

            //基準位置は[中央]を初期値とする
            centerMiddleCheckBox.Checked = true;
            // canvasSizeType was set to MM before the units box got index 4 just above, so the
            // SelectedIndexChanged that assignment raises finds the index equal to the stored unit
            // and changes nothing. The checked button and this property start in step, and
            // basisPointChangeCheckBoxClick keeps them that way afterwards.
            ResizeBasisPosition = CanvasBasisPosition.CenterMiddle;

            //現在のキャンバスサイズ(W:H)の表示は以下のとおり
            //  元画像の解像度から計算した元画像サイズ(インチ)を単位に基づいて表示(初期値はミリメートル⇒インチ値から乗じて自動調整)
            canvasWidthLabel.Text = string.Format("{0} {1}", Math.Round(inchWidth * MMPerInch, 2), canvasSizeType).ToLower();
            canvasHeightLabel.Text = string.Format("{0} {1}", Math.Round(inchHeight * MMPerInch, 2), canvasSizeType).ToLower();

            //拡張領域の色指定初期値はホワイト
            colorComboBox.SelectedIndex = 0;

            //変更後のキャンバスサイズ(W:H)指定TextBoxチェックハンドラ初期化
            newWidthTextBox.TextChanged += TextBoxContentsChanged;
            // The TextChanged handlers are attached only after the boxes hold their first text, so
            // the initial writes do not pass through TextBoxContentsChanged. Unlike the other
            // handlers, these are wired here rather than in InitializeComponent.
            newHeightTextBox.TextChanged += TextBoxContentsChanged;
        }

        /// <summary>
        /// TextBoxの入力値を数値化可能な文字列に整えて返却するメソッド
        /// </summary>
        /// <param name="text">TextBoxの入力値</param>
        /// <returns>数値化可能に整えた入力値</returns>
        private string ParseStringSize(string text)
        {
            // Any minus sign is stripped rather than rejected, so "-12" becomes "12". A box
            // holding only "-" or nothing becomes "0", which TextBoxContentsChanged then treats as
            // no change because its ratio is not above zero.
            if (text.Contains('-'))
            {
                // マイナスのみが入力されたとき、"-"から"0"へ置き換え
                if (text.Equals("-"))
                {
                    text = "0";
                }
                else
                {
                    text = text.Replace("-", string.Empty);
                }
            }
            else if (text.Equals(string.Empty))
            {
                // 空白文字列が格納されているとき、"0"へ置き換え
                text = "0";
            }
            // The returned string can still fail to parse, for example a lone "."; the caller then
            // uses 0.
            return text;
        }

        /// <summary>
        /// キーが解放されたときにフォームのダイアログ結果を状態指定する<see cref="KeyUp"/>イベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">ダイアログウインドウ</param>
        /// <param name="e">キーボードのキーが解放されたときに発生するイベントの状態情報</param>
        private void SetDialogResultByKeyUp(object sender, KeyEventArgs e)
        {
            //[Esc]押下時「ダイアログ表示の取消」を指定しフォームを非表示モードにする
            if (Keys.Escape.Equals(e.KeyCode))
            {
                // KeyPreview is set on the form, so Esc reaches this handler wherever focus is.
                // Setting DialogResult on a modally shown form closes it with Cancel.
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// TextBox内に表示される数値の有効性を確認する<see cref="KeyPress"/>イベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">数値を表示しているTextBoxコントロール</param>
        /// <param name="e">キーを押したときに発生するイベントの状態情報</param>
        private void KeyPressValidityCheck(object sender, KeyPressEventArgs e)
        {
            //サイズ指定TextBox内へ入力可能な文字は数字のみだが押下された文字コードで数値[0-9]かつBSに該当する以外のときは入力を無効とする
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                //押下された文字コードがBS以外のとき
                if (e.KeyChar != 8)
                {
                    // Only keys other than digits and backspace get this far. In pixel mode every
                    // such key is blocked; in other modes only '.' survives, and only while the
                    // box has no '.' yet, so "12.5" can be typed in mm mode but not in pixel mode.
                    var textBox = (TextBox)sender; //キーを押した指定TextBoxコントロール

                    //単位指定がピクセルまたは".(ピリオド)"以外が押下された時は入力無効モードに移行
                    if (canvasSizeType.Equals(CanvasSizeType.Pixel) || e.KeyChar != '.')
                    {
                        // Setting Handled keeps the character out of the box. Returning skips the
                        // period check, which only applies to '.'.
                        e.Handled = true;
                        return;
                    }

                    //すでに小数点指定[.(ピリオド)]が入力されているとき押下を無効に指定する
                    if (textBox.Text.Contains('.'))
                    {
                        // A second period is blocked, so "1.2" cannot become "1.2.".
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 拡張指定後のキャンバスサイズの値を格納しているTextBoxの入力値が書き換わったとき縮小拡張指定値(非公開フィールド)を再計算する<see cref="TextChanged"/>イベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">拡張指定後のキャンバスサイズの値を格納しているWidth(幅)及びHeight(高さ)のTextBox</param>
        /// <param name="e">イベントの状態情報</param>
        private void TextBoxContentsChanged(object sender, EventArgs e)
        {
            // The same handler serves both boxes, which are told apart by Name below.
            var textBox = (TextBox)sender; //TextBoxコントロール
            double textBoxValue;
            // Text that still fails to parse after ParseStringSize, such as a lone ".", counts as
            // 0.
            if (!double.TryParse(ParseStringSize(textBox.Text), out textBoxValue))
            {
                textBoxValue = 0;
            }
            var changeRatio = 0.0; //入力値と現在のキャンバスサイズから算出する縮小拡張比率
            // This is the factor from inches to the current unit: Resolution for pixel, 2.54 for
            // cm, 25.4 for mm and 1 for inch. Percent also gets 1 but does not use it.
            var changeUnit = CanvasSizeType.Pixel.Equals(canvasSizeType) ? imageProperty.Resolution : CanvasSizeType.CM.Equals(canvasSizeType) ? CMPerInch : CanvasSizeType.MM.Equals(canvasSizeType) ? MMPerInch : 1; //インチ値から指定単位へ換算する係数

            //再計算中はTextChangedイベントのハンドラを一時解除
            textBox.TextChanged -= TextBoxContentsChanged;

            // 入力値によって縮小拡張指定値に格納する値を自動調整
            if (textBox.Name.Equals(newWidthTextBox.Name))
            {
                // The typed value is compared with the stored inches in the current unit, and the
                // stored inches are scaled by that ratio. For example, 2 in shown as 50.8 mm, typed
                // as 101.6, gives a ratio of 2 and stores 4 in. In percent mode the ratio is the
                // value / 100 applied to the original size, so 150 stores 1.5 × inchWidth.
                changeRatio = textBoxValue / (CanvasSizeType.Percent.Equals(canvasSizeType) ? 100 : _cvsWidth * changeUnit);
                // A zero or unparsable entry gives a ratio of 0 and leaves _cvsWidth unchanged;
                // Validating later rejects it and refills the box. Outside percent mode, _cvsWidth
                // × ratio reduces to value / changeUnit, so the stored inches depend only on the
                // final text. For example, 254 mm stores 10 in, and with Resolution 96, 288 pixels
                // stores 3 in.
                if (changeRatio > 0)
                {
                    _cvsWidth = (CanvasSizeType.Percent.Equals(canvasSizeType) ? inchWidth : _cvsWidth) * changeRatio;
                }
            }
            else if (textBox.Name.Equals(newHeightTextBox.Name))
            {
                // Same rule for height, scaled from inchHeight in percent mode; for example, 50
                // stores half the original height.
                changeRatio = textBoxValue / (CanvasSizeType.Percent.Equals(canvasSizeType) ? 100 : _cvsHeight * changeUnit);
                if (changeRatio > 0)
                {
                    _cvsHeight = (CanvasSizeType.Percent.Equals(canvasSizeType) ? inchHeight : _cvsHeight) * changeRatio;
                }
            }

            // Detaching at the start and reattaching here must stay paired. Any write to the box
            // placed between them would not re-enter this method, and an unmatched += would make
            // it run twice per change.
            textBox.TextChanged += TextBoxContentsChanged;
        }

        /// <summary>
        /// フォームの入力要素のうち、検証を受け付けているサイズ指定用TextBoxの入力値を検証する<see cref="Validating"/>イベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">サイズ指定用TextBox</param>
        /// <param name="e">検証のキャンセルを指定できるイベントの状態情報</param>
        private void TextBoxValueChekeValidating(object sender, CancelEventArgs e)
        {
            //サイズ指定TextBoxが空のときまたは"0"の時は入力不正として以前の値に戻しキャンセル

            var textBox = (TextBox)sender; //TextBoxコントロール

            // An empty box, a lone period or any zero value is rejected here. The box is refilled
            // from the stored size, so nothing the user typed is kept.
            if (!double.TryParse(textBox.Text, out double value) || !(value > 0))
            {
                //不正入力値の案内メッセージウインドウ表示
                MessageBox.Show(string.Format("入力値が無効です。1以上の{0}を入力してください。{1}以前に入力された値に置き換えます。", CanvasSizeType.Pixel.Equals(canvasSizeType) ? "整数値" : "実数値", Environment.NewLine), "ERROR :: 無効な値の入力", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                //インチ値から現在の指定単位へ換算する係数
                //  ピクセル指定          画像の解像度
                //  センチメートル指定      2.54
                //  ミリメートル指定        25.4
                var changeUnit = CanvasSizeType.Pixel.Equals(canvasSizeType) ? imageProperty.Resolution : CanvasSizeType.CM.Equals(canvasSizeType) ? CMPerInch : CanvasSizeType.MM.Equals(canvasSizeType) ? MMPerInch : 1;
                // Rounding matches the other display code (3 places for inch, 0 for pixel, 2
                // otherwise), so the refilled text looks as it did before the rejected edit.
                var changeDigit = CanvasSizeType.Inch.Equals(canvasSizeType) ? 3 : CanvasSizeType.Pixel.Equals(canvasSizeType) ? 0 : 2; //端数処理ケタ数

                //値の書き戻し中はTextChangedイベントのハンドラを一時解除
                textBox.TextChanged -= TextBoxContentsChanged;

                //以前のキャンバスサイズ(W:H)値をTextBoxへ書き戻す
                if (textBox.Name.Equals(newWidthTextBox.Name) || textBox.Name.Equals(newHeightTextBox.Name))
                {
                    // The refill converts the stored inches back to the current unit. In percent
                    // mode it is a share of the original, so 3 in over 2 in gives 150; other modes
                    // multiply by changeUnit.
                    if (CanvasSizeType.Percent.Equals(canvasSizeType))
                    {
                        textBox.Text = string.Format("{0}", Math.Round((textBox.Name.Equals(newWidthTextBox.Name) ? _cvsWidth / inchWidth : _cvsHeight / inchHeight) * 100, changeDigit));
                    }
                    else
                    {
                        textBox.Text = string.Format("{0}", Math.Round((textBox.Name.Equals(newWidthTextBox.Name) ? _cvsWidth : _cvsHeight) * changeUnit, changeDigit));
                    }
                }

                //TextChangedイベントのハンドラを再登録
                textBox.TextChanged += TextBoxContentsChanged;

                //フォーカスの移動を取消
                e.Cancel = true;

                //フォーカスが当たっているTextBoxコントロールへ戻り要求
                ActiveControl = textBox;
            }
        }

        /// <summary>
        /// キャンバスサイズの表示単位指定ComboBoxの要素を変更したときイベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">キャンバスサイズの表示単位を指定するComboBox</param>
        /// <param name="e">イベントの状態情報</param>
        private void unitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //キャンバスサイズ(幅・高さ)が-1(未指定)以外、かつ単位指定の退避値と選択コンボボックス(単位指定)が不一致のときだけ操作有効
            if (CanvasWidth > -1 && CanvasHeight > -1 && unitsComboBox.SelectedIndex != (int)canvasSizeType)
            {
                //キャンバスサイズの文字列要素を変更したときのイベントタスクを一時中断
                newWidthTextBox.TextChanged -= TextBoxContentsChanged;
                // The rewrite below would otherwise feed back into TextBoxContentsChanged. In the
                // percent branch the unit field changes only after the text, so 150 (%) would be
                // read in the old unit and rescale the stored inches; in the other branches the
                // rounded text would nudge them.
                newHeightTextBox.TextChanged -= TextBoxContentsChanged;

                // ---選択した単位に基づいて、キャンバスサイズ(幅・高さ指定)を指定単位の値で表示して設定する---

                if (unitsComboBox.SelectedIndex == 0)
                {
                    //キャンバスサイズ(W:H)の表示にはキャンバスサイズ値(非公開フィールド:_cvsWidth/_cvsHeight)値と"%"指定のときのキャンバスサイズ値算出値を代入
                    newWidthTextBox.Text = string.Format("{0}", Math.Round((_cvsWidth / inchWidth) * 100, 2));
                    // In percent mode only the boxes change, and the current-size labels keep the
                    // previous unit's text. A stored 3 in against an original 2 in is shown as
                    // 150.
                    newHeightTextBox.Text = string.Format("{0}", Math.Round((_cvsHeight / inchHeight) * 100, 2));

                    //指定単位は"%"選択に変更
                    canvasSizeType = CanvasSizeType.Percent;
                }
                else if (unitsComboBox.SelectedIndex > 0)
                {
                    //"%"指定以外のとき、退避値のcanvasSizeType=単位指定に選択ボックスの値を指定する
                    //  ピクセル指定        算出した値=画像の解像度と数値を乗じて算出
                    //  インチ指定        算出した値=退避値のインチ値を単位指定の退避値に表示
                    //  mm指定            算出した値=退避値のインチ値 × 25.4
                    //  cm指定            算出した値=退避値のインチ値 × 2.54

                    //指定単位に換算した値を現在のキャンバスサイズ表示及び変更後のキャンバスサイズのTextBoxへ表示
                    var updateRatio = unitsComboBox.SelectedIndex == 1 ? imageProperty.Resolution : unitsComboBox.SelectedIndex == 3 ? CMPerInch : unitsComboBox.SelectedIndex == 4 ? MMPerInch : 1;
                    // Combo rows map as 1 pixel (× Resolution), 2 inch (× 1), 3 cm (× 2.54) and 4
                    // mm (× 25.4), matching the item order in InitializeComponent.
                    var updateDigitNum = unitsComboBox.SelectedIndex == 2 ? 3 : unitsComboBox.SelectedIndex == 1 ? 0 : 2;
                    // The cast relies on the enum order Percent, Pixel, Inch, CM, MM matching the
                    // combo items "%", "pixel", "inch", "cm", "mm". Reordering either one breaks
                    // the mapping.
                    canvasSizeType = (CanvasSizeType)unitsComboBox.SelectedIndex;
                    // The labels show the original size and the boxes the stored new size. With
                    // Resolution 300 and an original width of 2 in, the label reads "600 pixel".
                    canvasWidthLabel.Text = string.Format("{0} {1}", Math.Round(inchWidth * updateRatio, updateDigitNum), canvasSizeType).ToLower();
                    canvasHeightLabel.Text = string.Format("{0} {1}", Math.Round(inchHeight * updateRatio, updateDigitNum), canvasSizeType).ToLower();
                    // A unit switch changes only how the stored inches are displayed, never the
                    // stored values themselves.
                    newWidthTextBox.Text = string.Format("{0}", Math.Round(_cvsWidth * updateRatio, updateDigitNum));
                    newHeightTextBox.Text = string.Format("{0}", Math.Round(_cvsHeight * updateRatio, updateDigitNum));
                }

                //キャンバスサイズの文字列要素を変更したときのイベントタスクを再び登録
                newWidthTextBox.TextChanged += TextBoxContentsChanged;
                // Reattached as a pair with the removals above, so each box keeps exactly one
                // TextChanged handler.
                newHeightTextBox.TextChanged += TextBoxContentsChanged;
            }
        }

        /// <summary>
        /// クリックされた基準位置のチェックボックスのみチェック状態とし、残りすべてを解除して基準位置を設定するイベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">クリックされた基準位置選択チェックボックス</param>
        /// <param name="e">クリックイベント状態の引数</param>
        private void basisPointChangeCheckBoxClick(object sender, EventArgs e)
        {
            // The nine buttons have AutoCheck turned off in InitializeComponent, so a click does
            // not toggle them and this handler alone decides the checked state. Clicking the
            // button that is already checked leaves it checked.
            var checkBox = (CheckBox)sender; //クリックされたチェックボックス

            //今しがたチェックされた指定のほかすべて解除する
            leftTopCheckBox.Checked = checkBox.Name.Equals(leftTopCheckBox.Name);
            // Each button is checked only if its Name equals the sender's, so exactly one of the
            // nine ends up checked.
            centerTopCheckBox.Checked = checkBox.Name.Equals(centerTopCheckBox.Name);
            rightTopCheckBox.Checked = checkBox.Name.Equals(rightTopCheckBox.Name);
            leftMiddleCheckBox.Checked = checkBox.Name.Equals(leftMiddleCheckBox.Name);
            centerMiddleCheckBox.Checked = checkBox.Name.Equals(centerMiddleCheckBox.Name);
            rightMiddleCheckBox.Checked = checkBox.Name.Equals(rightMiddleCheckBox.Name);
            leftBottomCheckBox.Checked = checkBox.Name.Equals(leftBottomCheckBox.Name);
            centerBottomCheckBox.Checked = checkBox.Name.Equals(centerBottomCheckBox.Name);
            rightBottomCheckBox.Checked = checkBox.Name.Equals(rightBottomCheckBox.Name);

            //クリックされたチェックボックスに対応する基準位置を設定
            switch (checkBox.Name)
            {
                // The case strings must equal the Name values set in InitializeComponent. A
                // renamed button would match no case and leave ResizeBasisPosition unchanged.
                case "leftTopCheckBox":
                    ResizeBasisPosition = CanvasBasisPosition.LeftTop;
                    break;

                case "centerTopCheckBox":
                    ResizeBasisPosition = CanvasBasisPosition.CenterTop;
                    break;

                case "rightTopCheckBox":
                    ResizeBasisPosition = CanvasBasisPosition.RightTop;
                    break;

                case "leftMiddleCheckBox":
                    ResizeBasisPosition = CanvasBasisPosition.LeftMiddle;
                    break;

                case "centerMiddleCheckBox":
                    ResizeBasisPosition = CanvasBasisPosition.CenterMiddle;
                    break;

                case "rightMiddleCheckBox":
                    ResizeBasisPosition = CanvasBasisPosition.RightMiddle;
                    break;

                case "leftBottomCheckBox":
                    ResizeBasisPosition = CanvasBasisPosition.LeftBottom;
                    break;

                case "centerBottomCheckBox":
                    ResizeBasisPosition = CanvasBasisPosition.CenterBottom;
                    break;

                case "rightBottomCheckBox":
                    ResizeBasisPosition = CanvasBasisPosition.RightBottom;
                    break;
            }
        }

        /// <summary>
        /// ContextMenuStripみたいな区切り行を指定できるComboBoxのドロップダウンリスト閉鎖後のイベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">区切り行を含む色指定ドロップダウンリストボックス</param>
        /// <param name="e">イベントの状態情報</param>
        private void colorComboBox_DropDownClosed(object sender, EventArgs e)
        {
            //区切り行が選択されたままのときは直前の固定色(ブラック)を選択
            if (colorComboBox.SelectedIndex == 4)
            {
                // Row 4 is the separator line, not a colour. If the list closes with it still
                // selected, Black (row 3) is chosen, which raises SelectedIndexChanged again and
                // applies that colour.
                colorComboBox.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// 拡張した領域に使う色を指定するComboBoxの要素を変更したときに色の表示及び退避を行うイベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">拡張した領域に使う色を指定するComboBox</param>
        /// <param name="e">ComboBoxの要素を変更したときのイベントの状態情報</param>
        private void colorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //-1以外(=任意の要素が選択されている状態)
            if (colorComboBox.SelectedIndex > -1)
            {
                //選択ボックスのキャンバスの拡張した領域に使う色指定が"その他"(=ユーザー独自の色指定に変更したとき"ColorDialog"表示)
                if (colorComboBox.SelectedIndex == 5)
                {
                    //色選択ダイアログは「Gray/#808080」を初期色として詳細指定を開いた状態で表示する
                    var colorDialog = new ColorDialog { Color = Color.Gray, AllowFullOpen = true, FullOpen = true };
                    // If the colour dialog is cancelled, the previous row is chosen again, so that
                    // choosing "その他..." once more opens the dialog.
                    if (colorDialog.ShowDialog().Equals(DialogResult.OK))
                    {
                        //選択された色をプレビューへ表示
                        previewColorPictureBox.BackColor = colorDialog.Color;
                    }
                    else
                    {
                        // colorIndex holds the last row whose colour was applied, so cancelling
                        // the colour dialog goes back to it. Returning skips storing 5 as
                        // colorIndex and leaves CanvasCaverColor unchanged.
                        colorComboBox.SelectedIndex = colorIndex;
                        return;
                    }
                }
                else
                {
                    //区切り行が選択されたとき
                    if (colorComboBox.SelectedIndex == 4)
                    {
                        //選択の移動方向に合わせて区切り行の次の行を選択する(以降の処理は再度発生するイベントで行う)
                        colorComboBox.SelectedIndex += colorComboBox.SelectedIndex > colorIndex ? 1 : -1;
                        // Setting SelectedIndex here re-enters this handler with the new row.
                        // Moving down from Black (3) lands on 5 and opens the colour dialog, while
                        // moving up from 5 lands on 3. The return leaves colorIndex and
                        // CanvasCaverColor to that nested call.
                        return;
                    }

                    //0～3の4行の色指定は固定色なので指定値に基づいて枠内のバーに色を表示させる
                    previewColorPictureBox.BackColor = colorComboBox.SelectedIndex == 3 ? Color.Black : colorComboBox.SelectedIndex == 2 ? Color.Gray : colorComboBox.SelectedIndex == 1 ? Color.Silver : Color.White;
                }

                // colorIndex records only rows whose colour was applied (0–3, or 5 after OK in the
                // colour dialog), never the separator. It starts at 0, matching the White row
                // selected in InitializeComponentStatus. The result colour is read from the
                // preview box, so the preview and CanvasCaverColor agree after this handler runs.
                colorIndex = colorComboBox.SelectedIndex;

                //変更後のキャンバスサイズの余白に使われる指定色を退避
                CanvasCaverColor = previewColorPictureBox.BackColor;
            }
        }

        /// <summary>
        /// ダイアログを閉じて拡縮後のキャンバスサイズの値を確定する場合に発生する<see cref="Click"/>イベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">[OK]ボタン</param>
        /// <param name="e">イベント状態引数</param>
        private void acceptButton_Click(object sender, EventArgs e)
        { 
            //変更後のキャンバスサイズの幅・高さのどちらかが元画像サイズを下回ったとき
            if (_cvsWidth < inchWidth || _cvsHeight < inchHeight)
            {
                //確認ウインドウ表示
                var dialogResult = MessageBox.Show("新しいキャンバスサイズが現在のキャンバスサイズよりも小さい\r\nため、画像の一部が切り取られますが、よろしいですか？", "キャンバスサイズ変更の確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                //[OK]のときはダイアログを閉じ、それ以外はダイアログを閉じずに入力を継続する
                DialogResult = DialogResult.OK.Equals(dialogResult) ? dialogResult : DialogResult.None;
            }
            //変更後のキャンバスサイズが元画像サイズと一致したとき
            else if (_cvsWidth == inchWidth && _cvsHeight == inchHeight)
            {
                //変更なしのためダイアログ結果をキャンセル[Cancel]に指定
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                // Reached when neither size is below the original and at least one is larger, for
                // example a wider canvas with unchanged height. In the earlier branches, one
                // smaller dimension is enough for the crop warning, whose default button is
                // Cancel, and None keeps the dialog open. The equality test is exact, which holds
                // while the stored values are still those set in InitializeComponentStatus.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// キャンセルボタンにフォーカスが当たったときに発生する<see cref="Enter"/>イベントから起動されるハンドラ(入力不正の確認をするValidatingイベントの介入を抑止)
        /// </summary>
        /// <param name="sender">[キャンセル]ボタン</param>
        /// <param name="e">イベントの状態情報</param>
        private void cancelButton_Enter(object sender, EventArgs e)
        {
            // While Cancel has focus, the size boxes' Validating handlers are detached, so no size
            // check or error message runs for them until focus leaves Cancel. CausesValidation is
            // already false on the button itself.
            newWidthTextBox.Validating -= TextBoxValueChekeValidating;
            newHeightTextBox.Validating -= TextBoxValueChekeValidating;
        }

        /// <summary>
        /// サイズ指定用TextBoxの値の妥当性検証ハンドラを再び受け付けできるようにする<see cref="Leave"/>イベントから起動されるハンドラ
        /// </summary>
        /// <param name="sender">[キャンセル]ボタン</param>
        /// <param name="e">イベントの状態情報</param>
        private void cancelButton_Leave(object sender, EventArgs e)
        {
            // Leave restores the two handlers. Enter and Leave must stay paired, because an extra
            // += would run the size check twice on each Validating.
            newWidthTextBox.Validating += TextBoxValueChekeValidating;
            newHeightTextBox.Validating += TextBoxValueChekeValidating;
        }
    }
}
