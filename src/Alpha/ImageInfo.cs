#region Using Directives
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
#endregion

namespace ZalnoFen.AstutePictureManager.Alpha
{
	/// <summary>
	/// 画像情報
	/// </summary>
	public sealed class ImageInfo
	{
		/// <summary>
		/// 画像ファイル名
		/// </summary>
		public string FileName
		{ get; private set; }

		/// <summary>
		/// 画像ファイルパス
		/// </summary>
		public string FilePath
		{ get; private set; }

		/// <summary>
		/// 画像のサイズ
		/// </summary>
		public Size ImageSize
		{ get; set; }

		/// <summary>
		/// 解像度
		/// </summary>
		public double Resolution
		{ get; set; }

		/// <summary>
		/// 画像の形式
		/// </summary>
		public ImageFormat ImageFormat
		{ get; private set; }

		/// <summary>
		/// 表示倍率
		/// </summary>
		public double ViewRate
		{ get; set; }

		/// <summary>
		/// 展開補間モード
		/// </summary>
		public InterpolationMode Interpolation
		{ get; set; }

		/// <summary>
		/// 回転の角度
		/// </summary>
		public Utility.RotateAngle ViewAngle
		{ get; set; }

		/// <summary>
		/// 既定値で初期化する。
		/// </summary>
		public ImageInfo()
		{
			// Every property starts from the same defaults that Reset restores, such as a rate of
			// 1.0.
			Reset();
		}

		/// <summary>
		/// 画像情報を書き込む。
		/// </summary>
		public void Write(string filePath, Bitmap bitmap, double rate = 1.0, Utility.RotateAngle angle = Utility.RotateAngle.None, InterpolationMode ipMode = InterpolationMode.Default)
		{
			this.FileName = Path.GetFileName(filePath);
			this.FilePath = filePath;
			this.ImageSize = bitmap.Size;
			// Only the horizontal DPI is kept; a bitmap with a different vertical DPI loses that
			// value. libgdiplus reports 0 for a JPEG whose header names no unit, where GDI+
			// reports 96, and a bitmap cannot be given a resolution of 0.
			this.Resolution = bitmap.HorizontalResolution > 0 ? bitmap.HorizontalResolution : 96;
			// The format comes from the file name alone, not from the bitmap's contents, so a
			// misnamed file gets the wrong format.
			this.ImageFormat = GetImageFormat(filePath);
			this.ViewRate = rate;
			this.Interpolation = ipMode;
			this.ViewAngle = angle;
		}

		/// <summary>
		/// 初期化する。
		/// </summary>
		public void Reset()
		{
			this.FileName = string.Empty;
			this.FilePath = string.Empty;
			this.ImageSize = new Size() { Width = 0, Height = 0 };
			this.Resolution = 0;
			this.ImageFormat = null;
			this.ViewRate = 1.0;
			this.Interpolation = InterpolationMode.Default;
			this.ViewAngle = Utility.RotateAngle.None;
		}

		/// <summary>
		/// ファイルパスから画像形式を取得する。
		/// </summary>
		private ImageFormat GetImageFormat(string filePath)
		{
			// The extension is matched without its dot and lower-cased, so "Photo.JPG" gives
			// "jpg"; GetExtension returns null only for a null path, and the fallback keeps
			// ToLower from failing there.
			string extension = (Path.GetExtension(filePath) ?? string.Empty).TrimStart('.').ToLower();
			ImageFormat imageFormat = null;

			switch (extension)
			{
			case "jpg":
			case "jpeg":
			case "jpe":
			case "jfif":
				imageFormat = ImageFormat.Jpeg;
				break;

			case "bmp":
			case "dib":
				imageFormat = ImageFormat.Bmp;
				break;

			case "png":
				imageFormat = ImageFormat.Png;
				break;

			case "gif":
				imageFormat = ImageFormat.Gif;
				break;

			case "tif":
			case "tiff":
				imageFormat = ImageFormat.Tiff;
				break;

			case "ico":
				imageFormat = ImageFormat.Icon;
				break;

			// Any other or missing extension leaves the format null, the same value Reset sets, so
			// callers must check for null.
			default:
				break;
			}
			return imageFormat;
		}
	}
}
