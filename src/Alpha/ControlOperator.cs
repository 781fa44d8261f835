/*
 * Keeps the viewer's working state and drives the main window from it: the working folder, the
 * open bitmap and its ImageInfo, the edit log, the selection and option flags. It lists folders
 * into the main window's list view, opens and closes images, fits them to the drawing panel, runs
 * undo and redo, and applies pixel edits. Most pixel edits follow one path: clone the bitmap and
 * dispose the original, then lock the clone as 24-bit RGB and copy its bytes into a PixelDataInfo
 * through ReadPixelData. Four asynchronous delegate calls over parts of the image then fill a
 * Destination buffer, and WritePixelData copies it back and unlocks. MainWindow must be assigned
 * before any method that touches the list view or drawing panel.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ZalnoFen.AstutePictureManager.Alpha
{
	/// <summary>
	/// 操作用クラスです。
	/// </summary>
	public class ControlOperator
	{
		#region フィールド部

		// アプリケーション設定情報
		private string[] ext = new string[] { "*.jpg", "*.bmp", "*.png", "*.gif", "*.ico", "*.jpe", "*.jpeg", "*.jfif", "*.dib", "*.tif", "*.tiff" };
		/// <summary>
		/// Text of the extra first list entry for going up a level. GetFolderContents adds it for
		/// any non-root folder and later picks it out again by exact string comparison, giving it
		/// icon 0 and counting it toward ImageStartIndex.
		/// </summary>
		public readonly string MOVE_PARENT_FOLDER = "親フォルダへ移動...";

		#endregion

		#region コンストラクタ

		/// <summary>
		/// 操作用クラスを初期化します。
		/// </summary>
		public ControlOperator()
		{
			// 作業ディレクトリクリア
			this.WorkingDirectoryPath = string.Empty;

			// 親ディレクトリ有無クリア
			this.ExistParentFolder = false;

			// 画像参照インデックス初期化
			this.ViewedImageIndex = -1;

			// 画像リスト開始インデックス初期化
			this.ImageStartIndex = -1;
		}

		#endregion

		#region プロパティ部

		/// <summary>
		/// 構成アプリケーション設定情報を読み書きします。
		/// </summary>
		public AppSetting AppSetting = new AppSetting();

		/// <summary>
		/// 作業フォルダ閲覧履歴情報を読み書きします。
		/// </summary>
		public Collections.NavigatedRecentLineStack Navigated = new Collections.NavigatedRecentLineStack();

		/// <summary>
		/// 画像処理/編集履歴情報を読み書きします。
		/// </summary>
		public Collections.EditLogLineStack EditLog = new Collections.EditLogLineStack();

		/// <summary>
		/// 作業フォルダパスを読み出します。
		/// </summary>
		public string WorkingDirectoryPath { get; private set; }

		/// <summary>
		/// 参照画像のピクセルデータを読み書きします。
		/// </summary>
		public Bitmap ImagePixelData;

		/// <summary>
		/// 参照画像のプロパティ情報を読み書きします。
		/// </summary>
		public ImageInfo ImageProperty = new ImageInfo();

		/// <summary>
		/// 参照画像の保存済みステータスを読み書きします。
		/// </summary>
		public bool AlreadyModifySaved = true;

		/// <summary>
		/// メインウィンドウへの参照情報を読み書きします。
		/// </summary>
		public MainForm MainWindow
		{
			// Plain accessors over _mainWindow with no check, so null can be assigned.
			get
			{
				return this._mainWindow;
			}

			set
			{
				this._mainWindow = value;
			}
		}
		/// <summary>
		/// LoadFolderContents, LoadImageFile, ReloadWorkingDirectory, RedrawImageInnerDrawArea and
		/// ReleaseImageFile read this without a null check, so it has to hold the form before any
		/// of them runs.
		/// </summary>
		private MainForm _mainWindow;

		/// <summary>
		/// 描画デバイス操作時のマウスボタン操作の押下位置を読み書きします。
		/// </summary>
		public Point MouseDownLocation = new Point(0, 0);

		/// <summary>
		/// 選択範囲領域を読み書きします。
		/// </summary>
		public Rectangle SelectedRectangle = new Rectangle(0, 0, 0, 0);

		/// <summary>
		/// 選択状態であるか否かを読み書きします。
		/// </summary>
		public bool IsSelectedRectangle;

		/// <summary>
		/// アプリケーション起動時のホームディレクトリの読込みの有無を読み書きします。
		/// </summary>
		public bool IsLoadHomeDirectoryWhenStart = true;

		/// <summary>
		/// ホームディレクトリの状態を読み書きします。
		/// </summary>
		public bool IsMyPictureHomeDirectory = true;

		/// <summary>
		/// ホームディレクトリのデフォルトパスを読み書きします。
		/// </summary>
		public string DefaultHomeDirectory = Utility.ModifyPath(Environment.SpecialFolder.MyPictures);

		/// <summary>
		/// マウス左ボタンが押下されているかを読出し/設定します。
		/// </summary>
		public bool IsMouseButtonDown;

		/// <summary>
		/// 現在参照中の画像を表示領域に収まるよう表示拡大率を調整するかを読み書きします。
		/// </summary>
		public bool IsFitDrawAreaWhenZoom;

		/// <summary>
		/// 初めて表示する画像を表示領域に収まるよう表示拡大率を調整するかを読み書きします。
		/// </summary>
		public bool IsFitOrInnerToDrawArea = true;

		/// <summary>
		/// 縮小して表示する時の補間モードを読み書きします。
		/// </summary>
		public InterpolationMode InterpolateMethod = InterpolationMode.HighQualityBicubic;

		/// <summary>
		/// 描画デバイスの領域が再設定された時に、表示中の画像の表示拡大率を変更せず、画像を左上表示領域内に収まるように再表示するか否かを読み書きします。
		/// </summary>
		public bool IsInnerDrawAreaWhenResized;

		/// <summary>
		/// 閉じる処理の事前確認を行うかを読込み/設定します。
		/// </summary>
		public bool IsConfirmCloseWithoutSaving = true;

		/// <summary>
		/// プロキシ接続モードを読込み/設定します。
		/// </summary>
		public Utility.ProxyMode ProxyConnectionMode;

		/// <summary>
		/// プロキシサーバアドレスを読込み/設定します。
		/// </summary>
		public string ProxyServerAddress = string.Empty;

		/// <summary>
		/// プロキシサーバポートを読込み/設定します。
		/// </summary>
		public int ProxyServerPort;

		/// <summary>
		/// プロキシサーバログインユーザを読込み/設定します。
		/// </summary>
		public string ProxyLoginUserName = string.Empty;

		/// <summary>
		/// プロキシサーバログインパスワードを読込み/設定します。
		/// </summary>
		public string ProxyLoginPassword = string.Empty;

		/// <summary>
		/// 作業フォルダが親ノード階層を参照可能かを読み出します。
		/// </summary>
		public bool ExistParentFolder { get; private set; }

		/// <summary>
		/// 現在参照中の画像のリスト上のインデックスを読み出します。
		/// </summary>
		public int ViewedImageIndex { get; private set; }

		/// <summary>
		/// 画像リストに表示されているファイル開始インデックスを読み出します。
		/// </summary>
		public int ImageStartIndex { get; private set; }

		#endregion

		#region 画像操作メソッド部

		/// <summary>
		/// 指定された空間周波数フィルタ種別およびパラメータに従ってエッジ強調処理を行います。
		/// </summary>
		/// <param name="epType">エッジ強調処理の種別</param>
		/// <param name="param">エッジ強調処理実施時のモード設定(0:標準/1:強調)</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>エッジ強調処理済みの画像情報イメージ</returns>
		public bool EdgeSpatialFiltering(ImageProcessing.EdgeProcessingType epType,
										 int param,
										 ref Bitmap src,
										 Size size)
		{
			// Nothing happens unless an image is open: both ImagePixelData and a non-empty
			// ImageProperty.FilePath are required, even though the pixels come from src. When this
			// returns false, src has not been touched.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			// bmpInfo starts from ImageProperty; ReadPixelData later fills its StartAddress,
			// Stride, Length and Source from the locked clone.
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);
			double[] maskMatrix;

			// Both sharpening types get a mask from CreateSharpeningMaskMatrix with param as the
			// mode. Every other EdgeProcessingType value falls through to a smoothing mask, so a
			// new sharpening value needs its own case here.
			switch (epType)
			{
				// 指定したエッジ強調フィルタ種別処理を行う
				case ImageProcessing.EdgeProcessingType.ModifyFocusSharp:
				case ImageProcessing.EdgeProcessingType.SimpleEdgeSharp:
					maskMatrix = ImageProcessing.Spatial.CreateSharpeningMaskMatrix(epType, param);
					break;

				// その他の種別であれば平滑化処理用のマスクを作成する
				default:
					maskMatrix = ImageProcessing.Spatial.CreateSmoothingMaskMatrix(epType);
					break;
			}

			// The work is done on a clone, so the bitmap locked here is separate from the one the
			// caller passed. The caller's bitmap is disposed right after cloning and replaced by a
			// fresh copy at the end.
			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// スレッドを起動してコピーされた参照画像のピクセルデータに対しシャープネス処理を適用する
				const int MAX_THREAD = 4;
				// The image is split into four quadrants, one per call: call i takes column i % 2
				// and row 0 for i below 2, row 1 otherwise. The right column and bottom row take
				// the odd remainder, so 101×51 gives (0,0,50,25), (50,0,51,25), (0,25,50,26) and
				// (50,25,51,26). All four calls share one bmpInfo, and only Rectangle tells them
				// apart.
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					Utility.MutliThreadInfo info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (size.Width >> 1) * (i % 2), y: (size.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (size.Width >> 1) : size.Width - (size.Width >> 1), height: (i < 2) ? (size.Height >> 1) : size.Height - (size.Height >> 1))
					};
					// BeginInvoke starts the delegate asynchronously. The IAsyncResult is kept so
					// the second loop can wait on each call.
					async[i] = ImageProcessing.Spatial.MMProcessing.BeginInvoke(maskMatrix, info, bmpInfo, null, null);
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					// EndInvoke blocks until that call finishes and rethrows any exception the
					// call raised. Such an exception lands in the catch below and makes the method
					// return false.
					ImageProcessing.Spatial.MMProcessing.EndInvoke(async[i]);
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);

				return true;
			}
			catch
			{
				// The unlock runs only when ReadPixelData returned lock data; ReadPixelData
				// unlocks by itself on its own failures and returns null.
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				// The clone is disposed on both paths. The src handed back was made with new
				// Bitmap(dest) beforehand, so it is a separate bitmap and survives this disposal.
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定された空間周波数フィルタ種別およびパラメータに従ってエッジ強調処理を行います。
		/// </summary>
		/// <param name="sfOp">エッジ強調処理の種別</param>
		/// <param name="param">エッジ強調処理実施時のモード設定情報</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>エッジ強調処理済みの画像情報イメージ</returns>
		public bool EdgeSpatialFiltering(Utility.SpatialFilterOperate sfOp,
										 int[] param,
										 ref Bitmap src,
										 Size size)
		{
			// Same open-image check as the other overloads; here the filter is picked per quadrant
			// from sfOp.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// スレッドを起動してコピーされた参照画像のピクセルデータに対し指定のフィルタ処理を適用する
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					Utility.MutliThreadInfo info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (size.Width >> 1) * (i % 2), y: (size.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (size.Width >> 1) : size.Width - (size.Width >> 1), height: (i < 2) ? (size.Height >> 1) : size.Height - (size.Height >> 1))
					};
					// The delegate is chosen by sfOp. The median filter takes no parameter, the
					// bilateral filter and edge emphasis get the whole param array, and emboss
					// gets a mask built from param[0].
					switch (sfOp)
					{
						case Utility.SpatialFilterOperate.MedianFilter:
							async[i] = ImageProcessing.NoiseEliminate.MedianFilter.BeginInvoke(info, bmpInfo, null, null);
							break;
						case Utility.SpatialFilterOperate.BilateralFilter:
							async[i] = ImageProcessing.NoiseEliminate.BilateralFilter.BeginInvoke(param, info, bmpInfo, null, null);
							break;
						case Utility.SpatialFilterOperate.Emboss:
							// The emboss mask is built again for each quadrant from the same
							// param[0].
							var maskMatrix = ImageProcessing.Spatial.CreateEmbossMaskMatrix(param[0]);
							async[i] = ImageProcessing.Spatial.Emboss.BeginInvoke(maskMatrix, info, bmpInfo, null, null);
							break;
						case Utility.SpatialFilterOperate.EdgeEmphasis:
							async[i] = ImageProcessing.Spatial.EdgeEmphasis.BeginInvoke(param, info, bmpInfo, null, null);
							break;
					}
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					// EndInvoke has to be called on the same delegate that started each call, so
					// this switch mirrors the starting switch case for case.
					switch (sfOp)
					{
						case Utility.SpatialFilterOperate.MedianFilter:
							ImageProcessing.NoiseEliminate.MedianFilter.EndInvoke(async[i]);
							break;
						case Utility.SpatialFilterOperate.BilateralFilter:
							ImageProcessing.NoiseEliminate.BilateralFilter.EndInvoke(async[i]);
							break;
						case Utility.SpatialFilterOperate.Emboss:
							ImageProcessing.Spatial.Emboss.EndInvoke(async[i]);
							break;
						case Utility.SpatialFilterOperate.EdgeEmphasis:
							ImageProcessing.Spatial.EdgeEmphasis.EndInvoke(async[i]);
							break;
					}
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);

				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定された空間周波数フィルタ種別およびパラメータに従ってエッジ抽出処理を行います。
		/// </summary>
		/// <param name="eeType">エッジ抽出処理の種別</param>
		/// <param name="param">エッジ抽出処理実施時のエッジ輝度差分異常値</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>エッジ抽出処理済みの画像情報イメージ</returns>
		public bool EdgeSpatialFiltering(ImageProcessing.EdgeExtractType eeType,
										 int param,
										 ref Bitmap src,
										 Size size)
		{
			// This overload extracts edges, passing param to ExtractEdge as its threshold input.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// スレッドを起動してコピーされた参照画像のピクセルデータに対しエッジ抽出処理を適用する
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					Utility.MutliThreadInfo info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (size.Width >> 1) * (i % 2), y: (size.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (size.Width >> 1) : size.Width - (size.Width >> 1), height: (i < 2) ? (size.Height >> 1) : size.Height - (size.Height >> 1))
					};
					// The extraction mask depends only on eeType but is created once per quadrant;
					// param goes through unchanged beside it.
					var maskMatrix = ImageProcessing.Spatial.CreateExtractMaskMatrix(eeType);
					async[i] = ImageProcessing.Spatial.ExtractEdge.BeginInvoke(maskMatrix, param, info, bmpInfo, null, null);
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					ImageProcessing.Spatial.ExtractEdge.EndInvoke(async[i]);
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);

				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定された空間周波数フィルタ種別およびパラメータに従ってブラー処理を行います。
		/// </summary>
		/// <param name="bdType"> ブラーフィルタ種別</param>
		/// <param name="param">ブラー処理実施時のブラー強度比</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>ブラー処理済みの画像情報イメージ</returns>
		public bool EdgeSpatialFiltering(ImageProcessing.BlurDirectionType bdType,
										 int[] param,
										 ref Bitmap src,
										 Size size)
		{
			// This overload blurs; which entries of param are read depends on bdType.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// スレッドを起動してコピーされた参照画像のピクセルデータに対しブラー処理を適用する
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					Utility.MutliThreadInfo info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (size.Width >> 1) * (i % 2), y: (size.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (size.Width >> 1) : size.Width - (size.Width >> 1), height: (i < 2) ? (size.Height >> 1) : size.Height - (size.Height >> 1))
					};
					// Horizontal and Vertical use a fixed directional mask, and Arbitrary builds
					// one from param[0] and param[1], so it needs two elements. These three run
					// through MMProcessing. Radial and Concentric go to RadialRotateBlur with
					// bdType and param[0] only.
					switch (bdType)
					{
						case ImageProcessing.BlurDirectionType.Horizontal:
						case ImageProcessing.BlurDirectionType.Vertical:
							var maskMatrix = ImageProcessing.Spatial.CreateBlurMaskMatrix(bdType);
							async[i] = ImageProcessing.Spatial.MMProcessing.BeginInvoke(maskMatrix, info, bmpInfo, null, null);
							break;
						case ImageProcessing.BlurDirectionType.Arbitrary:
							var maskMatrix1 = ImageProcessing.Spatial.CreateArbitraryBlurMaskMatrix(param[0], param[1]);
							async[i] = ImageProcessing.Spatial.MMProcessing.BeginInvoke(maskMatrix1, info, bmpInfo, null, null);
							break;
						case ImageProcessing.BlurDirectionType.Radial:
						case ImageProcessing.BlurDirectionType.Concentric:
							async[i] = ImageProcessing.Spatial.RadialRotateBlur.BeginInvoke(bdType, param[0], info, bmpInfo, null, null);
							break;
					}
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					// Only the Radial and Concentric calls were started on RadialRotateBlur; the
					// others are waited on through MMProcessing.
					switch (bdType)
					{
						case ImageProcessing.BlurDirectionType.Radial:
						case ImageProcessing.BlurDirectionType.Concentric:
							ImageProcessing.Spatial.RadialRotateBlur.EndInvoke(async[i]);
							break;
						default:
							ImageProcessing.Spatial.MMProcessing.EndInvoke(async[i]);
							break;
					}
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);
				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定されたパラメータに従って画像のモザイク化処理を行います。
		/// </summary>
		/// <param name="param">モザイク化処理実施時のパラメータ</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>モザイク化処理済みの画像情報イメージ</returns>
		public bool NoneSpatialFiltering(int[] param,
										 ref Bitmap src,
										 Size size)
		{
			// This overload pixelates; param[1] sets the band alignment below, and the whole array
			// goes to Pixelate.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// スレッドを起動してコピーされた参照画像のピクセルデータに対し画像のモザイク化処理を適用する
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				// Rows are split into full-width horizontal bands whose height is a multiple of
				// param[1], so each band starts on a block boundary counted from the top. For
				// Height 100 and param[1] 8: 100 / 8 = 12, / 4 = 3, × 8 = 24. That gives bands at
				// y 0, 24 and 48 of 24 rows each, and a last band at y 72 of 28 rows. If Height is
				// below 4 × param[1], unitLength is 0 and the last call covers every row; a
				// param[1] of 0 throws, and the method returns false.
				int unitLength = (size.Height / param[1] / MAX_THREAD) * param[1];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					Utility.MutliThreadInfo info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: 0, y: unitLength * i, width: size.Width, height: (i < MAX_THREAD - 1) ? unitLength : size.Height - (unitLength * (MAX_THREAD - 1)))
					};
					// param goes unchanged to every band; only the Rectangle differs.
					async[i] = ImageProcessing.NonSpatial.Pixelate.BeginInvoke(param, info, bmpInfo, null, null);
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					ImageProcessing.NonSpatial.Pixelate.EndInvoke(async[i]);
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);
				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定されたルックアップテーブルおよびパラメータに従ってグレースケール化します。
		/// </summary>
		/// <param name="gsType">グレースケール化処理の種別</param>
		/// <param name="gamma">ガンマ値</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>グレースケール化処理済みの画像情報イメージ</returns>
		public bool ReviseImageColorTone(ImageProcessing.GrayscaleType gsType,
										 double gamma,
										 ref Bitmap src,
										 Size size)
		{
			// This overload converts to grayscale; gsType and gamma are the same for every
			// quadrant.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				/******************************************
				 * マルチスレッドを起動してルックアップをかける
				 ******************************************/
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				// One GrayscaleCallback wrapping Grayscale.Processing serves all four calls.
				ImageProcessing.GrayscaleCallback gsProc = new ImageProcessing.GrayscaleCallback(ImageProcessing.Grayscale.Processing);
				for (int i = 0; i < MAX_THREAD; i++)
				{
					Utility.MutliThreadInfo info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (size.Width >> 1) * (i % 2), y: (size.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (size.Width >> 1) : size.Width - (size.Width >> 1), height: (i < 2) ? (size.Height >> 1) : size.Height - (size.Height >> 1))
					};
					async[i] = gsProc.BeginInvoke(gsType, info, bmpInfo, gamma, null, null);
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					gsProc.EndInvoke(async[i]);
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);

				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定された階調値に従って、反転/疑似カラー/ソラリゼーション化して更新後の画像をデバイスに再書出しします。
		/// </summary>
		/// <param name="ictOp">ネガポジ反転/疑似カラー/ソラリゼーション処理の種別</param>
		/// <returns>ネガポジ反転/疑似カラー/ソラリゼーション処理済みの画像情報イメージ</returns>
		public bool ReviseImageColorTone(Utility.ImageColorToneOperate ictOp)
		{
			// This overload works on ImagePixelData itself rather than a caller's bitmap and sizes
			// the quadrants from ImageProperty.ImageSize. It writes back with allowStore true, so
			// the result goes into EditLog and AlreadyModifySaved becomes false.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)ImagePixelData.Clone();
				ImagePixelData.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				/*************************************************************************************
				 * ソラリゼーションの場合 : solarLUT
				 * 疑似カラーの場合 : pseudoLUT
				 * ネガポジ反転の場合 : 直接ポインタ操作による反転処理を行う
				 *************************************************************************************/
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					var info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (ImageProperty.ImageSize.Width >> 1) * (i % 2), y: (ImageProperty.ImageSize.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (ImageProperty.ImageSize.Width >> 1) : ImageProperty.ImageSize.Width - (ImageProperty.ImageSize.Width >> 1), height: (i < 2) ? (ImageProperty.ImageSize.Height >> 1) : ImageProperty.ImageSize.Height - (ImageProperty.ImageSize.Height >> 1))
					};
					// The solarization and pseudo-color tables are built again for each quadrant;
					// negative-positive reversal needs no table. The pseudo-color table is an
					// array of byte arrays and goes through its own delegate rather than
					// LutProcessing.
					switch (ictOp)
					{
						case Utility.ImageColorToneOperate.Solarization:
							byte[] solarLUT = ImageProcessing.ColorTone.CreateSolarizationLookupTable();
							async[i] = ImageProcessing.ColorTone.LutProcessing.BeginInvoke(solarLUT, info, bmpInfo, null, null);
							break;
						case Utility.ImageColorToneOperate.NegaPosiReverse:
							async[i] = ImageProcessing.ColorTone.NPReverse.BeginInvoke(info, bmpInfo, null, null);
							break;
						case Utility.ImageColorToneOperate.PseudoColor:
							byte[][] pseudoLUT = ImageProcessing.ColorTone.CreatePseudoColorLookupTable();
							async[i] = ImageProcessing.ColorTone.PseudoColor.BeginInvoke(pseudoLUT, info, bmpInfo, null, null);
							break;
					}
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					switch (ictOp)
					{
						case Utility.ImageColorToneOperate.Solarization:
							ImageProcessing.ColorTone.LutProcessing.EndInvoke(async[i]);
							break;
						case Utility.ImageColorToneOperate.NegaPosiReverse:
							ImageProcessing.ColorTone.NPReverse.EndInvoke(async[i]);
							break;
						case Utility.ImageColorToneOperate.PseudoColor:
							ImageProcessing.ColorTone.PseudoColor.EndInvoke(async[i]);
							break;
					}
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, true);

				// 画像ファイルのクローンを返却する
				ImagePixelData = new Bitmap(dest);
				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定された階調値から算出したしきい値テーブルに従って、2値化して更新後の画像をデバイスに再書出しします。
		/// </summary>
		/// <param name="bnType">2値化処理の種別</param>
		/// <param name="value">2値化処理対象の色値</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>2値化処理済みの画像情報イメージ</returns>
		public bool ReviseImageColorTone(ImageProcessing.BinarizationType bnType,
										 int value,
										 ref Bitmap src,
										 Size size)
		{
			// This overload binarizes: a threshold becomes a 256-entry table, and every quadrant
			// applies that table.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);


				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// This array is always replaced by one of the three branches below, each of which
				// turns a threshold into a table through CreateBinarizationLookupTable.
				byte[] binaryLUT = new byte[256];

				// The percentile and discriminant-analysis thresholds are computed from the copied
				// pixels in bmpInfo with value as their input, so they must run after
				// ReadPixelData. Any other type uses value itself as the threshold.
				switch (bnType)
				{
					// しきい値を算出してしきい値テーブルを作成する
					case ImageProcessing.BinarizationType.PercentTile:
						binaryLUT = ImageProcessing.ColorTone.CreateBinarizationLookupTable(ImageProcessing.ColorTone.GetPercentileThreshold(value, bmpInfo));
						break;

					case ImageProcessing.BinarizationType.DiscriminantAnalysis:
						binaryLUT = ImageProcessing.ColorTone.CreateBinarizationLookupTable(ImageProcessing.ColorTone.GetDiscriminantAnalysisThreshold(value, bmpInfo));
						break;

					default:
						binaryLUT = ImageProcessing.ColorTone.CreateBinarizationLookupTable(value);
						break;
				}

				// スレッドを起動してルックアップをかける
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					Utility.MutliThreadInfo info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (size.Width >> 1) * (i % 2), y: (size.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (size.Width >> 1) : size.Width - (size.Width >> 1), height: (i < 2) ? (size.Height >> 1) : size.Height - (size.Height >> 1))
					};
					// All four quadrants share the single table.
					async[i] = ImageProcessing.ColorTone.Binarization.BeginInvoke(binaryLUT, info, bmpInfo, null, null);
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					ImageProcessing.ColorTone.Binarization.EndInvoke(async[i]);
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);

				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定された階調値から算出したルックアップテーブルに従って、ポスタリゼーション/階調反転/明度/コントラスト化して更新後の画像をデバイスに再書出しします。
		/// </summary>
		/// <param name="ictOp">ポスタリゼーション/階調反転/明度/コントラスト/ガンマ補正/色相・彩度の変更処理の種別</param>
		/// <param name="value">ポスタリゼーション/階調反転/明度/コントラスト処理対象の補正値</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>ポスタリゼーション/階調反転/明度/コントラスト/ガンマ補正/色相・彩度の変更処理処理済みの画像情報イメージ</returns>
		public bool ReviseImageColorTone(Utility.ImageColorToneOperate ictOp,
										 int value,
										 ref Bitmap src,
										 Size size)
		{
			// Postarization, Contrast and Gamma each become a lookup table run through
			// LutProcessing; Brightness goes to its own delegate with the raw value.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// スレッドを起動してルックアップをかける
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					var info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (size.Width >> 1) * (i % 2), y: (size.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (size.Width >> 1) : size.Width - (size.Width >> 1), height: (i < 2) ? (size.Height >> 1) : size.Height - (size.Height >> 1))
					};
					switch (ictOp)
					{
						case Utility.ImageColorToneOperate.Postarization:
						case Utility.ImageColorToneOperate.Contrast:
						case Utility.ImageColorToneOperate.Gamma:
							// The table is chosen by nested conditionals and built again per
							// quadrant. For Gamma it comes from CreateAdjustBrightnessLookupTable
							// with value / 10d, so a value of 22 passes 2.2.
							byte[] intensityLUT = ((Utility.ImageColorToneOperate.Postarization).Equals(ictOp)) ? ImageProcessing.ColorTone.CreatePostarizationLookupTable(value) :
									 ((Utility.ImageColorToneOperate.Contrast).Equals(ictOp)) ? ImageProcessing.Adjust.CreateAdjustContrastLookupTable(value) :
									 ImageProcessing.Adjust.CreateAdjustBrightnessLookupTable(value / 10d);
							async[i] = ImageProcessing.ColorTone.LutProcessing.BeginInvoke(intensityLUT, info, bmpInfo, null, null);
							break;
						case Utility.ImageColorToneOperate.Brightness:
							async[i] = ImageProcessing.Adjust.Brightness.BeginInvoke(value, info, bmpInfo, null, null);
							break;
					}
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					// Mirrors the starting switch so each call is ended on the delegate that began
					// it.
					switch (ictOp)
					{
						case Utility.ImageColorToneOperate.Postarization:
						case Utility.ImageColorToneOperate.Contrast:
						case Utility.ImageColorToneOperate.Gamma:
							ImageProcessing.ColorTone.LutProcessing.EndInvoke(async[i]);
							break;
						case Utility.ImageColorToneOperate.Brightness:
							ImageProcessing.Adjust.Brightness.EndInvoke(async[i]);
							break;
					}
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);
				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定された中間調種別に従って、中間調化して更新後の画像をデバイスに再書出しします。
		/// </summary>
		/// <param name="htType">中間調表現(ハーフトーン)処理の種別</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>中間調表現(ハーフトーン)処理済みの画像情報イメージ</returns>
		public bool ReviseImageColorTone(ImageProcessing.HalfToningType htType,
										 ref Bitmap src,
										 Size size)
		{
			// Halftoning needs nothing but htType, which every quadrant call receives.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// スレッドを起動してコピーされた参照画像のピクセルデータに対し画像の中間調化のルックアップをかける
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					Utility.MutliThreadInfo info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (size.Width >> 1) * (i % 2), y: (size.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (size.Width >> 1) : size.Width - (size.Width >> 1), height: (i < 2) ? (size.Height >> 1) : size.Height - (size.Height >> 1))
					};
					async[i] = ImageProcessing.ColorTone.HalfToning.BeginInvoke(htType, info, bmpInfo, null, null);
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					ImageProcessing.ColorTone.HalfToning.EndInvoke(async[i]);
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);

				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 指定された色相および彩度から算出した変更テーブルに従って、画像全体の色相と彩度を変更して更新後の画像をデバイスに再書出しします。
		/// </summary>
		/// <param name="values">色相および彩度の設定値</param>
		/// <param name="src">処理対象の画像イメージ</param>
		/// <param name="size">ピクセルデータの水平/垂直方向のサイズ</param>
		/// <returns>色相・彩度処理済みの画像情報イメージ</returns>
		public bool ReviseImageColorTone(int[] values,
										 ref Bitmap src,
										 Size size)
		{
			// values carries the hue and saturation settings and is handed unchanged to every
			// HueSaturation call.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)src.Clone();
				src.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// スレッドを起動してコピーされた参照画像のピクセルデータに対し画像の色相/彩度変更処理を適用する
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				for (int i = 0; i < MAX_THREAD; i++)
				{
					var info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (size.Width >> 1) * (i % 2), y: (size.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (size.Width >> 1) : size.Width - (size.Width >> 1), height: (i < 2) ? (size.Height >> 1) : size.Height - (size.Height >> 1))
					};
					async[i] = ImageProcessing.Adjust.HueSaturation.BeginInvoke(values, info, bmpInfo, null, null);
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					ImageProcessing.Adjust.HueSaturation.EndInvoke(async[i]);
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, false);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				src = new Bitmap(dest);

				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		/// <summary>
		/// 中央値を算出して画像を補正して更新後の画像をデバイスに再書出しします。
		/// </summary>
		/// <returns>ヒストグラム均等化処理済みの画像情報イメージ</returns>
		public bool EqualizeHistogram()
		{
			// Like the ictOp-only overload, this edits ImagePixelData directly and logs the result
			// with allowStore true.
			if ((this.ImagePixelData == null) || (string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				return false;
			}

			Bitmap dest = null;
			BitmapData bmpData = null;
			var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

			try
			{
				// 操作対象の参照画像のクローンを作成し、ディスクリソースを解放する
				dest = (Bitmap)ImagePixelData.Clone();
				ImagePixelData.Dispose();

				// 参照画像のクローン作成時に読込んだ画像のピクセルデータ情報および属性情報を読み取る
				bmpData = ReadPixelData(dest, ref bmpInfo);

				// マルチスレッド処理のためのピクセルデータ格納先領域を確保する
				bmpInfo.Destination = new byte[bmpInfo.Length];

				// スレッドを起動してコピーされた参照画像のピクセルデータに対しヒストグラム均等化処理を適用する
				const int MAX_THREAD = 4;
				IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
				var imgSize = this.ImageProperty.ImageSize;
				// FindMiddleValue gets half the pixel count, computed by a right shift: 640 × 480
				// = 307200 gives 153600. It reads the copied Source, so it must follow
				// ReadPixelData, and its single result is shared by all four quadrant calls.
				var middle = ImageProcessing.Adjust.FindMiddleValue((imgSize.Width * imgSize.Height) >> 1, bmpInfo);
				for (int i = 0; i < MAX_THREAD; i++)
				{
					Utility.MutliThreadInfo info = new Utility.MutliThreadInfo
					{
						ThreadNumber = i,
						Rectangle = new Rectangle(x: (imgSize.Width >> 1) * (i % 2), y: (imgSize.Height >> 1) * (i < 2 ? 0 : 1), width: (i % 2) == 0 ? (imgSize.Width >> 1) : imgSize.Width - (imgSize.Width >> 1), height: (i < 2) ? (imgSize.Height >> 1) : imgSize.Height - (imgSize.Height >> 1))
					};
					async[i] = ImageProcessing.Adjust.Equalization.BeginInvoke(middle, info, bmpInfo, null, null);
				}
				// 4スレッドが終了するまで待機する
				for (int i = 0; i < async.Length; i++)
				{
					ImageProcessing.Adjust.Equalization.EndInvoke(async[i]);
				}

				// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
				WritePixelData(dest, bmpData, bmpInfo, true);

				// 呼出に対してスポイルした画像ファイルのクローンを返却する
				ImagePixelData = new Bitmap(dest);

				return true;
			}
			catch
			{
				if (bmpData != null)
				{
					dest.UnlockBits(bmpData);
				}
				return false;
			}
			finally
			{
				if (dest != null)
				{
					dest.Dispose();
				}
			}
		}

		#endregion

		#region 操作メソッド部

		/// <summary>
		/// 指定されたフォルダを作業フォルダとしてパスを読み込み、ファイルリストへトラバースします。
		/// </summary>
		/// <param name="folderPath">読込み対象のフォルダパス</param>
		/// <param name="allowAddToRecent">作業フォルダ履歴への追加を許可するか否か</param>
		/// <returns>読込みの処理の成否を真偽値で返却する</returns>
		public bool LoadFolderContents(string folderPath, bool allowAddToRecent)
		{
			try
			{
				// Collects the items for the list view; on success they replace its whole
				// contents.
				var items = new List<ListViewItem>();

				// 読込み対象のフォルダ内に含まれる画像・サブフォルダの名前の格納先リストを初期化する
				// 参照中の画像が存在していれば閉じる処理を行う
				if ((!string.Empty.Equals(this.ImageProperty.FilePath)) && (!folderPath.Equals(this.WorkingDirectoryPath)))
				{
					// The open image is closed only when moving to a different path, compared as
					// exact strings. Reloading the same folder keeps it open, which lets
					// ReloadWorkingDirectory highlight it again afterwards.
					ReleaseImageFile();
				}
				// フォルダ直下のファイル/サブフォルダ名を取得する
				if (GetFolderContents(folderPath, ref items))
				{
					// 配列からリストビューアイテムに変換して追加する
					this._mainWindow.ImageListView.BeginUpdate();
					// BeginUpdate and EndUpdate bracket the clear and refill, so the list view
					// repaints once.
					this._mainWindow.ImageListView.Items.Clear();
					this._mainWindow.ImageListView.Items.AddRange(items.ToArray());
					this._mainWindow.ImageListView.EndUpdate();
				}
				else
				{
					// Thrown into the catch below, which shows the message. WorkingDirectoryPath,
					// ExistParentFolder and Navigated are then left unchanged.
					throw new InvalidOperationException("作業フォルダにあるファイルまたはサブフォルダの読み込みに\r\n失敗しました。");
				}

				// 作業フォルダ切替履歴に追加する
				if (allowAddToRecent)
				{
					// Navigated receives the folder being left, because WorkingDirectoryPath is
					// only updated below. On the first load that is the empty string set by the
					// constructor.
					this.Navigated.Add(this.WorkingDirectoryPath);
				}

				/* 参照中フォルダパス格納領域 / 親ノード有無設定 */
				this.WorkingDirectoryPath = Utility.ModifyPath(folderPath);
				// ExistParentFolder is recomputed from the stored path so GoToParentFolder can
				// tell whether a parent is reachable.
				this.ExistParentFolder = CheckParentFolderExist(this.WorkingDirectoryPath);

				return true;
			}
			catch (Exception except)
			{
				// The discard ignores the dialog result; every failure in this method ends in this
				// box and a false return.
				_ = MessageBox.Show(except.Message, @"Error :: " + except.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// 指定されたパスに対して読込み可能な画像ファイル/サブフォルダのリストを取得して格納先へトラバースする。
		/// </summary>
		/// <param name="folderPath">対象フォルダのパス</param>
		/// <param name="items">読込み成功の場合、リストビューアイテムを格納するコレクション</param>
		/// <returns>読込みの処理の成否を真偽値で返却する</returns>
		private bool GetFolderContents(string folderPath, ref List<ListViewItem> items)
		{
			// folders first takes the parent entry and the subfolders, then has the sorted files
			// appended, so the list reads parent entry, folders, files.
			var folders = new List<string>();
			var files = new List<string>();

			// 指定のパスがルートでないならば、親フォルダへ上がるビューアイテムを追加する(先頭位置に配置するため最初に追加)
			try
			{
				// Path.GetPathRoot equals the path only for a root, so any deeper folder gets the
				// parent entry. A failure here, such as a missing folder, is caught, and the
				// folder part keeps whatever was added before it.
				if (!Path.GetPathRoot(folderPath).Equals(folderPath))
				{
					folders.Add(MOVE_PARENT_FOLDER);
				}
				folders.AddRange(Directory.GetDirectories(folderPath, "*", SearchOption.TopDirectoryOnly));
			}
			catch
			{
				// 処理要なし
			}

			// 引数で指定された拡張子に一致するファイルを文字列配列で格納する
			for (int i = 0; i < ext.Length; i++)
			{
				try
				{
					// Each pattern is queried separately, so a failure for one extension skips
					// only that one. Overlapping patterns, such as *.jpe also matching *.jpeg on
					// Windows, can list the same file twice; the copies are dropped below.
					files.AddRange(Directory.GetFiles(folderPath, ext[i], SearchOption.TopDirectoryOnly));
				}
				catch
				{
					continue;
				}
			}
			// A file found by two patterns is listed once.
			files = new List<string>(new HashSet<string>(files));
			// The set's order is not defined, so sorting afterwards gives the files a fixed order
			// using the default string comparison.
			files.Sort();

			// ソートしたファイルコレクションをフォルダ名の後に追加する
			folders.AddRange(files);

			// ビューアイテムへの格納対象ファイル/フォルダを格納する
			try
			{
				// ImageStartIndex counts the entries placed before the first file, so it ends as
				// the list index of the first image. For example, a parent entry, two visible
				// folders and one hidden folder give 3, because the hidden folder is skipped and
				// not counted.
				this.ImageStartIndex = 0;
				var imageIndex = 0;
				for (int i = 0; i < folders.Count; i++)
				{
					if (string.Equals(MOVE_PARENT_FOLDER, folders[i]))
					{
						// imageIndex picks the list view's small icon: 0 for the parent entry and
						// folders, 1 for files.
						imageIndex = 0;
						this.ImageStartIndex += 1;
					}
					else
					{
						// ファイル/フォルダの属性情報を取得する
						var fileAttribute = File.GetAttributes(folders[i]);
						// Attributes are read from disk for each entry. An entry removed since it
						// was listed makes GetAttributes throw, which ends the whole pass through
						// the catch.
						if ((fileAttribute & FileAttributes.Directory) == FileAttributes.Directory)
						{
							// Hidden属性のディレクトリはスキップします。
							const FileAttributes ignoreAttrib = FileAttributes.Hidden;
							if ((fileAttribute & ignoreAttrib) == ignoreAttrib)
							{
								continue;
							}
							// ビューアイテムのインデックスを加算して画像開始位置のインデックスを更新する
							imageIndex = 0;
							this.ImageStartIndex += 1;
						}
						else
						{
							imageIndex = 1;
						}
					}
					// Items show only the name; LoadImageFile rebuilds the full path by joining
					// WorkingDirectoryPath and this text.
					items.Add(item: new ListViewItem(text: Path.GetFileName(folders[i]), imageIndex));
				}

				return true;
			}
			catch
			{
				// On failure ImageStartIndex goes back to -1 and false makes LoadFolderContents
				// throw, so items are never shown.
				this.ImageStartIndex = -1;
				return false;
			}
		}

		/// <summary>
		/// 指定されたパスの親パスがルートを参照することが可能かを判断します。
		/// </summary>
		/// <param name="folderPath">対象フォルダのパス</param>
		/// <returns>親フォルダの参照可否の判断処理の成否を真偽値で返却する</returns>
		private bool CheckParentFolderExist(string folderPath)
		{
			try
			{
				// A folder has a parent unless it equals its own root after ModifyPath; any
				// exception from the path calls counts as no parent.
				return !Path.GetPathRoot(folderPath).Equals(Utility.ModifyPath(folderPath));
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 作業フォルダの親フォルダへ切り替えてパスを読み込み、ファイル/ディレクトリをリストへトラバースします。
		/// </summary>
		/// <returns>親フォルダ遷移処理の成否を真偽値で返却する</returns>
		public bool GoToParentFolder()
		{
			// Both failures throw into the catch below, which reports them and returns false.
			// LoadFolderContents is called with history on, so a successful move records the
			// folder being left in Navigated.
			try
			{
				/* 作業ディレクトリおよび親ディレクトリ存在有無を確認 */
				if (CheckParentFolderExist(this.WorkingDirectoryPath))
				{
					// The trailing separator is trimmed first. Otherwise GetParent would return
					// the folder itself rather than its parent.
					var di = Directory.GetParent(this.WorkingDirectoryPath.TrimEnd(Path.DirectorySeparatorChar));

					// 親ディレクトリ内のファイルリスト/サブフォルダリストを更新する
					if (!LoadFolderContents(Utility.ModifyPath(di.FullName), true))
					{
						throw new IOException("作業フォルダの親ディレクトリ内の画像ファイルとサブフォルダの\r\nリストへの追加に失敗しました。");
					}
				}
				else
				{
					throw new DirectoryNotFoundException("作業フォルダの親ディレクトリを再読み込みしようとしましたが、\r\n指定のパスに存在しない、または、作業フォルダ自身が親ノード\r\nであるため失敗しました。");
				}
				return true;
			}
			catch (Exception except)
			{
				_ = MessageBox.Show(except.Message, @"Error :: " + except.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// 作業フォルダを再表示するようにパスを読み込み、ファイル/ディレクトリをリストへトラバースします。
		/// </summary>
		/// <returns>作業フォルダの再読込み処理の成否を真偽値で返却する</returns>
		public bool ReloadWorkingDirectory()
		{
			// Lists the same folder again without adding to Navigated, then restores or drops the
			// highlight of the open image.
			try
			{
				// 作業フォルダがディスク上で参照可能なディレクトリか確認する
				if (Directory.Exists(this.WorkingDirectoryPath))
				{
					// 作業フォルダ内のファイルリスト/サブフォルダリストを取得する
					if (LoadFolderContents(this.WorkingDirectoryPath, false))
					{
						// 再読込みの際、参照中画像が存在していればリスト上の選択状態を再設定する
						if (File.Exists(this.ImageProperty.FilePath) && (this.ViewedImageIndex > -1))
						{
							// The viewed index is found again by file name, because the fresh list
							// may put the file at another position. The colours are the same
							// highlight that LoadImageFile applies.
							var items = this._mainWindow.ImageListView.Items;
							this.ViewedImageIndex = items.IndexOf(this._mainWindow.ImageListView.FindItemWithText(this.ImageProperty.FileName));
							items[this.ViewedImageIndex].ForeColor = SystemColors.Highlight;
							items[this.ViewedImageIndex].BackColor = SystemColors.GradientActiveCaption;
							this._mainWindow.ImageListView.EnsureVisible(this.ViewedImageIndex);
						}
						else if (!string.Empty.Equals(this.ImageProperty.FilePath))
						{
							// Otherwise, while a path is still recorded, the image is closed.
							ReleaseImageFile();
						}
					}
					else
					{
						throw new IOException("指定のパスにある作業フォルダ内の画像ファイルとサブフォルダの\r\nリストへの追加に失敗しました。");
					}
				}
				else
				{
					throw new DirectoryNotFoundException("指定のパスにある作業フォルダを再読み込みしようとしましたが、\r\n存在しないため失敗しました。");
				}
				return true;
			}
			catch (Exception except)
			{
				_ = MessageBox.Show(except.Message, @"Error :: " + except.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// 指定されたインデックスの画像ファイルを主画像コンテナに読み込み、ファイルを参照してピクセルデータを取得します。
		/// </summary>
		/// <param name="index">参照状態へ遷移するファイルおよびサブフォルダのインデックス</param>
		/// <returns>参照処理の成否を真偽値で返却する</returns>
		public bool LoadImageFile(int index)
		{
			// items and selItems are the list view's live collections. index must be a valid item
			// index, since items[index] is read before any check.
			var items = this._mainWindow.ImageListView.Items;
			var selItems = this._mainWindow.ImageListView.SelectedItems;
			var oldPath = string.Empty;

			/* メインウィンドウの参照画像を閉じる */
			if (this.ViewedImageIndex > -1)
			{
				// スポイルしたインデックスの名前と次に開く参照画像の名前が同一でなければ、新規ファイルとして開く
				// 同一であればアクティブウィンドウ上での選択状態の変更をして終了する
				if (!items[index].Text.Equals(items[this.ViewedImageIndex].Text))
				{
					// Switching to an item with a different name clears the edit log, disposes the
					// old pixels, removes its highlight and treats the new image as saved.
					// Choosing the same name again skips all of this.
					EditLog.Clear();
					ImagePixelData.Dispose();
					items[this.ViewedImageIndex].ForeColor = SystemColors.WindowText;
					items[this.ViewedImageIndex].BackColor = SystemColors.Window;
					this.AlreadyModifySaved = true;
				}
				// oldPath is rebuilt from the previously viewed item, so the open path can be
				// compared with the new one below.
				oldPath = Utility.ModifyPath(this.WorkingDirectoryPath) + items[this.ViewedImageIndex].Text;
			}

			int mark;
			// When the SelectedItems collection is present, index is taken as it is; otherwise the
			// first image position in the list is used.
			if (selItems != null)
			{
				mark = index;
			}
			else
			{
				mark = this.ImageStartIndex;
			}
			/* メインウィンドウ上で参照対象とする画像ファイルを開く */
			this.ViewedImageIndex = mark;
			var newPath = Utility.ModifyPath(this.WorkingDirectoryPath) + items[this.ViewedImageIndex].Text;
			// The file may have been deleted since the list was built, so its existence is checked
			// before loading.
			if (File.Exists(newPath))
			{
				// A different path, or no previous image, leads to a load. Picking the file that
				// is already open falls through and returns false without reloading.
				if ((!newPath.Equals(oldPath)) || (oldPath.Equals(string.Empty)))
				{
					this.ImagePixelData = LoadPixelData(newPath);

					// Write gets view rate 1.0, no rotation and the current InterpolateMethod, so
					// every newly opened image starts unrotated at full scale before
					// RedrawImageInnerDrawArea fits it.
					this.ImageProperty.Write(newPath, this.ImagePixelData, 1.0, Utility.RotateAngle.None, this.InterpolateMethod);

					/* リストビューア上にハイライト表示を設定する */
					this._mainWindow.DrawOwnerPanel.AutoScroll = false;
					items[this.ViewedImageIndex].ForeColor = SystemColors.Highlight;
					items[this.ViewedImageIndex].BackColor = SystemColors.GradientActiveCaption;
					this._mainWindow.ImageListView.EnsureVisible(this.ViewedImageIndex);

					// true tells the redraw this is a load, which decides how a large image is
					// shown.
					RedrawImageInnerDrawArea(true);
					return true;
				}
			}
			else
			{
				// 閉じる操作と同様に参照画像を解放してから、エラーを表示して作業フォルダを再読込みする
				if (!string.Empty.Equals(this.ImageProperty.FilePath))
				{
					// A missing file is handled like a close: the image is released, the index
					// cleared, the user told, and the folder listed again so the stale entry goes
					// away.
					ReleaseImageFile();
				}
				this.ViewedImageIndex = -1;
				_ = MessageBox.Show("開こうとしている画像ファイルは指定されたフォルダパスに\r\n存在しません。", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

				ReloadWorkingDirectory();
				// The main window is then asked to refresh the status of its components.
				this._mainWindow.UpdateComponentsStatus();
			}

			return false;
		}

		/// <summary>
		/// 画像表示デバイスの領域にイメージを収まるように描画領域のフィッティングを再表示する。
		/// </summary>
		/// <param name="IsLoading">画像の読込みによる描画か否か</param>
		public void RedrawImageInnerDrawArea(bool IsLoading)
		{
			// 表示デバイスのサイズに元画像が収まるかを検証する
			// 収まるのであれば描画画像位置の中央寄せ計算をして表示する
			var fileSize = new Rectangle(x: 0, y: 0, width: this.ImageProperty.ImageSize.Width, height: this.ImageProperty.ImageSize.Height);

			// 元画像が描画デバイス領域に収まるのであれば
			if ((fileSize.Width <= this._mainWindow.DrawOwnerPanel.Width) && (fileSize.Height <= this._mainWindow.DrawOwnerPanel.Height))
			{
				// 読込み時でなければ
				if (!IsLoading)
				{
					// 拡大表示率が1倍を超えていたら
					if (this.ImageProperty.ViewRate > 1)
					{
						// The zoomed size is tried only when not loading and the rate is above 1,
						// and it is kept only if it still fits the panel. With an 800×600 panel
						// and a 400×300 image, rate 1.5 gives 600×450 and is kept; rate 3 gives
						// 1200×900 and falls back to 400×300.
						var width = (int)(fileSize.Width * this.ImageProperty.ViewRate);
						var height = (int)(fileSize.Height * this.ImageProperty.ViewRate);

						// 値が描画デバイス領域を超えてないならば再設定する
						if ((width <= this._mainWindow.DrawOwnerPanel.Width) && (height <= this._mainWindow.DrawOwnerPanel.Height))
						{
							fileSize.Width = width;
							fileSize.Height = height;
						}
					}
					// ViewRate is recomputed from the width actually used, so a rejected zoom, or
					// any rate at or below 1, becomes 1.0 here.
					this.ImageProperty.ViewRate = fileSize.Width / (double)this.ImageProperty.ImageSize.Width;
				}

				// 拡大率1の場合または縮小表示の場合、描画デバイスサイズの中央位置を起点にして描画を行う
				// 描画領域を設定する
				fileSize.X = (this._mainWindow.DrawOwnerPanel.Width - fileSize.Width) >> 1;
				// Centring halves the spare space by a shift: 600×450 in 800×600 is placed at
				// (100, 75).
				fileSize.Y = (this._mainWindow.DrawOwnerPanel.Height - fileSize.Height) >> 1;
				this._mainWindow.ImageDrawArea.Bounds = fileSize;
			}
			else if ((fileSize.Width > this._mainWindow.DrawOwnerPanel.Width) || (fileSize.Height > this._mainWindow.DrawOwnerPanel.Height))
			{
				// On load with IsFitOrInnerToDrawArea off, a large image is shown at full size
				// from the panel origin with scrolling on, and ViewRate keeps the value set by the
				// load.
				if (IsLoading && !this.IsFitOrInnerToDrawArea)
				{
					this._mainWindow.DrawOwnerPanel.AutoScroll = true;
					this._mainWindow.ImageDrawArea.Bounds = fileSize;
					return;
				}
				// Otherwise the image is first scaled to the panel width, then to the height if it
				// is still too tall. A 1600×900 image in 800×600 gives rate 0.5 and 800×450. A
				// 1000×1200 image gives 800×960, then 600 / 960 = 0.625 and 500×600.
				var rate = this._mainWindow.DrawOwnerPanel.Width / (double)fileSize.Width;
				fileSize.Width = this._mainWindow.DrawOwnerPanel.Width;
				fileSize.Height = (int)(fileSize.Height * rate);
				if (fileSize.Height > this._mainWindow.DrawOwnerPanel.Height)
				{
					rate = this._mainWindow.DrawOwnerPanel.Height / (double)fileSize.Height;
					fileSize.Width = (int)(fileSize.Width * rate);
					fileSize.Height = this._mainWindow.DrawOwnerPanel.Height;
				}
				fileSize.X = (this._mainWindow.DrawOwnerPanel.Width - fileSize.Width) >> 1;
				fileSize.Y = (this._mainWindow.DrawOwnerPanel.Height - fileSize.Height) >> 1;
				// ViewRate becomes the shown width over the true width, 0.5 in both examples.
				this.ImageProperty.ViewRate = fileSize.Width / (double)this.ImageProperty.ImageSize.Width;
				this._mainWindow.ImageDrawArea.Bounds = fileSize;
			}
		}

		/// <summary>
		/// 開いている参照画像を閉じます。
		/// </summary>
		/// <returns>参照画像の解放処理の成否を真偽値で返却する</returns>
		public bool ReleaseImageFile()
		{
			// Calling this with no image open is treated as an error: the FileNotFoundException
			// goes straight to the catch, which shows it and returns false.
			try
			{
				// 参照画像を解放する
				if (!string.Empty.Equals(this.ImageProperty.FilePath))
				{
					var items = this._mainWindow.ImageListView.Items;

					// 参照中の画像の編集ログ/リスト内の選択状態を初期化する   
					if (this.ViewedImageIndex > -1)
					{
						this.EditLog.Clear();
						items[this.ViewedImageIndex].ForeColor = SystemColors.WindowText;
						items[this.ViewedImageIndex].BackColor = SystemColors.Window;
					}
					this._mainWindow.DrawOwnerPanel.AutoScroll = false;
					// The drawing area shrinks to 0×0 and scrolling is turned off before the
					// pixels are disposed, so nothing is drawn from them afterwards.
					this._mainWindow.ImageDrawArea.Size = new Size(0, 0);

					// 参照元画像ファイルのピクセルデータを解放する
					ImagePixelData.Dispose();

					// メインウィンドウの参照画像情報を初期化する
					ImageProperty.Reset();
					// After Reset, ViewedImageIndex -1 and AlreadyModifySaved true restore the
					// no-image state that the other methods test.
					ViewedImageIndex = -1;
					AlreadyModifySaved = true;
				}
				else
				{
					throw new FileNotFoundException("閉じようとしている画像ファイルは指定されたフォルダパスに\r\n存在しません。");
				}
				return true;
			}
			catch (Exception except)
			{
				_ = MessageBox.Show(except.Message, @"Error :: " + except.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// 現在参照中の画像を再表示して、参照情報を再展開します。
		/// </summary>
		/// <returns>参照画像の再読込み処理の成否を真偽値で返却する</returns>
		public bool ReloadImageFile()
		{
			try
			{
				// 参照画像を更新する
				if (!string.Empty.Equals(this.ImageProperty.FilePath))
				{
					// 参照中の画像再表示で画像を編集していたなら、編集操作を取消して再編集を行う
					if (EditLog.CanUndoEdit)
					{
						// When the log can undo, the current pixels are copied and unlocked at
						// once and handed to ReturnZeroEdit. Only the Angle of the entry it
						// returns is used, and it replaces ViewAngle before the file is read
						// again.
						var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);
						var bmpData = ReadPixelData(ref bmpInfo);
						ImagePixelData.UnlockBits(bmpData);
						var zeroInfo = this.EditLog.ReturnZeroEdit(bmpInfo);

						// ファイル本来の回転角度情報を取得しておく
						this.ImageProperty.ViewAngle = zeroInfo.Angle;
					}

					// 参照中の画像を解放する
					ImagePixelData.Dispose();

					// メインウィンドウに開かれている画像のピクセルデータを取得する
					ImagePixelData = LoadPixelData(this.ImageProperty.FilePath);

					// 参照画像情報を更新する
					this.ImageProperty.Write(this.ImageProperty.FilePath, ImagePixelData, this.ImageProperty.ViewRate, this.ImageProperty.ViewAngle, this.ImageProperty.Interpolation);
					// The pixels now come straight from the file, so the image counts as saved.
					// ViewRate and Interpolation are carried over from before the reload.
					this.AlreadyModifySaved = true;
				}
				else
				{
					throw new FileNotFoundException("再読み込み対象の画像ファイルは指定されたフォルダパスに\r\n存在しません。");
				}
				return true;
			}
			catch (Exception except)
			{
				_ = MessageBox.Show(except.Message, @"Error :: " + except.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// [名前をつけて保存]メニューから参照中の画像ファイルを新規に保存します。
		/// </summary>
		public void ImageFileSaveAs()
		{
			// Needs pixels and a file name. The filter offers only the current extension, without
			// its dot and in lower case, so "photo.JPG" gives "*.jpg".
			if (ImagePixelData != null && !string.Empty.Equals(ImageProperty.FileName))
			{

				// 拡張子を切り出して小文字に変換して保存ダイアログに渡す
				var extension = Path.GetExtension(ImageProperty.FileName).Remove(0, 1).ToLower();

				// The dialog starts in DefaultHomeDirectory with the current name filled in.
				var sfd = new SaveFileDialog
				{
					Title = @"ファイルの新規保存",
					InitialDirectory = Utility.ModifyPath(DefaultHomeDirectory).TrimEnd(Path.DirectorySeparatorChar),
					FileName = this.ImageProperty.FileName,
					Filter = @"イメージファイル(*." + extension + ")|*." + extension,
					FilterIndex = 0,
					AutoUpgradeEnabled = false,
					OverwritePrompt = false
				};
				if (DialogResult.OK.Equals(sfd.ShowDialog()))
				{
					try
					{
						// The only target refused is the exact path of the open file.
						if (sfd.FileName.Equals(this.ImageProperty.FilePath))
						{
							throw new IOException("指定したフォルダに同名のファイルが既に存在するため、\r\n新規保存に失敗しました。");
						}

						// JPEGは画質を100に設定して保存する
						if (ImageFormat.Jpeg.Equals(ImageProperty.ImageFormat))
						{
							// For JPEG the encoder whose MIME type is image/jpeg is looked up and
							// given a quality of 100. Other formats are saved with the format
							// recorded in ImageProperty.
							var ep = new EncoderParameters(1);
							ep.Param[0] = new EncoderParameter(Encoder.Quality, 100L);

							ImageCodecInfo ici = null;
							foreach (var codec in ImageCodecInfo.GetImageEncoders())
							{
								if ("image/jpeg".Equals(codec.MimeType))
								{
									ici = codec;
									break;
								}
							}

							ImagePixelData.Save(sfd.FileName, ici, ep);
						}
						// JPEG以外は通常通り保存する
						else
						{
							ImagePixelData.Save(sfd.FileName, this.ImageProperty.ImageFormat);
						}

						// The working folder is listed again, so a copy saved into it shows up in
						// the list.
						ReloadWorkingDirectory();
					}
					catch (Exception except)
					{
						_ = MessageBox.Show(except.Message, @"Error :: " + except.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				// The dialog is disposed whatever the outcome, since save errors are caught
				// inside.
				sfd.Dispose();
			}
		}

		/// <summary>
		/// 参照画像に対し、システムメモリ上のピクセル色情報領域にロックをかけて参照情報を初期化します。
		/// </summary>
		/// <param name="bmpInfo">参照画像の描画デバイスの水平・垂直方向のサイズ、および、指定された画像操作のハンドラから引き渡されたピクセルデータ格納用の配列</param>
		public BitmapData ReadPixelData(ref Utility.PixelDataInfo bmpInfo)
		{
			// Locks and copies the open image rather than a given bitmap.
			return ReadPixelData(ImagePixelData, ref bmpInfo);
		}

		/// <summary>
		/// 参照画像を受け取り、システムメモリ上のピクセル色情報領域にロックをかけて参照情報を初期化します。
		/// </summary>
		/// <param name="bmp">参照画像</param>
		/// <param name="bmpInfo">参照画像の描画デバイスの水平・垂直方向のサイズ、および、指定された画像操作のハンドラから引き渡されたピクセルデータ格納用の配列</param>
		public BitmapData ReadPixelData(Bitmap bmp, ref Utility.PixelDataInfo bmpInfo)
		{
			BitmapData bmpData = null;
			try
			{
				// The lock always asks for 24-bit RGB, so every pixel routine sees three bytes per
				// pixel whatever the file's format. The region stays locked until UnlockBits,
				// usually called through WritePixelData.
				bmpData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

				// 暫定保存処理時に取得したピクセルデータを現グローバル領域に設定する
				bmpInfo.StartAddress = bmpData.Scan0;
				// Stride includes row padding up to a multiple of four bytes. A 3-pixel-wide image
				// has 9 bytes of data per row but a stride of 12, so two rows give a Length of 24.
				// Abs turns a negative stride positive.
				bmpInfo.Stride = Math.Abs(bmpData.Stride);
				bmpInfo.Length = bmpInfo.Stride * bmp.Height;
				bmpInfo.Source = new byte[bmpInfo.Length];
				// Source is a managed copy of the locked bytes, separate from the Destination
				// array the routines fill, so writing results does not change the input they read.
				Marshal.Copy(bmpInfo.StartAddress, bmpInfo.Source, 0, bmpInfo.Length);

				return bmpData;
			}
			catch
			{
				if (bmpData != null)
				{
					bmp.UnlockBits(bmpData);
				}
				// On failure the lock is released here and null is returned, so callers check for
				// null before unlocking.
				return null;
			}
		}

		/// <summary>
		/// 指定されたピクセルデータ情報を書き出します。
		/// </summary>
		/// <param name="bmpData">参照中の画像に割り当てられたシステムメモリ上のピクセル色情報領域</param>
		/// <param name="bmpInfo">指定されたピクセルデータ格納用の配列</param>
		/// <param name="allowStore">ピクセルデータの表示への反映を確定して編集ログへ格納するか否か</param>
		public void WritePixelData(BitmapData bmpData, Utility.PixelDataInfo bmpInfo, bool allowStore)
		{
			// Writes back into the open image rather than a given bitmap.
			WritePixelData(ImagePixelData, bmpData, bmpInfo, allowStore);
		}

		/// <summary>
		/// 指定されたピクセルデータ情報を書き出します。
		/// </summary>
		/// <param name="bmp">書出し対象となる主画像コントロールのビットマップ</param>
		/// <param name="bmpData">参照中の画像に割り当てられたシステムメモリ上のピクセル色情報領域</param>
		/// <param name="bmpInfo">指定されたピクセルデータ格納用の配列</param>
		/// <param name="allowStore">ピクセルデータの表示への反映を確定して編集ログへ格納するか否か</param>
		public void WritePixelData(Bitmap bmp, BitmapData bmpData, Utility.PixelDataInfo bmpInfo, bool allowStore)
		{
			/* 対象の画像の情報 */
			Marshal.Copy(bmpInfo.Destination, 0, bmpInfo.StartAddress, bmpInfo.Length);

			/* 画像のメモリ上の領域ロックを解除 */
			if (bmpData != null)
			{
				// The copy comes before the unlock because StartAddress points into the locked
				// region, which is only valid while the lock is held. Destination has to be at
				// least Length bytes long.
				bmp.UnlockBits(bmpData);
			}

			/* 編集ログの格納を使用するかで分岐させる */
			if (allowStore)
			{
				// Only allowStore true records bmpInfo in EditLog and marks the image unsaved;
				// calls with false leave that to their callers.
				EditLog.Add(bmpInfo);
				this.AlreadyModifySaved = false;
			}
		}

		/// <summary>
		/// 現在編集開始してから、元に戻す(Undo)またはやり直し(Redo)が可能かを判断する。
		/// </summary>
		/// <param name="oparate">ログの中から取り出す対象への操作種別</param>
		/// <returns>Undo/Redo処理の成否を真偽値で返却する</returns>
		public bool ControlEditLog(Utility.EditOperate oparate)
		{
			// Rebuilds the open image from the entry that EditLog returns for Undo or Redo.
			BitmapData bmpData = null;

			if ((this.ImagePixelData != null) && (!string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				try
				{
					// メインウィンドウに開かれている主画像ファイルのピクセルデータをアンロックして
					// ロック領域内のピクセルデータを新規に取得する
					Utility.PixelDataInfo bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);
					// The current pixels are captured and unlocked at once; this bmpInfo is what
					// Back or Next receives.
					bmpData = ReadPixelData(ref bmpInfo);
					ImagePixelData.UnlockBits(bmpData);

					// 編集ログからソース情報取得する
					Utility.PixelDataInfo destInfo = ((Utility.EditOperate.Undo).Equals(oparate)) ? this.EditLog.Back(bmpInfo) : this.EditLog.Next(bmpInfo);
					// The entry's angle, resolution and size are applied before the new bitmap and
					// afterBmpInfo are built, because both of them and the quadrant rectangles
					// below read ImageProperty.
					this.ImageProperty.ViewAngle = destInfo.Angle;
					this.ImageProperty.Resolution = destInfo.Resolution;
					this.ImageProperty.ImageSize = destInfo.BitmapSize;

					// メインウィンドウの主画像コントロールに対して新規ビットマップを設定する
					ImagePixelData.Dispose();
					// A blank bitmap of the logged size replaces the old one; its bytes are then
					// filled from destInfo.Source by UndoRedo.
					this.ImagePixelData = new Bitmap(destInfo.BitmapSize.Width, destInfo.BitmapSize.Height);
					this.ImagePixelData.SetResolution((float)ImageProperty.Resolution, (float)ImageProperty.Resolution);

					// 新規ビットマップのピクセルデータをロックして書込み先領域を確保する
					var afterBmpInfo = new Utility.PixelDataInfo(this.ImageProperty);
					bmpData = this.ReadPixelData(ref afterBmpInfo);
					afterBmpInfo.Destination = new byte[afterBmpInfo.Length];

					const int MAX_THREAD = 4;
					IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
					for (int i = 0; i < MAX_THREAD; i++)
					{
						// Same four-quadrant split as the filters, sized from the ImageSize just
						// restored.
						async[i] = ImageProcessing.Basic.UndoRedo.BeginInvoke(destInfo.Source, new Utility.MutliThreadInfo { ThreadNumber = i, Rectangle = new Rectangle(x: (ImageProperty.ImageSize.Width >> 1) * (i % 2), y: (ImageProperty.ImageSize.Height >> 1) * (i < 2 ? 0 : 1), width: ((i % 2) == 0) ? (ImageProperty.ImageSize.Width >> 1) : ImageProperty.ImageSize.Width - (ImageProperty.ImageSize.Width >> 1), height: (i < 2) ? (ImageProperty.ImageSize.Height >> 1) : (ImageProperty.ImageSize.Height - (ImageProperty.ImageSize.Height >> 1))) }, afterBmpInfo, null, null);
					}
					for (int i = 0; i < async.Length; i++)
					{
						ImageProcessing.Basic.UndoRedo.EndInvoke(async[i]);
					}

					// 新ポインタのピクセルデータを主画像コントロールのポインタ先へ書き出す
					this.WritePixelData(bmpData, afterBmpInfo, false);

					// メインウィンドウに開かれている画像の回転角度を編集ログから取得した値に更新して変換を確定する
					ImageProperty.ViewAngle = afterBmpInfo.Angle;

					// 画像更新操作を行った場合はステータスを未保存状態にする
					this.AlreadyModifySaved = false;

					return true;
				}
				catch
				{
					if (bmpData != null)
					{
						ImagePixelData.UnlockBits(bmpData);
					}
				}
			}
			return false;
		}

		/// <summary>
		/// 引数の情報に基づき、編集ログに画像ファイルのピクセルデータを格納します。
		/// </summary>
		/// <param name="bmpInfo">ピクセルデータの格納に必要な画像属性情報</param>
		public void AddToEditLog(ref Utility.PixelDataInfo bmpInfo)
		{
			/* 編集ログに登録するピクセルデータをロックして取得する */
			BitmapData bmpData = ReadPixelData(ImagePixelData, ref bmpInfo);

			/* ピクセルデータのロックを解除する */
			if (bmpData != null)
			{
				// The lock is released right after copying, so bmpInfo keeps the pre-edit pixels
				// only in its managed Source. Callers run this before changing the image.
				ImagePixelData.UnlockBits(bmpData);
			}

			/* ピクセルデータを編集ログに格納する */
			EditLog.Add(bmpInfo);

			/* 画像更新操作を行った場合はステータスを未保存状態にする */
			this.AlreadyModifySaved = false;
		}

		/// <summary>
		/// 指定された画像の回転を表す値を指定して、参照画像を回転させ、編集ログ追加を行います。
		/// </summary>
		/// <param name="rotateFlipType">参照画像の回転を表す値</param>
		/// <returns>参照画像回転処理の成否を真偽値で返却する</returns>
		public bool RotateImage(RotateFlipType rotateFlipType)
		{
			/* ロードした画像が存在しなければ何もしない */
			if ((ImagePixelData != null) && (!string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				/* 引数のパラメータ設定値は90の倍数かを確認する */
				if ((!RotateFlipType.Rotate90FlipNone.Equals(rotateFlipType)) && (!RotateFlipType.Rotate270FlipNone.Equals(rotateFlipType)))
				{
					// Only quarter turns are accepted; any other RotateFlipType returns false
					// before anything is logged.
					return false;
				}

				/* 編集ログにピクセルデータを編集前のデータを格納する */
				var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);
				// The pre-rotation pixels are logged first so Undo can return to them; bmpInfo
				// then carries the angle that is updated below.
				AddToEditLog(ref bmpInfo);

				/* ロードした画像ファイルの回転角度を表現する値を算出する */
				if ((RotateFlipType.Rotate90FlipNone).Equals(rotateFlipType))
				{
					if ((Utility.RotateAngle.None).Equals(bmpInfo.Angle))
					{
						// Turning right from None gives Right; otherwise 90 is added to the enum's
						// underlying value. Turning left from Right gives None; otherwise 90 is
						// subtracted.
						bmpInfo.Angle = Utility.RotateAngle.Right;
					}
					else
					{
						bmpInfo.Angle = (Utility.RotateAngle)(((int)bmpInfo.Angle) + 90);
					}
				}
				else
				{
					if ((Utility.RotateAngle.Right).Equals(bmpInfo.Angle))
					{
						bmpInfo.Angle = Utility.RotateAngle.None;
					}
					else
					{
						bmpInfo.Angle = (Utility.RotateAngle)(((int)bmpInfo.Angle) - 90);
					}
				}

				/* 参照画像を回転させて主画像コントロールに設定する */
				RotateFlipPixelData(rotateFlipType);

				/* 参照画像の状態を更新する */
				this.ImageProperty.Write(this.ImageProperty.FilePath, ImagePixelData, this.ImageProperty.ViewRate, bmpInfo.Angle, this.ImageProperty.Interpolation);

				// Write then records the rotated bitmap and the new angle, keeping ViewRate and
				// Interpolation.
				return true;
			}
			return false;
		}

		/// <summary>
		/// 指定された画像ファイルから、編集できる形式のピクセルデータを読み込みます。
		/// </summary>
		/// <param name="filePath">画像ファイルのパス</param>
		private static Bitmap LoadPixelData(string filePath)
		{
			// The bitmap is opened from the file; a non-indexed format is returned as it is.
			var bitmap = new Bitmap(filePath, false);
			// libgdiplus cannot lock an indexed bitmap as 24 bits for writing, where GDI+
			// converts it, so an indexed picture is edited as a 32-bit copy.
			if ((bitmap.PixelFormat & PixelFormat.Indexed) == 0)
			{
				return bitmap;
			}
			using (bitmap)
			{
				// The using disposes the indexed original once the copy made from it exists.
				return new Bitmap(bitmap);
			}
		}

		/// <summary>
		/// 参照画像のピクセルデータを指定された値で回転・反転させます。
		/// </summary>
		/// <param name="rotateFlipType">参照画像の回転を表す値</param>
		public void RotateFlipPixelData(RotateFlipType rotateFlipType)
		{
			// libgdiplus frees a bitmap that has already been drawn twice in RotateFlip, so a
			// clone takes its place before it is turned.
			var rotated = (Bitmap)ImagePixelData.Clone();
			// The old ImagePixelData is disposed, so any other reference to it stops working;
			// callers must read the field again.
			ImagePixelData.Dispose();
			ImagePixelData = rotated;
			ImagePixelData.RotateFlip(rotateFlipType);
		}

		/// <summary>
		/// 指定された画像の反転を表す値を指定して、参照画像を反転させ、編集ログ追加を行います。
		/// </summary>
		/// <param name="rotateFlipType">参照画像の反転を表す値</param>
		/// <returns>参照画像反転処理の成否を真偽値で返却する</returns>
		public bool FlipImage(RotateFlipType rotateFlipType)
		{
			/* ロードした画像が存在しなければ何もしない */
			if ((ImagePixelData != null) && (!string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				/* 引数のパラメータ設定値は反転を表す値かを確認する */
				if ((!RotateFlipType.RotateNoneFlipX.Equals(rotateFlipType)) && (!RotateFlipType.Rotate180FlipX.Equals(rotateFlipType)))
				{
					// Only RotateNoneFlipX and Rotate180FlipX are accepted; any other value
					// returns false.
					return false;
				}

				Bitmap dest = null;
				BitmapData bmpData = null;
				var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);

				try
				{
					// 参照画像を複製してからインスタンスを解放し、参照画像を左右反転させる為のパラメータを設定する
					dest = (Bitmap)ImagePixelData.Clone();
					ImagePixelData.Dispose();

					// 複製した参照画像を自身のピクセルデータのコピーの為にロックをかける
					bmpData = ReadPixelData(dest, ref bmpInfo);
					bmpInfo.Destination = new byte[bmpInfo.Length];

					// スレッドを起動してコピーされた参照画像のピクセルデータに対し、ピクセルの倍率操作のルックアップをかける
					const int MAX_THREAD = 4;
					IAsyncResult[] async = new IAsyncResult[MAX_THREAD];
					var imgSize = ImageProperty.ImageSize;
					for (int i = 0; i < MAX_THREAD; i++)
					{
						Rectangle rectIndex;
						if ((RotateFlipType.RotateNoneFlipX).Equals(rotateFlipType))
						{
							// RotateNoneFlipX mirrors left to right, so the image is cut into four
							// full-width horizontal bands. Rotate180FlipX mirrors top to bottom
							// and is cut into four full-height columns. Each part is a quarter by
							// shift, with the remainder in the last: a height of 10 gives bands of
							// 2, 2, 2 and 4 rows at y 0, 2, 4 and 6.
							rectIndex = new Rectangle(x: 0, y: (imgSize.Height >> 2) * i, width: imgSize.Width, height: (i < 3) ? imgSize.Height >> 2 : imgSize.Height - ((imgSize.Height >> 2) * 3));
						}
						else
						{
							rectIndex = new Rectangle(x: (imgSize.Width >> 2) * i, y: 0, width: (i < 3) ? imgSize.Width >> 2 : imgSize.Width - ((imgSize.Width >> 2) * 3), height: imgSize.Height);
						}
						// Each call gets the flip type with its own band; all of them share
						// bmpInfo.
						async[i] = ImageProcessing.Basic.Flip.BeginInvoke(rotateFlipType, new Utility.MutliThreadInfo { ThreadNumber = i, Rectangle = rectIndex }, bmpInfo, null, null);
					}
					// 4スレッドが終了するまで待機する
					for (int i = 0; i < async.Length; i++)
					{
						ImageProcessing.Basic.Flip.EndInvoke(async[i]);
					}

					// 処理済みコピーデータをコピー元に戻して、ディスクリソースを解放する
					WritePixelData(dest, bmpData, bmpInfo, true);

					// 参照画像の差し替えを行う
					this.ImagePixelData = new Bitmap(dest);
					// WritePixelData already logged the result; the field gets a copy because the
					// clone is disposed in finally.
					return true;
				}
				catch
				{
					if (bmpData != null)
					{
						dest.UnlockBits(bmpData);
					}
					return false;
				}
				finally
				{
					if (dest != null)
					{
						dest.Dispose();
					}
				}
			}
			return false;
		}

		/// <summary>
		/// 再サンプリング指定ダイアログを起動して参照画像を伸縮し、編集ログ追加を行います。
		/// </summary>
		/// <returns>参照画像の伸縮処理の成否を真偽値で返却する</returns>
		public bool RescaleImagePixels()
		{
			/* ロードした画像が存在しなければ何もしない */
			if ((ImagePixelData != null) && (!string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				/* 再サンプリング指定ダイアログの起動オブジェクトをインスタンス化する */
				DialogWindow.RescaleImageDialog rid = null;
				try
				{
					// The dialog is built from ImageProperty. Only OK with a changed size leads to
					// an edit, and the dialog is disposed in finally; exceptions are not caught
					// here and reach the caller.
					rid = new DialogWindow.RescaleImageDialog(this.ImageProperty);

					if (DialogResult.OK.Equals(rid.ShowDialog()))
					{
						// 指定した拡大または縮小のサイズが同一の場合は伸縮を行いません
						if ((rid.PixelWidth != ImageProperty.ImageSize.Width) || (rid.PixelHeight != ImageProperty.ImageSize.Height))
						{
							// 編集ログにピクセルデータを編集前のデータを格納する
							var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);
							AddToEditLog(ref bmpInfo);

							// 再サンプリング指定ダイアログで入力した拡大または縮小のサイズと分解能を
							// メインウィンドウに開かれている画像の情報に適用する
							var newSize = new Size(width: (int)Math.Round(rid.PixelWidth, 0), height: (int)Math.Round(rid.PixelHeight, 0));
							// Interpolation and Resolution are set on ImageProperty before Rescale
							// runs, and Rescale is handed ImageProperty, so it sees the new
							// values. ImagePixelData is passed by reference.
							this.ImageProperty.Interpolation = rid.ImageInterpolationMode;
							this.ImageProperty.Resolution = rid.Resolution;

							// 再サンプリング指定ダイアログで指定された値に基づき、更新対象の画像をリサイズする
							ImageProcessing.Basic.Rescale(ref ImagePixelData, ImageProperty, newSize);

							return true;
						}
					}
				}
				finally
				{
					if (rid != null)
					{
						rid.Dispose();
					}
				}
			}
			return false;
		}

		/// <summary>
		/// 領域指定ダイアログを起動して主画像コンテナの領域を再サンプリングして、編集ログ追加を行います。
		/// </summary>
		/// <returns>参照画像のキャンバスのリサイズ処理の成否を真偽値で返却する</returns>
		public bool ResizeImageCanvas()
		{
			/* ロードした画像が存在しなければ何もしない */
			if ((ImagePixelData != null) && (!string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				/* 領域指定ダイアログの起動オブジェクトをインスタンス化する */
				DialogWindow.ResizeCanvasDialog rcd = null;
				try
				{
					// Same flow as RescaleImagePixels: only OK with a changed canvas size leads to
					// an edit, after logging, and the dialog is always disposed.
					rcd = new DialogWindow.ResizeCanvasDialog(this.ImageProperty);

					if (DialogResult.OK.Equals(rcd.ShowDialog()))
					{
						// 指定した挽回のサイズが同一の場合はサンプリングを行いません
						if ((rcd.CanvasWidth != ImageProperty.ImageSize.Width) || (rcd.CanvasHeight != ImageProperty.ImageSize.Height))
						{
							// 編集ログにピクセルデータを編集前のデータを格納する
							var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);
							AddToEditLog(ref bmpInfo);

							// ダイアログの入力した範囲尺を分解能に適用した状態で更新対象の画像をリサイズする
							var selected = ((int)rcd.ResizeBasisPosition) + 1;

							// 再サンプリング元の移動量に分解能を掛けて適用する
							var orgSize = this.ImageProperty.ImageSize;
							// The canvas size from the dialog is multiplied by Resolution and
							// rounded to get the pixel size of the sampled rectangle.
							Rectangle sampleRect = new Rectangle
							{
								Width = (int)Math.Round(rcd.CanvasWidth * ImageProperty.Resolution, 0),
								Height = (int)Math.Round(rcd.CanvasHeight * ImageProperty.Resolution, 0)
							};
							// selected starts at 1 and is read as a three-by-three grid: 1, 4 and
							// 7 anchor left, 2, 5 and 8 centre, 3, 6 and 9 right. 1 to 3 anchor
							// top, 7 to 9 bottom, and the rest middle. Math.Abs turns the negative
							// offset of a larger canvas positive. For example, a 400×300 image
							// grown to 500×300 with selected 5 and Resolution 1.0 gives X = |−100
							// >> 1| = 50 and Y = 0.
							sampleRect.X = Math.Abs((selected + 2) % 3 == 0 ? 0 : ((selected + 1) % 3 == 0) ? (orgSize.Width - sampleRect.Width) >> 1 : orgSize.Width - sampleRect.Width);
							sampleRect.Y = Math.Abs(selected <= 3 ? 0 : ((selected >= 7) ? orgSize.Height - sampleRect.Height : (orgSize.Height - sampleRect.Height) >> 1));

							// Resize gets the pixel rectangle and the dialog's cover colour, with
							// ImagePixelData passed by reference.
							ImageProcessing.Basic.Resize(ref ImagePixelData, ImageProperty, sampleRect, rcd.CanvasCaverColor);

							return true;
						}
					}
				}
				finally
				{
					if (rcd != null)
					{
						rcd.Dispose();
					}
				}
			}
			return false;
		}
	
		/// <summary>
		/// 画像の編集に関わる各操作を呼び出して実行します。
		/// </summary>
		/// <param name="saeType">編集処理の操作対象</param>
		/// <returns>参照画像の編集処理の成否を真偽値で返却する</returns>
		public bool EditSelectedAreaOfImage(ImageProcessing.SelectedAreaEditType saeType)
		{
			/* ロードした画像が存在しなければ何もしない */
			if ((ImagePixelData != null) && (!string.Empty.Equals(this.ImageProperty.FilePath)))
			{
				try
				{
					/* 編集ログにピクセルデータを編集前のデータを格納する */
					if (!ImageProcessing.SelectedAreaEditType.Copy.Equals(saeType))
					{
						// Every operation except Copy changes pixels, so only those are logged
						// first. Copy leaves EditLog and AlreadyModifySaved alone.
						var bmpInfo = new Utility.PixelDataInfo(this.ImageProperty);
						AddToEditLog(ref bmpInfo);
					}

					/* 画像をロードしていて選択した操作区分が指定されたときは指定の処理を実行する */
					ImageProcessing.Basic.EditSelectedArea(saeType, ref this.ImagePixelData, this.ImageProperty, this.SelectedRectangle, this.IsSelectedRectangle);

					return true;
				}
				catch
				{
					// Any exception from logging or from the edit becomes false, with no message
					// shown.
					return false;
				}
			}
			return false;
		}

		#endregion
	}
}
