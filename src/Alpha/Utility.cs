/*
 * Gathers shared pieces for the picture manager: a user32 import for setting the desktop
 * wallpaper, option enums, a formatter that turns a Keys value into shortcut text, path helpers
 * that add a trailing directory separator, and the structs that image-processing routines receive.
 * PixelDataInfo describes the whole pixel buffers, and MutliThreadInfo names the rectangle one
 * worker handles; the tone routines take both together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
namespace ZalnoFen.AstutePictureManager.Alpha
{
    public static class Utility
    {
        #region Windows　API

        /// <summary>
        /// Action code for SystemParametersInfo that sets the desktop wallpaper; the two flags
        /// below are OR-ed into fuWinIni to write the change to the user profile and broadcast it
        /// to running windows.
        /// </summary>
        public const Int32 SPI_SETDESKWALLPAPER = 20;
        public const Int32 SPIF_UPDATEINIFILE = 0x1;
        public const Int32 SPIF_SENDWININICHANGE = 0x2;

        /// <summary>
        /// lpvParam is marshaled as an ANSI string; per Win32, a nonzero return means success.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SystemParametersInfo
            (int uAction, int uParam, [MarshalAs(UnmanagedType.LPStr)] String lpvParam, int fuWinIni);

        #endregion

        #region 列挙型

        public enum ProxyMode
        {
            Direct,
            IE,
            Manual,
        }

        public enum WallpaperLocation
        {
            Center,
            Fill,
            Stretch,
        }

        public enum CanvasBasisPosition
        {
            LeftTop,
            CenterTop,
            RightTop,
            LeftMiddle,
            CenterMiddle,
            RightMiddle,
            LeftBottom,
            CenterBottom,
            RightBottom
        }

        public enum EditOperate
        {
            Undo,
            Redo,
        }

        public enum ImageColorToneOperate
        {
            Grayscale,
            Binarization,
            Postarization,
            HalfToning,
            Contrast,
            Brightness,
            Saturation,
            /// <summary>
            /// Members through Saturation take 0 to 6, while the later ones are pinned to 10, 11,
            /// 12 and 15, so their numbers stay fixed wherever the value is handled as an integer.
            /// </summary>
            Solarization = 10,
            NegaPosiReverse = 11,
            PseudoColor = 12,
            Gamma = 15,
        }

        #endregion

        #region Keysを表示形式の文字列に変換するメソッド

        /// <summary>
        /// Keysを表示形式の文字列に変換するメソッド
        /// </summary>
        /// <param name="keyData">変換するKeysを指定</param>
        /// <returns>変換されたKeys名称の文字列を返す</returns>
        public static string ToString(Keys keyData)
        {
            // Builds text such as "Ctrl+Shift+S": modifier flags are tested by bit mask in the
            // fixed order Ctrl, Shift, Alt, then Keys.KeyCode strips the modifiers to leave the
            // single key.
            StringBuilder ret = new StringBuilder();

            // Control, Shift, Altキーの判定
            if ((keyData & Keys.Control) != 0) ret.Append("Ctrl+");
            if ((keyData & Keys.Shift) != 0) ret.Append("Shift+");
            if ((keyData & Keys.Alt) != 0) ret.Append("Alt+");

            //文字列に変換
            Keys key = keyData & Keys.KeyCode;
            // Plus and minus print as full-width symbols and arrows as arrow characters; digit
            // keys drop the leading D of D0 to D9, so Ctrl with D5 gives "Ctrl+5", and any other
            // key prints its enum name, such as F5.
            if (key == Keys.Oemplus) ret.Append("＋");
            else if (key == Keys.OemMinus) ret.Append("－");
            else if (key == Keys.Up) ret.Append("↑");
            else if (key == Keys.Down) ret.Append("↓");
            else if (key == Keys.Right) ret.Append("→");
            else if (key == Keys.Left) ret.Append("←");
            else if (key == Keys.OemPeriod) ret.Append(".");
            else if (key == Keys.Oemcomma) ret.Append(",");
            else if (Keys.D0 <= key && key <= Keys.D9) ret.Append(key.ToString().Remove(0, 1));
            else ret.Append(key);

            return ret.ToString();
        }

        #endregion

        #region パス操作系拡張メソッド

        public static string ModifyPath(this Environment.SpecialFolder folderName)
        {
            StringBuilder retPath = new StringBuilder(Environment.GetFolderPath(folderName));

            // The result always ends in exactly one directory separator, so file names can be
            // appended straight onto it.
            if (retPath.ToString().EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                return retPath.ToString();
            else
                return retPath.Append(System.IO.Path.DirectorySeparatorChar).ToString();
        }

        public static string ModifyPath(this string path)
        {
            // path must not be null. An empty path becomes a single directory separator.
            if (path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                return path;
            else
                return path + System.IO.Path.DirectorySeparatorChar;
        }

        #endregion

        #region 構造体/クラスの宣言

        /// <summary>
        /// ピクセルデータに関する情報を格納する構造体
        /// </summary>
        public struct PixelDataInfo
        {
            public IntPtr StartAddress;
            /// <summary>
            /// Bytes per pixel row; ColorTone finds row h at Stride * h and pixel w three bytes per
            /// pixel after that, so any row padding is skipped.
            /// </summary>
            public int Stride;
            public int Length;
            /// <summary>
            /// Source is read and Destination written by the tone routines; they are arrays, so
            /// copies of this struct share them with the caller.
            /// </summary>
            public byte[] Source;
            public byte[] Destination;
            public Size BitmapSize;
            public RotateAngle Angle;
            public double Resolution;

            /// <summary>
            /// Leaves the pointer and buffers empty for the caller to fill; only size, view angle
            /// and resolution come from the image info.
            /// </summary>
            public PixelDataInfo(ImageInfo imageProperty)
            {
                this.StartAddress = IntPtr.Zero;
                this.Stride = 0;
                this.Length = 0;
                this.Source = null;
                this.Destination = null;
                this.BitmapSize = imageProperty.ImageSize;
                this.Angle = imageProperty.ViewAngle;
                this.Resolution = imageProperty.Resolution;
            }
        }

        /// <summary>
        /// 回転角度（反時計回り）
        /// </summary>
        public enum RotateAngle
        {
            Right = 90,
            Reverse = 180,
            Left = 270,
            /// <summary>
            /// None is 360 rather than 0, so a default RotateAngle of 0 matches no member.
            /// </summary>
            None = 360
        }

        /// <summary>
        /// 各スレッドに分割された矩形の情報
        /// </summary>
        public struct MutliThreadInfo
        {
            public int ThreadNumber;
            /// <summary>
            /// Pixel region one worker handles; routines loop from X and Y up to, but not
            /// including, X + Width and Y + Height.
            /// </summary>
            public Rectangle Rectangle;
        }

        /// <summary>
        /// 空間フィルタのオペレーション
        /// </summary>
        public enum SpatialFilterOperate
        {
            Smoothing,
            Sharpening,
            ExtractEdge,
            Blur,
            Emboss,
            EdgeEmphasis,
            MosaicPixelete,
            MedianFilter = 100,
            BilateralFilter = 101
        }

        #endregion
    }
}
