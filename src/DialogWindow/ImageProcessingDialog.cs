/*
 * Runs a modal preview dialog for either colour-tone correction or spatial filtering of the image
 * held by a ControlOperator; which constructor is used fixes the mode. Every change of filter,
 * algorithm or slider value disposes the preview bitmap, copies ctrlOp.ImagePixelData afresh and
 * asks ctrlOp to process that copy, so effects never stack on earlier previews. Choosing a filter
 * refills the algorithm list, and the forced selection there runs the algorithm handler, before up
 * to three parameter panels get hard-coded ranges and defaults. Each panel's slider and number box
 * mirror each other, and in spatial mode rendering waits for mouse release. OK logs the edit and
 * writes the preview back into ctrlOp, and both buttons dispose the preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ZalnoFen.AstutePictureManager.Alpha;
using static ZalnoFen.AstutePictureManager.Alpha.Utility;
using ZalnoFen.AstutePictureManager.ImageProcessing;

namespace ZalnoFen.AstutePictureManager.DialogWindow
{
	/// <summary>
	///	画像の色調補正と空間フィルタリングのためのダイアログウィンドウのクラス
	/// </summary>
	public sealed partial class ImageProcessingDialog : Form
	{
		/// <summary>
		/// Records which constructor was used; InitializeParametorPanel and the mouse handlers use
		/// it to choose which ValueChanged handler to attach or detach.
		/// </summary>
		private enum ProcessingMode
		{
			ColorTone,
			SpatialFilter
		}


		/// <summary>
		/// Source of the image (ImagePixelData, ImageProperty) and target of every processing call;
		/// each handler passes it the preview bitmap by ref together with its size.
		/// </summary>
		private ControlOperator ctrlOp;

		private ProcessingMode procMode;

		/// <summary>
		/// Working preview image, rebuilt as a new copy of ctrlOp.ImagePixelData at the start of
		/// every handler after the previous copy is disposed; previewPictureBox_Paint draws nothing
		/// while it is null.
		/// </summary>
		private Bitmap bitmap;

		private ImageColorToneOperate ictOp;

		private SpatialFilterOperate sfOp;


		/// <summary>
		/// Grayscale algorithms; positions 0, 1 and 2 are cast straight to GrayscaleType, so
		/// reordering them changes which conversion runs.
		/// </summary>
		private string[] gsArray = new string[] {
				"NTSC係数による加重平均法（中精度の出力）",
				"HDTV係数による加重平均法（高精度の出力）",
				"中間値法（低精度の出力）"
			};

		/// <summary>
		/// Binarization algorithms; index 0 maps to Normal, 1 to PercentTile and 2 to
		/// DiscriminantAnalysis, and the first and third use the 1–254 threshold range while index
		/// 1 uses 0–100.
		/// </summary>
		private string[] bnArray = new string[] {
				"固定閾値法（閾値を手動で設定）",
				"パーセンタイル法（閾値を二値化面積の割合で指定）",
				"判別分析法（最適な閾値を自動で設定）"
			};

		/// <summary>
		/// Halftoning algorithms, cast to HalfToningType by index; none of them take a parameter,
		/// so the first panel stays hidden.
		/// </summary>
		private string[] htArray = new string[] {
				"バイヤーディザ法",
				"渦巻型ディザ法",
				"網点型ディザ法",
				"誤差拡散法"
			};

		/// <summary>
		/// Brightness algorithms; index 0 gets a 0–180 slider defaulting to 50, index 1 a 1–50
		/// slider defaulting to 25.
		/// </summary>
		private string[] brArray = new string[] {
				"差分補正",
				"ガンマ補正"
			};

		/// <summary>
		/// Smoothing algorithms; indices 0–2 are cast to EdgeProcessingType and run without a
		/// parameter, 3 runs BilateralFilter with both sliders and 4 runs MedianFilter with none.
		/// </summary>
		private string[] smArray = new string[] {
				"加重平均法",
				"移動平均法(3x3ブロック)",
				"移動平均法(5x5ブロック)",
				"バイラテラルフィルタ",
				"メディアンフィルタ"
			};

		/// <summary>
		/// Sharpening algorithms; index 0 runs ModifyFocusSharp with an adjustable strength, index
		/// 1 runs SimpleEdgeSharp with the slider disabled.
		/// </summary>
		private string[] spArray = new string[] {
				"平均化減算フィルタ（ピンぼけ除去）",
				"平均化加算フィルタ（単純シャープ化）"
			};

		/// <summary>
		/// Edge extraction algorithms, cast to EdgeExtractType by index; only the last one disables
		/// the strength slider.
		/// </summary>
		private string[] eeArray = new string[] {
				"ソーベルフィルタ（ノイズ耐性あり/太線エッジ）",
				"プリューウィットフィルタ（ノイズ耐性あり/太めのエッジ）",
				"ロバーツフィルタ（ノイズ耐性あり/細めのエッジ）",
				"ラプラシアンフィルタ（ノイズ耐性なし/細線エッジ）"
			};

		/// <summary>
		/// Blur algorithms, cast to BlurDirectionType by index; only index 2 enables the direction
		/// slider, and indices 3 and 4 get a wider 1–30 strength range.
		/// </summary>
		private string[] blArray = new string[] {
				"水平方向にぼかす",
				"垂直方向にぼかす",
				"任意方向にぼかす",
				"中心から外側へ放射状にぼかす",
				"中心を基準として同心円状にぼかす"
			};

		/// <summary>
		/// Slider value captured in TrackBarMouseDown, one slot per parameter panel (0 first, 1
		/// second, 2 third), and compared in TrackBarMouseUp to decide whether a render is needed.
		/// </summary>
		private int[] paramValue = new int[3];


		//============================================================
		/// <summary>
		///	コンストラクタ
		///		※画像の色調補正を行うコンストラクタ
		/// </summary>
		/// <param name="ictOp"> 色調補正のモード </param>
		/// <param name="ctrlOp"> ビットマップ操作クラスのインスタンス </param>
		public ImageProcessingDialog( ImageColorToneOperate ictOp, ControlOperator ctrlOp )
		{
			// ctrlOp and procMode are set before InitializeComponentStatus, which reads the image
			// size from ctrlOp and, through InitializeParametorPanel, picks its handler from
			// procMode.
			this.ctrlOp = ctrlOp;
			this.procMode = ProcessingMode.ColorTone;
			this.ictOp = ictOp;

			// Creates the controls; this must precede InitializeComponentStatus, which fills and
			// wires them.
			InitializeComponent();

			// Ends by selecting the initial filter, which raises the change events that build the
			// first preview.
			InitializeComponentStatus( ictOp );
		}


		//============================================================
		/// <summary>
		///	コンストラクタ
		///		※画像の空間フィルタリングを行うコンストラクタ
		/// </summary>
		/// <param name="sfOp"> 空間フィルタリングのモード </param>
		/// <param name="ctrlOp"> ビットマップ操作クラスのインスタンス </param>
		public ImageProcessingDialog( SpatialFilterOperate sfOp, ControlOperator ctrlOp )
		{
			// Same order as the colour-tone constructor: state first, then controls, then the
			// filter selection that renders the first preview.
			this.ctrlOp = ctrlOp;
			this.procMode = ProcessingMode.SpatialFilter;
			this.sfOp = sfOp;

			InitializeComponent();

			InitializeComponentStatus( sfOp );
		}


		//============================================================
		/// <summary>
		///	画像の色調補正に関するコンポーネントをセットアップする
		/// </summary>
		/// <param name="ictOp"> 色調補正のモード </param>
		private void InitializeComponentStatus( ImageColorToneOperate ictOp )
		{
			// Sizes and centres the preview box before any image is rendered into it.
			InitializeGraphicsDrawing();

			// Item order must match the case numbers in ctSelectedFilterChanged and the ordinals
			// of ImageColorToneOperate, since the constructor's value is cast to an index at the
			// end of this method.
			this.filterComboBox.Items.AddRange( new object[] {
						"グレイスケール",
						"バイナリゼーション",
						"ポスタリゼーション",
						"ハーフトーニング",
						"コントラスト調整",
						"ブライトネス調整",
						"色相・彩度の調整"
					} );

			// Handlers are attached before SelectedIndex is set, so the assignment below triggers
			// the first render.
			this.filterComboBox.SelectedIndexChanged += new EventHandler( ctSelectedFilterChanged );

			this.algorithmComboBox.SelectedIndexChanged += new EventHandler( ctSelectedAlgorithmChanged );

			// The list was empty until the AddRange above, so any valid index moves SelectedIndex
			// away from -1 and raises SelectedIndexChanged.
			this.filterComboBox.SelectedIndex = (int)ictOp;
		}

		//============================================================
		/// <summary>
		///	画像の空間フィルタリングに関するコンポーネントをセットアップする
		/// </summary>
		/// <param name="sfOp"> 空間フィルタリングのモード </param>
		private void InitializeComponentStatus( SpatialFilterOperate sfOp )
		{
			InitializeGraphicsDrawing();

			// Item positions must match the cases in sfSelectedFilterChanged and the
			// SpatialFilterOperate ordinals, because the constructor's value is cast to an index
			// below.
			this.filterComboBox.Items.AddRange( new object[] {
						"平滑化・ノイズ除去",
						"シャープ化",
						"エッジ抽出",
						"ぼかし・ブラー効果",
						"エンボス・浮き彫り加工",
						"エッジを指定色で強調",
						"モザイクピクセレート"
					} );

			this.filterComboBox.SelectedIndexChanged += new EventHandler( sfSelectedFilterChanged );

			this.algorithmComboBox.SelectedIndexChanged += new EventHandler( sfSelectedAlgorithmChanged );

			// With these handlers, dragging a slider renders once on release instead of on every
			// step; colour-tone mode attaches none, so its sliders render on every value change.
			this.fParamTrackBar.MouseDown += new MouseEventHandler( TrackBarMouseDown );
			this.fParamTrackBar.MouseUp += new MouseEventHandler( TrackBarMouseUp );
			this.sParamTrackBar.MouseDown += new MouseEventHandler( TrackBarMouseDown );
			this.sParamTrackBar.MouseUp += new MouseEventHandler( TrackBarMouseUp );
			this.tParamTrackBar.MouseDown += new MouseEventHandler( TrackBarMouseDown );
			this.tParamTrackBar.MouseUp += new MouseEventHandler( TrackBarMouseUp );

			this.filterComboBox.SelectedIndex = (int)sfOp;
		}


		//============================================================
		/// <summary>
		///	プレビュー画像の描画に関するコンポーネントをセットアップする
		/// </summary>
		private void InitializeGraphicsDrawing()
		{
			// Starts from the full image size; an image that already fits keeps its native size
			// and is only centred.
			Rectangle picRect = new Rectangle(
					0, 0, ctrlOp.ImageProperty.ImageSize.Width, ctrlOp.ImageProperty.ImageSize.Height );
			Rectangle conRect = previewPanel.DisplayRectangle;

			// 一定割合以上の大きさで表示される画像については、
			// 表示可能領域に収まるように表示（描画）サイズを調整する
			if( picRect.Width > conRect.Width || picRect.Height > conRect.Height ) {
				// 横幅に合わせて縮尺計算をしてみる
				double scale = (double)conRect.Width / (double)picRect.Width;
				// 横幅を設定する
				picRect.Width = conRect.Width;
				// 縦幅を設定する
				picRect.Height = (int)( picRect.Height * scale );
				// 縦幅が表示可能領域からはみ出た場合は縦幅に合わせて縮尺計算をし直す
				if( picRect.Height > conRect.Height ) {
					// Example for a 600x1600 image in a 596x520 area: the width pass gives scale
					// 0.993 and height 1589, which overflows, so this pass uses 520/1589 ≈ 0.327,
					// giving width 195 and height 520 with the aspect ratio kept.
					scale = (double)conRect.Height / (double)picRect.Height;
					picRect.Width = (int)( picRect.Width * scale );
					picRect.Height = conRect.Height;
				}
			}

			// 表示位置を、描画ビューの中央にセットする
			picRect.X = ( conRect.Width - picRect.Width ) >> 1;
			// Halving the leftover space with >> 1 centres the image; a 596x397 image in a 596x520
			// area lands at (0, 61).
			picRect.Y = ( conRect.Height - picRect.Height ) >> 1;

			// Setting Bounds moves and resizes the picture box; previewPictureBox_Paint stretches
			// the bitmap to exactly these bounds.
			this.previewPictureBox.Bounds = picRect;
		}

		//============================================================
		/// <summary>
		///	アルゴリズム選択領域をセットアップする
		/// </summary>
		/// <param name="items"> アルゴリズム一覧 </param>
		/// <param name="visible"> 表示 : True / 非表示 : False </param>
		/// <param name="enable"> 有効 : True / 無効 : False </param>
		private void InitializeAlgorithmSelectPanel( string[] items, bool visible = true, bool enable = true )
		{
			// After clearing, the selection is -1, so setting index 0 raises SelectedIndexChanged
			// and the algorithm handler renders a preview with the first algorithm.
			this.algorithmComboBox.Items.Clear();
			this.algorithmComboBox.Items.AddRange( items );
			this.algorithmComboBox.SelectedIndex = 0;

			UpdateAlgorithmSelectPanel( visible, enable );
		}

		//============================================================
		/// <summary>
		///	アルゴリズム選択領域を更新する
		/// </summary>
		/// <param name="visible"> 表示 : True / 非表示 : False </param>
		/// <param name="enable"> 有効 : True / 無効 : False </param>
		private void UpdateAlgorithmSelectPanel( bool visible = true, bool enable = true )
		{
			// Filters without algorithm choices collapse the panel by passing visible false while
			// leaving enable true.
			this.algorithmSelectPanel.Visible = visible;
			this.algorithmSelectPanel.Enabled = enable;
		}


		//============================================================
		/// <summary>
		///	パラメータ設定領域をセットアップする
		/// </summary>
		/// <param name="panel"> パラメータ設定領域 </param>
		/// <param name="title"> パラメータのタイトル </param>
		/// <param name="max"> パラメータの最大値 </param>
		/// <param name="min"> パラメータの最小値 </param>
		/// <param name="value"> パラメータの初期値 </param>
		/// <param name="visible"> 表示 : True / 非表示 : False </param>
		/// <param name="enable"> 有効 : True / 無効 : False </param>
		private void InitializeParametorPanel(
				Panel panel,
				string title, int max, int min, int value,
				bool visible = true, bool enable = true )
		{
			// Controls are found by type inside the panel, so each parameter panel must contain
			// one Label, one NumericUpDown and one TrackBar.
			Label label = null;
			NumericUpDown numUpDown = null;
			TrackBar trackBar = null;

			GetParametorPanelComponents( panel, ref label, ref numUpDown, ref trackBar );

			// A fresh delegate still removes the one added earlier, because delegate equality
			// compares target and method.
			EventHandler handler = 
					ProcessingMode.ColorTone.Equals( this.procMode ) ?
							new EventHandler( ctTrackBarValueChanged ) :
							new EventHandler( sfTrackBarValueChanged );

			// Detaching first keeps the range and value assignments below from triggering renders
			// and stops a second subscription when the panel is set up again.
			trackBar.ValueChanged -= handler;
			numUpDown.ValueChanged -= new EventHandler( NumUpDownValueChanged );

			label.Text = title;
			numUpDown.Maximum = max;
			trackBar.Maximum = max;
			numUpDown.Minimum = min;
			trackBar.Minimum = min;
			// Both controls take the default silently here because their ValueChanged handlers are
			// detached.
			numUpDown.Value = value;
			trackBar.Value = value;

			UpdateParametorPanel( panel, visible, enable );

			// Handlers are re-attached only after the new value is in place, so the caller decides
			// when to render.
			trackBar.ValueChanged += handler;
			numUpDown.ValueChanged += new EventHandler( NumUpDownValueChanged );
		}

		//============================================================
		/// <summary>
		///	パラメータ設定領域を更新する
		/// </summary>
		/// <param name="panel"> パラメータ設定領域 </param>
		/// <param name="visible"> 表示 : True / 非表示 : False </param>
		/// <param name="enable"> 有効 : True / 無効 : False </param>
		private void UpdateParametorPanel( Panel panel, bool visible = true, bool enable = true )
		{
			// Hidden panels are collapsed to zero height rather than made invisible; 54 matches
			// the designer height, and with DockStyle.Top the panels below move up.
			panel.Height = visible ? 54 : 0;
			panel.Enabled = enable;
		}

		//============================================================
		/// <summary>
		///	パラメータ設定領域を更新する
		/// </summary>
		/// <param name="panel"> パラメータ設定領域 </param>
		/// <param name="value"> パラメータの値 </param>
		/// <param name="visible"> 表示 : True / 非表示 : False </param>
		/// <param name="enable"> 有効 : True / 無効 : False </param>
		private void UpdateParametorPanel( Panel panel, int value, bool visible = true, bool enable = true )
		{
			// Unlike InitializeParametorPanel, this keeps the ValueChanged handlers attached, so a
			// changed value renders through NumUpDownValueChanged and the slider.
			Label label = null;
			NumericUpDown numUpDown = null;
			TrackBar trackBar = null;

			GetParametorPanelComponents( panel, ref label, ref numUpDown, ref trackBar );

			numUpDown.Value = value;
			trackBar.Value = value;

			UpdateParametorPanel( panel, visible, enable );
		}


		//============================================================
		/// <summary>
		///	パラメータ設定領域に含むコンポーネントを取得する
		/// </summary>
		/// <param name="panel"> パラメータ設定領域 </param>
		/// <param name="label"> ラベルコントロール </param>
		/// <param name="numUpDown"> 数値操作コントロール </param>
		/// <param name="trackBar"> トラックバーコントロール </param>
		private void GetParametorPanelComponents(
				Panel panel, ref Label label, ref NumericUpDown numUpDown, ref TrackBar trackBar )
		{
			Type objType = null;

			// Types are compared exactly, so subclasses are not matched; a repeated type leaves
			// the last one found, and a missing one leaves the ref at its incoming value, null
			// from every caller.
			foreach( Control ctrl in panel.Controls ) {
				objType = ctrl.GetType();
				if( typeof( Label ).Equals( objType ) ) {
					label = (Label)ctrl;
				}
				else if( typeof( NumericUpDown ).Equals( objType ) ) {
					numUpDown = (NumericUpDown)ctrl;
				}
				else if( typeof( TrackBar ).Equals( objType ) ) {
					trackBar = (TrackBar)ctrl;
				}
			}
		}


		//============================================================
		/// <summary>
		///	画像の色調補正に関する「フィルタの選択」でイベントが発生した場合の処理を行う
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void ctSelectedFilterChanged( object sender, EventArgs e )
		{
			// Each handler first drops the old preview and copies the current image, so every
			// render starts from unprocessed pixels.
			if( this.filterComboBox.SelectedIndex > -1 ) {
				if( bitmap != null ) {
					bitmap.Dispose();
				}
				bitmap = new Bitmap( ctrlOp.ImagePixelData );

				// All three parameter panels are collapsed first; each case then reopens only
				// those its filter uses.
				this.UpdateParametorPanel( this.firstParamPanel, false, false );
				this.UpdateParametorPanel( this.secondParamPanel, false, false );
				this.UpdateParametorPanel( this.thirdParamPanel, false, false );

				int[] dArray = null;
				string str = string.Empty;

				switch( filterComboBox.SelectedIndex ) {
				case 0:	// グレイスケール
				case 1:	// バイナリゼーション
				case 3:	// ハーフトーニング
				case 5:	// ブライトネス調整
					// Refilling the list runs ctSelectedAlgorithmChanged with algorithm 0, which
					// renders the preview; the first panel is then configured below without
					// rendering again.
					this.InitializeAlgorithmSelectPanel(
							(
							0 == filterComboBox.SelectedIndex ? gsArray :
							1 == filterComboBox.SelectedIndex ? bnArray :
							3 == filterComboBox.SelectedIndex ? htArray : brArray
							),
							true, true );

					// Ranges are {max, min, default}: grayscale 10–30 default 22 (gamma 2.2 after
					// division by 10), binarization 1–254 default 128 or 0–100 default 50 for
					// algorithm 1, brightness by algorithm, and all zeros for halftoning.
					dArray =
							( 0 == filterComboBox.SelectedIndex ) ?
							new int[] { 30, 10, 22 } :
							( 1 == filterComboBox.SelectedIndex ) ?
							( 1 != this.algorithmComboBox.SelectedIndex ) ?
							new int[] { 254, 1, 128 } :
							new int[] { 100, 0, 50 } :
							( 5 == filterComboBox.SelectedIndex ) ?
							( 0 == this.algorithmComboBox.SelectedIndex ) ?
							new int[] { 180, 0, 50 } :
							new int[] { 50, 1, 25 } :
							new int[3];

					str = ( 0 == filterComboBox.SelectedIndex ) ? "ガンマ補正値" :
							( 1 == filterComboBox.SelectedIndex ) ? "しきい値" :
							( 5 == filterComboBox.SelectedIndex ) ? "補正値" : String.Empty;

					// The first panel is hidden only for halftoning and enabled only for
					// binarization and brightness; grayscale shows a disabled gamma slider that
					// the algorithm handler enables for index 1.
					this.InitializeParametorPanel(
							this.firstParamPanel, str, dArray[0], dArray[1], dArray[2],
							( 3 != filterComboBox.SelectedIndex ),
							( 1 == filterComboBox.SelectedIndex || 5 == filterComboBox.SelectedIndex ) );

					break;

				case 2:	// ポスタリゼーション
				case 4:	// コントラスト調整
				case 6:	// 色相・彩度の調整

					// No algorithm list here, so no algorithm event fires and this case renders
					// itself.
					this.UpdateAlgorithmSelectPanel( false, true );

					if( 6 != filterComboBox.SelectedIndex ) {
						ImageColorToneOperate ct =
								( 2 == filterComboBox.SelectedIndex ) ? ImageColorToneOperate.Postarization : ImageColorToneOperate.Contrast;

						// Posterization uses 2–64 with default 4, contrast 0–90 with default 60.
						dArray = ( 2 == filterComboBox.SelectedIndex ) ? new int[] { 64, 2, 4 } :
								new int[] { 90, 0, 60 };

						str = ( 4 == filterComboBox.SelectedIndex ) ? "補正値" : "しきい値";

						this.InitializeParametorPanel( this.firstParamPanel, str, dArray[0], dArray[1], dArray[2] );

						// Passes the slider value that InitializeParametorPanel has just reset to
						// the default.
						ctrlOp.ReviseImageColorTone( ct, fParamTrackBar.Value, ref bitmap, bitmap.Size );
					}
					else {
						// Hue spans -180 to 180 and saturation -100 to 100, both starting at 0.
						this.InitializeParametorPanel( this.firstParamPanel, "色相", 180, -180, 0 );
						this.InitializeParametorPanel( this.secondParamPanel, "彩度", 100, -100, 0 );

						// The int-array overload receives hue first, then saturation.
						ctrlOp.ReviseImageColorTone(
								new int[] { fParamTrackBar.Value, sParamTrackBar.Value },
								ref bitmap, bitmap.Size );
					}
					break;
				}

				this.previewPictureBox.Refresh();
			}

			// The title follows the selected filter name; string.Format turns a null SelectedItem
			// into an empty title.
			this.Text = string.Format( "{0}", filterComboBox.SelectedItem );
		}

		//============================================================
		/// <summary>
		///	画像の色調補正に関する「アルゴリズムの選択」でイベントが発生した場合の処理を行う
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void ctSelectedAlgorithmChanged( object sender, EventArgs e )
		{
			// Also runs inside InitializeAlgorithmSelectPanel during a filter change, before that
			// handler configures the first panel.
			if( filterComboBox.SelectedIndex > -1 ) {
				if( bitmap != null ) {
					bitmap.Dispose();
				}
				bitmap = new Bitmap( ctrlOp.ImagePixelData );

				if( 0 == filterComboBox.SelectedIndex ) {
					GrayscaleType type = (GrayscaleType)(
							( 0 == algorithmComboBox.SelectedIndex ) ? 0 :
							( 1 == algorithmComboBox.SelectedIndex ) ? 1 : 2 );

					// The gamma slider is shown for every grayscale algorithm but enabled only for
					// index 1.
					this.UpdateParametorPanel( this.firstParamPanel, true,
							( 1 == this.algorithmComboBox.SelectedIndex ) );

					// The slider holds ten times the gamma, so 22 is passed as 2.2.
					ctrlOp.ReviseImageColorTone( type, (double)fParamTrackBar.Value / 10.0F, ref bitmap, bitmap.Size );
				}

				else if( 1 == filterComboBox.SelectedIndex ) {
					// Normal is the starting value and stays for algorithm 0.
					BinarizationType type = BinarizationType.Normal;

					switch( this.algorithmComboBox.SelectedIndex ) {
					case 0:
						this.InitializeParametorPanel(
								this.firstParamPanel, "しきい値", 254, 1, 128,
								true, ( 2 != this.algorithmComboBox.SelectedIndex ) );
						break;

					case 1:
						this.InitializeParametorPanel(
								this.firstParamPanel, "しきい値（パーセント）", 100, 0, 50 );
						type = BinarizationType.PercentTile;
						break;

					case 2:
						// The slider resets to 128 and is disabled, so this algorithm always
						// receives 128.
						this.InitializeParametorPanel(
								this.firstParamPanel, "しきい値", 254, 1, 128,
								true, ( 2 != this.algorithmComboBox.SelectedIndex ) );
						type = BinarizationType.DiscriminantAnalysis;
						break;
					}

					// The raw slider value is passed; under PercentTile it is a percentage from 0
					// to 100.
					ctrlOp.ReviseImageColorTone( type, fParamTrackBar.Value, ref bitmap, bitmap.Size );
				}

				else if( 3 == filterComboBox.SelectedIndex ) {
					HalfToningType type = (HalfToningType)(
							( 0 == algorithmComboBox.SelectedIndex ) ? 0 :
							( 1 == algorithmComboBox.SelectedIndex ) ? 1 :
							( 2 == algorithmComboBox.SelectedIndex ) ? 2 : 3 );

					// Halftoning takes no parameter value.
					ctrlOp.ReviseImageColorTone( type, ref bitmap, bitmap.Size );
				}

				else if( 5 == filterComboBox.SelectedIndex ) {
					// The first brightness algorithm is the difference correction, the second the
					// gamma correction.
					ImageColorToneOperate ct =
							( 0 == algorithmComboBox.SelectedIndex ) ? ImageColorToneOperate.Brightness : ImageColorToneOperate.Gamma;

					// Each brightness algorithm resets to its own range while the current label
					// text is kept.
					int[] dArray =
							( 0 == algorithmComboBox.SelectedIndex ) ? new int[] { 180, 0, 50 } :
							new int[] { 50, 1, 25 };

					this.InitializeParametorPanel(
							this.firstParamPanel, fPararmLabel.Text, dArray[0], dArray[1], dArray[2] );

					ctrlOp.ReviseImageColorTone( ct, fParamTrackBar.Value, ref bitmap, bitmap.Size );
				}

				// Repaints the preview box so Paint draws the new bitmap.
				this.previewPictureBox.Refresh();
			}
		}


		//============================================================
		/// <summary>
		///	画像の色調補正に関する「トラックバーの値」でイベントが発生した場合の処理を行う
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void ctTrackBarValueChanged( object sender, EventArgs e )
		{
			// In colour-tone mode this runs on every ValueChanged, since no mouse handlers defer
			// it there.
			if( filterComboBox.SelectedIndex > -1 ) {
				if( bitmap != null ) {
					bitmap.Dispose();
				}
				bitmap = new Bitmap( ctrlOp.ImagePixelData );

				if( 0 == filterComboBox.SelectedIndex ) {
					GrayscaleType type = (GrayscaleType)(
							( 0 == algorithmComboBox.SelectedIndex ) ? 0 :
							( 1 == algorithmComboBox.SelectedIndex ) ? 1 : 2 );

					ctrlOp.ReviseImageColorTone( type, (double)fParamTrackBar.Value / 10.0F, ref bitmap, bitmap.Size );
				}

				else if( 1 == filterComboBox.SelectedIndex ) {
					BinarizationType type = (BinarizationType)(
							( 0 == algorithmComboBox.SelectedIndex ) ? 0 :
							( 1 == algorithmComboBox.SelectedIndex ) ? 1 : 2 );

					ctrlOp.ReviseImageColorTone( type, fParamTrackBar.Value, ref bitmap, bitmap.Size );
				}

				else if( 3 == filterComboBox.SelectedIndex ) {
					HalfToningType type = (HalfToningType)(
							( 0 == algorithmComboBox.SelectedIndex ) ? 0 :
							( 1 == algorithmComboBox.SelectedIndex ) ? 1 :
							( 2 == algorithmComboBox.SelectedIndex ) ? 2 : 3 );

					ctrlOp.ReviseImageColorTone( type, ref bitmap, bitmap.Size );
				}

				else if( 6 == filterComboBox.SelectedIndex ) {
					// With hue and saturation both 0 the call is skipped and the unprocessed copy
					// is shown.
					if( fParamTrackBar.Value != 0 || sParamTrackBar.Value != 0 ) {
						ctrlOp.ReviseImageColorTone(
								new int[] { fParamTrackBar.Value, sParamTrackBar.Value },
								ref bitmap, bitmap.Size );
					}
				}

				else {
					// Falls through to posterization, contrast or brightness. For brightness, the
					// algorithm index again selects Brightness or Gamma.
					ImageColorToneOperate ct =
							( 2 == filterComboBox.SelectedIndex ) ? ImageColorToneOperate.Postarization :
							( 4 == filterComboBox.SelectedIndex ) ? ImageColorToneOperate.Contrast :
							( 0 == algorithmComboBox.SelectedIndex ) ? ImageColorToneOperate.Brightness : ImageColorToneOperate.Gamma;

					ctrlOp.ReviseImageColorTone( ct, fParamTrackBar.Value, ref bitmap, bitmap.Size );
				}

				this.previewPictureBox.Refresh();
			}
		}


		//============================================================
		/// <summary>
		///	空間フィルタリングに関する「フィルタの選択」でイベントが発生した場合の処理を行う
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void sfSelectedFilterChanged( object sender, EventArgs e )
		{
			if( filterComboBox.SelectedIndex > -1 ) {
				if( bitmap != null ) {
					bitmap.Dispose();
				}
				bitmap = new Bitmap( ctrlOp.ImagePixelData );

				this.UpdateParametorPanel( this.firstParamPanel, false, false );
				this.UpdateParametorPanel( this.secondParamPanel, false, false );
				this.UpdateParametorPanel( this.thirdParamPanel, false, false );

				// ハードコーディング

				int filterIndex = filterComboBox.SelectedIndex;

				// Per panel, indexed 0 to 2 from the first panel: range as {max, min, default},
				// title, visibility and enable flag.
				int[][] dArray = new int[3][];
				string[] paramArray = new string[3];
				bool[] visibleArray = new bool[3];
				bool[] enableArray = new bool[3];
				//----------------------------------------
				int[] paramValue = new int[] { -1, -1, -1 };
				// Assigned and used only by the emboss and edge-colour case.
				SpatialFilterOperate sfOperate;
				//--------------------
				// 平滑化・ノイズ除去（加重平均法、移動平均法(3x3)、移動平均法(5x5)、バイラテラルフィルタ、メディアンフィルタ）
				// シャープ化（平均化減算フィルタ、平均化加算フィルタ）
				// エッジ抽出（ソーベル、プリューウィット、ロバーツ、ラプラシアン）
				// ぼかし・ブラー効果（水平方向、垂直方向、任意方向、外周、同心円状）
				//--------------------

				switch( filterIndex ) {

				// ---- 平滑化・ノイズ除去
				case 0:
				// ---- シャープ化
				case 1:
				// ---- エッジ抽出
				case 2:
				// ---- ぼかし・ブラー効果
				case 3:

					// Refilling the list runs sfSelectedAlgorithmChanged with algorithm 0, which
					// renders the preview; the panel calls below reset ranges without rendering.
					this.InitializeAlgorithmSelectPanel(
							(
							0 == filterIndex ? smArray :
							1 == filterIndex ? spArray :
							2 == filterIndex ? eeArray : blArray )
							);


					// The first panel always gets a title; the second has one only for smoothing
					// (weight) and blur (direction).
					paramArray = new string[] {
								0 == filterIndex ? "マスクサイズ" :
								1 == filterIndex ? "シャープの強さ" :
								2 == filterIndex ? "エッジの強さ" :
								3 == filterIndex ? "ぼかしの強さ" : String.Empty,

								0 == filterIndex ? "輝度重み" :
								3 == filterIndex ? "ぼかしの向き" : String.Empty,

								String.Empty
							};

					// Smoothing mask 1–5 default 3, sharpen 1–10 default 5, edge 10–30 default 15,
					// blur 1–10 default 5.
					dArray[0] = 
							( 0 == filterIndex ) ? new int[] { 5, 1, 3 } :
							( 1 == filterIndex ) ? new int[] { 10, 1, 5 } :
							( 2 == filterIndex ) ? new int[] { 30, 10, 15 } :
							( 3 == filterIndex ) ? new int[] { 10, 1, 5 } : new int[3];

					// Second panel: smoothing weight 1–50 default 25, blur direction 0–180 default
					// 0; other filters get zeros and stay hidden.
					dArray[1] =
							( 0 == filterIndex ) ? new int[] { 50, 1, 25 } :
							( 3 == filterIndex ) ? new int[] { 180, 0, 0 } : new int[3];

					dArray[2] = new int[3];

					// The first slider starts enabled only for sharpen and edge extraction,
					// matching algorithm 0 of those lists; smoothing and blur stay disabled until
					// the algorithm handler enables them.
					visibleArray = new bool[] { true, ( 0 == filterIndex || 3 == filterIndex ), false };
					enableArray = new bool[] { ( 1 == filterIndex || 2 == filterIndex ), false, false };

					this.InitializeParametorPanel(
							firstParamPanel, paramArray[0],
							dArray[0][0], dArray[0][1], dArray[0][2], visibleArray[0], enableArray[0] );

					this.InitializeParametorPanel(
							secondParamPanel, paramArray[1],
							dArray[1][0], dArray[1][1], dArray[1][2], visibleArray[1], enableArray[1] );

					break;

				// ---- エンボス・浮き彫り加工
				// ---- エッジを指定色で強調
				case 4:
				case 5:
					// No algorithm list here, so this case renders itself below.
					this.UpdateAlgorithmSelectPanel( false, true );

					paramArray = ( 4 == filterIndex ) ?
							new string[] { "角度(45倍)", string.Empty, string.Empty } :
							new string[] { "赤チャンネル", "緑チャンネル", "青チャンネル" };

					// Emboss angle runs 0–7 from 0; the edge colour uses red, green and blue
					// sliders 0–255, each starting at 127.
					dArray[0] = ( 4 == filterIndex ) ? new int[] { 7, 0, 0 } : new int[] { 255, 0, 127 };

					dArray[1] = ( 4 == filterIndex ) ? new int[3] : new int[] { 255, 0, 127 };

					dArray[2] = ( 4 == filterIndex ) ? new int[3] : new int[] { 255, 0, 127 };

					visibleArray = new bool[] { true, ( 5 == filterIndex ), ( 5 == filterIndex ) };
					enableArray = new bool[] { true, ( 5 == filterIndex ), ( 5 == filterIndex ) };

					this.InitializeParametorPanel(
							firstParamPanel, paramArray[0],
							dArray[0][0], dArray[0][1], dArray[0][2], visibleArray[0], enableArray[0] );

					this.InitializeParametorPanel(
							secondParamPanel, paramArray[1],
							dArray[1][0], dArray[1][1], dArray[1][2], visibleArray[1], enableArray[1] );

					// The third panel takes the second panel's flags, which are both true for the
					// edge colour and both false for emboss.
					this.InitializeParametorPanel(
							thirdParamPanel, paramArray[2],
							dArray[2][0], dArray[2][1], dArray[2][2], visibleArray[1], enableArray[1] );

					sfOperate =
							( 4 == filterIndex ) ? SpatialFilterOperate.Emboss : SpatialFilterOperate.EdgeEmphasis;

					// Emboss passes only the angle, with -1 in the unused slots.
					paramValue = (4 == filterIndex) ?
							new int[] { fParamTrackBar.Value, -1, -1 } :
							new int[] { fParamTrackBar.Value, sParamTrackBar.Value, tParamTrackBar.Value };

					ctrlOp.EdgeSpatialFiltering( sfOperate, paramValue, ref bitmap, bitmap.Size );

					break;

				// ---- モザイクピクセレート
				case 6:
					this.UpdateAlgorithmSelectPanel( false, true );

					paramArray = new string[] { "モザイクの横幅", "モザイクの縦幅", string.Empty };

					// Mosaic width and height each run 2–20 with default 10.
					dArray[0] = new int[] { 20, 2, 10 };

					dArray[1] = new int[] { 20, 2, 10 };

					dArray[2] = new int[3];

					visibleArray = new bool[] { true, true, false };
					enableArray = new bool[] { true, true, false };

					this.InitializeParametorPanel(
							firstParamPanel, paramArray[0], dArray[0][0], dArray[0][1], dArray[0][2], visibleArray[0], enableArray[0] );

					this.InitializeParametorPanel(
							secondParamPanel, paramArray[1], dArray[1][0], dArray[1][1], dArray[1][2], visibleArray[1], enableArray[1] );

					paramValue = new int[] { fParamTrackBar.Value, sParamTrackBar.Value, -1 };

					// Receives width, height and -1 for the unused third slot.
					ctrlOp.NoneSpatialFiltering( paramValue, ref bitmap, bitmap.Size );

					break;
				}

				this.previewPictureBox.Refresh();
			}

			this.Text = string.Format( "{0}", filterComboBox.SelectedItem );
		}

		//============================================================
		/// <summary>
		///	空間フィルタリングに関する「アルゴリズムの選択」でイベントが発生した場合の処理を行う
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void sfSelectedAlgorithmChanged( object sender, EventArgs e )
		{
			// Also runs inside InitializeAlgorithmSelectPanel during a filter change, with index
			// 0.
			if( filterComboBox.SelectedIndex > -1 ) {
				if( bitmap != null ) {
					bitmap.Dispose();
				}
				bitmap = new Bitmap( ctrlOp.ImagePixelData );

				int index = algorithmComboBox.SelectedIndex;

				int[] paramValue = new int[] { -1, -1, -1 };

				// ---- 平滑化・ノイズ除去
				if( 0 == filterComboBox.SelectedIndex ) {
					// Both smoothing sliders are shown but enabled only for the bilateral filter
					// at index 3.
					this.UpdateParametorPanel( this.firstParamPanel, true, ( 3 == index ) );
					this.UpdateParametorPanel( this.secondParamPanel, true, ( 3 == index ) );

					if( 3 == index || 4 == index ) {
						SpatialFilterOperate sfOperate =
								( 3 == index ) ? SpatialFilterOperate.BilateralFilter : SpatialFilterOperate.MedianFilter;

						// The median filter takes no values, so every slot is -1.
						paramValue =
								( 3 == index ) ?
								new int[] { fParamTrackBar.Value, sParamTrackBar.Value, -1 } :
								new int[] { -1, -1, -1 };

						ctrlOp.EdgeSpatialFiltering( sfOperate, paramValue, ref bitmap, bitmap.Size );
					}

					else {
						// Indices 0–2 are cast to EdgeProcessingType and run with -1 as the
						// parameter.
						EdgeProcessingType edgeType = (EdgeProcessingType)(
								( 0 == index ) ? 0 : ( 1 == index ) ? 1 : 2 );

						ctrlOp.EdgeSpatialFiltering( edgeType, -1, ref bitmap, bitmap.Size );
					}
				}

				// ---- シャープ化
				else if( 1 == filterComboBox.SelectedIndex ) {
					EdgeProcessingType edgeType =
							( 0 == index ) ? EdgeProcessingType.ModifyFocusSharp : EdgeProcessingType.SimpleEdgeSharp;

					// The strength resets to 5 and is enabled only for index 0, so SimpleEdgeSharp
					// always receives 5.
					this.InitializeParametorPanel(
							firstParamPanel, fPararmLabel.Text, 10, 1, 5, true, ( 0 == index ) );

					ctrlOp.EdgeSpatialFiltering( edgeType, fParamTrackBar.Value, ref bitmap, bitmap.Size );
				}

				// ---- エッジ抽出
				else if( 2 == filterComboBox.SelectedIndex ) {
					EdgeExtractType edgeType = (EdgeExtractType)(
							( 0 == index ) ? 0 : ( 1 == index ) ? 1 : ( 2 == index ) ? 2 : 3 );

					// Strength resets to 15 and is disabled for index 3, so that choice always
					// uses 15.
					this.InitializeParametorPanel(
							firstParamPanel, fPararmLabel.Text, 30, 10, 15, true, ( 3 != index ) );

					ctrlOp.EdgeSpatialFiltering( edgeType, fParamTrackBar.Value, ref bitmap, bitmap.Size );
				}

				// ---- ぼかし・ブラー効果
				else if( 3 == filterComboBox.SelectedIndex ) {
					BlurDirectionType type = (BlurDirectionType)(
							( 0 == index ) ? 0 : ( 1 == index ) ? 1 : ( 2 == index ) ? 2 : ( 3 == index ) ? 3 : 4 );

					// Indices 3 and 4 get strength 1–30 default 10 and an all-zero direction
					// panel; the others get strength 1–10 default 5 and direction 0–180 default 0.
					int[][] dArray =
							{
								(index >= 3) ? new int[] { 30, 1, 10 } : new int[] { 10, 1, 5 },
								(index < 3) ? new int[] { 180, 0, 0 } : new int[3]
							};

					// Strength is enabled from index 2 up and direction only at index 2, so
					// indices 0 and 1 always run at strength 5.
					this.InitializeParametorPanel(
							firstParamPanel, fPararmLabel.Text, dArray[0][0], dArray[0][1], dArray[0][2],
							true, ( 2 <= this.algorithmComboBox.SelectedIndex ) );

					this.InitializeParametorPanel(
							secondParamPanel, sPararmLabel.Text, dArray[1][0], dArray[1][1], dArray[1][2], true,
							( 2 == this.algorithmComboBox.SelectedIndex ) );

					// Blur always receives strength and direction, even when direction is zero and
					// disabled.
					ctrlOp.EdgeSpatialFiltering(
							type, new int[] { fParamTrackBar.Value, sParamTrackBar.Value }, ref bitmap, bitmap.Size );
				}

				this.previewPictureBox.Refresh();
			}
		}


		//============================================================
		/// <summary>
		///	空間フィルタリングに関する「トラックバーの値」でイベントが発生した場合の処理を行う
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void sfTrackBarValueChanged( object sender, EventArgs e )
		{
			// In spatial mode this runs on mouse release through TrackBarMouseUp or when a number
			// box changes, since mouse-down detaches it during a drag.
			if( filterComboBox.SelectedIndex > -1 ) {
				if( bitmap != null ) {
					bitmap.Dispose();
				}
				bitmap = new Bitmap( ctrlOp.ImagePixelData );

				int filterIndex = filterComboBox.SelectedIndex;

				// ---- 平滑化・ノイズ除去
				if( 0 == filterIndex ) {
					// Only the bilateral algorithm enables smoothing sliders, so this branch
					// renders with it.
					ctrlOp.EdgeSpatialFiltering(
							SpatialFilterOperate.BilateralFilter,
							new int[] { fParamTrackBar.Value, sParamTrackBar.Value, -1 },
							ref bitmap, bitmap.Size );
				}

				// ---- シャープ化
				else if( 1 == filterIndex ) {
					// Only ModifyFocusSharp has an enabled slider.
					ctrlOp.EdgeSpatialFiltering(
							EdgeProcessingType.ModifyFocusSharp, fParamTrackBar.Value, ref bitmap, bitmap.Size );
				}

				// ---- エッジ抽出
				else if( 2 == filterIndex ) {
					// Index 3 has its slider disabled, so indices 0–2 are expected here; any other
					// index maps to 2.
					EdgeExtractType type = (EdgeExtractType)(
							( 0 == algorithmComboBox.SelectedIndex ) ? 0 :
							( 1 == algorithmComboBox.SelectedIndex ) ? 1 : 2 );

					ctrlOp.EdgeSpatialFiltering(
							type, fParamTrackBar.Value, ref bitmap, bitmap.Size );
				}

				// ---- ぼかし・ブラー効果
				else if( 3 == filterIndex ) {
					// Indices 0 and 1 have the strength slider disabled, so only 2–4 are
					// distinguished.
					BlurDirectionType type = (BlurDirectionType)(
							( 2 == algorithmComboBox.SelectedIndex ) ? 2 :
							( 3 == algorithmComboBox.SelectedIndex ) ? 3 : 4 );

					ctrlOp.EdgeSpatialFiltering(
							type, new int[] { fParamTrackBar.Value, sParamTrackBar.Value }, ref bitmap, bitmap.Size );
				}

				// ---- エンボス・浮き彫り加工
				else if( 4 == filterIndex ) {
					ctrlOp.EdgeSpatialFiltering(
							SpatialFilterOperate.Emboss,
							new int[] { fParamTrackBar.Value, -1, -1 }, ref bitmap, bitmap.Size );
				}

				// ---- エッジを指定色で強調
				else if( 5 == filterIndex ) {
					ctrlOp.EdgeSpatialFiltering(
							SpatialFilterOperate.EdgeEmphasis,
							new int[] { fParamTrackBar.Value, sParamTrackBar.Value, tParamTrackBar.Value },
							ref bitmap, bitmap.Size );
				}

				// ---- モザイクピクセレート
				else if( 6 == filterIndex ) {
					ctrlOp.NoneSpatialFiltering(
							new int[] { fParamTrackBar.Value, sParamTrackBar.Value, -1 }, ref bitmap, bitmap.Size );
				}

				this.previewPictureBox.Refresh();
			}
		}


		//============================================================
		/// <summary>
		///	プレビュー領域の Paint イベントの処理
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void previewPictureBox_Paint( object sender, PaintEventArgs e )
		{
			// The bitmap is stretched to the box size using the image's interpolation setting.
			if( bitmap != null ) {
				e.Graphics.InterpolationMode = ctrlOp.ImageProperty.Interpolation;
				e.Graphics.DrawImage( bitmap, new Rectangle( 0, 0, previewPictureBox.Width, previewPictureBox.Height ) );
			}
		}


		//============================================================
		/// <summary>
		///	NumericUpDown の ValueChanged イベントの処理
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void NumUpDownValueChanged( object sender, EventArgs e )
		{
			NumericUpDown numUpDown = (NumericUpDown)sender;
			Panel panel = (Panel)( numUpDown.Parent );
			// The panel is matched by Name; any panel other than the first two maps to the third.
			TrackBar trackBar =
					( firstParamPanel.Name.Equals( panel.Name ) ) ? fParamTrackBar :
					( secondParamPanel.Name.Equals( panel.Name ) ) ? sParamTrackBar : tParamTrackBar;

			// Writing the slider raises its ValueChanged when the value differs, which is how
			// number-box edits trigger a render.
			trackBar.Value = (int)( numUpDown.Value );
		}

		//============================================================
		/// <summary>
		///	TrackBar の Enter イベントの処理
		///		※ 内部の数値で処理を行うため、NumericUpDown にフォーカスを移す（アンダースコア対策）
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void TrackBarEnter( object sender, EventArgs e )
		{
			TrackBar trackBar = (TrackBar)sender;
			// With focus on the number box, arrow keys and typing change the number, which then
			// drives the slider.
			this.ActiveControl =
					( fParamTrackBar.Name.Equals( trackBar.Name ) ) ? this.fParamNumUpDown :
					( sParamTrackBar.Name.Equals( trackBar.Name ) ) ? this.sParamNumUpDown : this.tParamNumUpDown;
		}

		//============================================================
		/// <summary>
		///	TrackBar の Scroll イベントの処理
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void TrackBarScroll( object sender, EventArgs e )
		{
			TrackBar trackBar = (TrackBar)sender;
			Panel panel = (Panel)trackBar.Parent;
			NumericUpDown numUpDown =
					( firstParamPanel.Name.Equals( panel.Name ) ) ? fParamNumUpDown :
					( secondParamPanel.Name.Equals( panel.Name ) ) ? sParamNumUpDown : tParamNumUpDown;

			// The number box writes this value back through NumUpDownValueChanged; the slider
			// already holds it, so no second ValueChanged occurs.
			numUpDown.Value = trackBar.Value;
		}

		//============================================================
		/// <summary>
		///	TrackBar の MouseDown イベントの処理
		///		※ TrackBar の ValueChanged イベントを一時的に無効にする
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void TrackBarMouseDown( object sender, MouseEventArgs e )
		{
			TrackBar trackBar = (TrackBar)sender;
			Panel panel = (Panel)trackBar.Parent;
			int index =
					( panel.Name.Equals( firstParamPanel.Name ) ) ? 0 :
					( panel.Name.Equals( secondParamPanel.Name ) ) ? 1 : 2;

			EventHandler handler =
					ProcessingMode.ColorTone.Equals( this.procMode ) ?
							new EventHandler( ctTrackBarValueChanged ) :
							new EventHandler( sfTrackBarValueChanged );

			// While the button is held, drags render nothing; the value at press time is kept for
			// comparison on release.
			trackBar.ValueChanged -= handler;

			this.paramValue[index] = trackBar.Value;
		}

		//============================================================
		/// <summary>
		///	TrackBar の MouseUp イベントの処理
		///		※ TrackBar の ValueChanged を有効に戻し、値の変化があれば ValueChanged を発生させる
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void TrackBarMouseUp( object sender, MouseEventArgs e )
		{
			TrackBar trackBar = (TrackBar)sender;
			Panel panel = (Panel)trackBar.Parent;
			int index =
					( panel.Name.Equals( firstParamPanel.Name ) ) ? 0 :
					( panel.Name.Equals( secondParamPanel.Name ) ) ? 1 : 2;

			EventHandler handler =
					ProcessingMode.ColorTone.Equals( this.procMode ) ?
							new EventHandler( ctTrackBarValueChanged ) :
							new EventHandler( sfTrackBarValueChanged );

			// Example: pressed at 5, dragged to 8 and released gives one render at 8; a click that
			// leaves 5 unchanged renders nothing.
			trackBar.ValueChanged += handler;

			if( !( this.paramValue[index].Equals( trackBar.Value ) ) ) {
				// Invoked directly because re-attaching does not replay the ValueChanged events
				// missed during the drag.
				handler( trackBar, EventArgs.Empty );
			}
		}


		//============================================================
		/// <summary>
		///	acceptButton の Click イベントの処理
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void acceptButton_Click( object sender, EventArgs e )
		{
			// The edit-log entry is built and added before the current pixel data is disposed and
			// replaced.
			PixelDataInfo pixelData = new PixelDataInfo( ctrlOp.ImageProperty );
			ctrlOp.AddToEditLog( ref pixelData );

			ctrlOp.ImagePixelData.Dispose();
			// Stores a copy so the preview bitmap can be disposed right after; the button's
			// DialogResult.OK then closes the dialog.
			ctrlOp.ImagePixelData = new Bitmap( bitmap );
			bitmap.Dispose();
		}


		//============================================================
		/// <summary>
		///	cancelButton の Click イベントの処理
		/// </summary>
		/// <param name="sender"> イベントの発生源 </param>
		/// <param name="e"> イベント引数 </param>
		private void cancelButton_Click( object sender, EventArgs e )
		{
			// Cancel releases only the preview; ctrlOp's image is left untouched and
			// DialogResult.Cancel closes the dialog.
			if(bitmap != null) {
				bitmap.Dispose();
			}
		}
	}
}
