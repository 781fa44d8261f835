/*
 * Edits bitmaps in place: rescaling, padding or cropping to a fill colour, clipboard cut, copy,
 * paste and delete of a selected rectangle, and byte-level undo/redo and flipping. The Bitmap
 * methods take the bitmap by ref and draw onto a new canvas. They then dispose the old bitmap,
 * replace the caller's reference with a copy carrying the ImageInfo resolution, and pass it to
 * ImageInfo.Write. UndoRedo and Flip are delegates that each work on one MutliThreadInfo rectangle
 * of a 3-bytes-per-pixel buffer. They take the row stride and buffers from PixelDataInfo.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ZalnoFen.AstutePictureManager.Alpha;
using static ZalnoFen.AstutePictureManager.Alpha.Utility;
using ZalnoFen.AstutePictureManager.DialogWindow;

namespace ZalnoFen.AstutePictureManager.ImageProcessing
{
    /// <summary>
    /// 画像サイズ変更、選択エリア編集、UNDO/REDO、特殊効果（反転）の
    /// 画像処理を静的メソッドで提供します。
    /// </summary>
    internal static class Basic
    {
        #region 基本補正

        /// <summary>
        /// 入力画像を指定したサイズに拡大・縮小します。
        /// </summary>
        /// <param name="srcBmp"></param>
        /// <param name="property"></param>
        /// <param name="size"></param>
        internal static void Rescale(ref Bitmap srcBmp, ImageInfo property, Size size)
        {
            // The canvas has the target size, and DrawImage stretches the whole source to fill it
            // using the image's interpolation mode.
            using (var canvas = new Bitmap(size.Width, size.Height))
            using (var graphic = Graphics.FromImage(canvas))
            {
                // 線質 
                graphic.InterpolationMode = property.Interpolation;
                graphic.DrawImage(srcBmp, 0, 0, size.Width, size.Height);
                // The old bitmap is disposed before the reference is replaced, so callers must not
                // keep other references to it.
                srcBmp.Dispose();
                // A copy is needed because canvas is disposed when the using block ends.
                srcBmp = new Bitmap(canvas);
                srcBmp.SetResolution((float)property.Resolution, (float)property.Resolution);
                property.Write(property.FilePath, srcBmp, property.ViewRate, property.ViewAngle, property.Interpolation);
            }
        }

        /// <summary>
        /// 入力画像の周りを指定した余白で埋めます。
        /// </summary>
        /// <param name="srcBmp"></param>
        /// <param name="property"></param>
        /// <param name="rect"></param>
        /// <param name="color"></param>
        internal static void Resize(ref Bitmap srcBmp, ImageInfo property, Rectangle rect, Color color)
        {
            using (var canvas = new Bitmap(rect.Width, rect.Height))
            using (var graphic = Graphics.FromImage(canvas))
            using (var brush = new SolidBrush(color))
            {
                graphic.FillRectangle(brush, 0, 0, rect.Width, rect.Height);
                // Each axis is handled on its own: when the new size is larger, the image is drawn
                // at +offset, leaving margins; otherwise it is drawn at -offset, cropping. E.g. a
                // 100-wide image with X=10, Width=120 gets 10 px of colour on each side, and with
                // X=10, Width=80 loses 10 px on each side. The image is drawn at its stored size,
                // so it is never scaled.
                graphic.DrawImage(srcBmp, (rect.Width > property.ImageSize.Width) ? rect.X : (-1) * rect.X, (rect.Height > property.ImageSize.Height) ? rect.Y : (-1) * rect.Y, property.ImageSize.Width, property.ImageSize.Height);
                srcBmp.Dispose();
                srcBmp = new Bitmap(canvas);
                srcBmp.SetResolution((float)property.Resolution, (float)property.Resolution);
                property.Write(property.FilePath, srcBmp, property.ViewRate, property.ViewAngle, property.Interpolation);
            }
        }
        
        /// <summary>
        /// [UNDO/REDO用メソッド]
        /// </summary>
        internal static Action<byte[], MutliThreadInfo, PixelDataInfo> UndoRedo = (byte[] pixels, MutliThreadInfo mtInfo, PixelDataInfo pdInfo) =>
        {
            // Copies every pixel inside the rectangle from the pixels snapshot into Destination at
            // the same offset, so both buffers must share the stride and layout. Row padding
            // outside the rectangle is left untouched.
            int pos0, ptr;
            int yEnd = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int xEnd = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
            for (int y = mtInfo.Rectangle.Y; y < yEnd; y++)
            {
                pos0 = pdInfo.Stride * y;
                for (int x = mtInfo.Rectangle.X; x < xEnd; x++)
                {
                    // ptr addresses the third byte of the pixel and the other two are reached by
                    // subtraction; with stride 300, x=5 and y=2, pos0 is 600 and bytes 615 to 617
                    // are copied.
                    ptr = pos0 + (x * 3) + 2;
                    pdInfo.Destination[ptr] = pixels[ptr];
                    pdInfo.Destination[ptr - 1] = pixels[ptr - 1];
                    pdInfo.Destination[ptr - 2] = pixels[ptr - 2];
                }
            }
        };

        #endregion

        #region 選択エリア編集

        /// <summary>
        /// 入力画像の選択した範囲（矩形）に対して切り取り（CUT）・コピー（COPY）・貼り付け（PASTE）・選択範囲を消去（DELETE）を適用します。
        /// </summary>
        /// <param name="saeType"></param>
        /// <param name="srcBmp"></param>
        /// <param name="property"></param>
        /// <param name="rect"></param>
        /// <param name="isSelected"></param>
        internal static void EditSelectedArea(SelectedAreaEditType saeType, ref Bitmap srcBmp, ImageInfo property, Rectangle rect, bool isSelected)
        {
            // The selection arrives in view coordinates, and dividing by ViewRate converts it to
            // image pixels; at ViewRate 0.5, X=40 becomes 80.
            rect = new Rectangle()
            {
                X = (int)Math.Round(rect.X * (1 / property.ViewRate)),
                Y = (int)Math.Round(rect.Y * (1 / property.ViewRate)),
                Width = (int)Math.Round(rect.Width * (1 / property.ViewRate)),
                Height = (int)Math.Round(rect.Height * (1 / property.ViewRate))
            };
            switch (saeType)
            {
                case SelectedAreaEditType.Cut:
                case SelectedAreaEditType.Copy:
                case SelectedAreaEditType.Delete:
                    CutCopyDelete(saeType, ref srcBmp, property, rect);
                    break;
                // Any type other than Cut, Copy or Delete is treated as Paste.
                default:
                    Paste(ref srcBmp, property, rect, isSelected);
                    break;
            }
        }

        private static void CutCopyDelete(SelectedAreaEditType saeType, ref Bitmap srcBmp, ImageInfo property, Rectangle rect)
        {
            // Cut and Copy put a 24-bit clone of the selection on the clipboard; Delete does not
            // touch the clipboard.
            if (!SelectedAreaEditType.Delete.Equals(saeType))
            {
                Clipboard.SetImage(srcBmp.Clone(rect, PixelFormat.Format24bppRgb));
            }
            // Cut and Delete repaint the selection white on a copy of the image drawn at its
            // stored size; Copy leaves the bitmap unchanged.
            if (!SelectedAreaEditType.Copy.Equals(saeType))
            {
                using (var canvas = new Bitmap(property.ImageSize.Width, property.ImageSize.Height))
                using (var graphic = Graphics.FromImage(canvas))
                {
                    graphic.DrawImage(srcBmp, new Rectangle(default(Point), property.ImageSize));
                    graphic.FillRectangle(Brushes.White, rect);
                    srcBmp.Dispose();
                    srcBmp = new Bitmap(canvas);
                    srcBmp.SetResolution((float)property.Resolution, (float)property.Resolution);
                    property.Write(property.FilePath, srcBmp, property.ViewRate, property.ViewAngle, property.Interpolation);
                }
            }
        }

        private static void Paste(ref Bitmap srcBmp, ImageInfo property, Rectangle rect, bool isSelected)
        {
            // The canvas starts as a copy of the current image, so the pasted image is composited
            // over it.
            using (var canvas = new Bitmap(srcBmp))
            using (var graphic = Graphics.FromImage(canvas))
            using (var data = Clipboard.GetImage())
            {
                var paste = Rectangle.Empty;
                // With a selection, the paste starts at its top-left corner and is pushed left or
                // up to end at the image edge. E.g. image width 200, X=150 and clipboard width 80
                // give 230, so X becomes 120; a clipboard image wider than the image makes X
                // negative.
                if (isSelected)
                {
                    paste = new Rectangle(rect.X, rect.Y, data.Width, data.Height);
                    if (paste.X + paste.Width > property.ImageSize.Width)
                    {
                        paste.X -= paste.X + paste.Width - property.ImageSize.Width;
                    }
                    if (paste.Y + paste.Height > property.ImageSize.Height)
                    {
                        paste.Y -= paste.Y + paste.Height - property.ImageSize.Height;
                    }
                }
                else
                {
                    // Without a selection the paste is centred, with >>1 halving the spare space:
                    // (200-80)>>1 is 60. A larger clipboard image gives negative offsets, which
                    // are clamped to 0 so the overflow is cropped at the right and bottom.
                    paste = new Rectangle()
                    {
                        X = (property.ImageSize.Width - data.Width) >> 1,
                        Y = (property.ImageSize.Height - data.Height) >> 1,
                        Width = data.Width,
                        Height = data.Height
                    };
                    if (paste.X < 0)
                    {
                        paste.X = 0;
                    }
                    if (paste.Y < 0)
                    {
                        paste.Y = 0;
                    }
                }
                // The target rectangle equals the clipboard image's size, so it is drawn unscaled.
                graphic.DrawImage(data, paste);
                srcBmp.Dispose();
                srcBmp = new Bitmap(canvas);
                srcBmp.SetResolution((float)property.Resolution, (float)property.Resolution);
                property.Write(property.FilePath, srcBmp, property.ViewRate, property.ViewAngle, property.Interpolation);
            }
        }

        #endregion

        #region 特殊効果

        /// <summary>
        /// [画像の左右反転や上下反転]
        /// </summary>
        internal static Action<RotateFlipType, MutliThreadInfo, PixelDataInfo> Flip = (RotateFlipType rfType, MutliThreadInfo mtInfo, PixelDataInfo pdInfo) =>
        {
            // Each destination pixel takes the source pixel at the mirrored position; Source and
            // Destination are separate buffers, so writes never affect later reads.
            int dstPos0, ptr0, srcPos0, ptr1;
            int yEnd = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int xEnd = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
            int x1 = 0;
            int y1 = 0;

            // 左右反転か、上下反転かでx1,y1の値を変える。
            if (RotateFlipType.RotateNoneFlipX.Equals(rfType))
            {
                // 左右反転
                x1 = xEnd - 1;
            }
            else
            {
                // 上下反転
                y1 = yEnd - 1;
            }
            // The axis that is not flipped keeps its 0 mirror value, so Math.Abs(0 - y) is y. Any
            // flip type other than RotateNoneFlipX flips vertically. For a rectangle starting at 0
            // with width 4, columns map 0→3, 1→2, 2→1 and 3→0.
            for (int y = mtInfo.Rectangle.Y; y < yEnd; y++)
            {
                dstPos0 = pdInfo.Stride * y;
                srcPos0 = pdInfo.Stride * Math.Abs(y1 - y);
                for (int x = mtInfo.Rectangle.X; x < xEnd; x++)
                {
                    ptr0 = dstPos0 + (x * 3) + 2;
                    ptr1 = srcPos0 + (Math.Abs(x1 - x) * 3) + 2;
                    pdInfo.Destination[ptr0] = pdInfo.Source[ptr1];
                    pdInfo.Destination[ptr0 - 1] = pdInfo.Source[ptr1 - 1];
                    pdInfo.Destination[ptr0 - 2] = pdInfo.Source[ptr1 - 2];
                }
            }
        };

        #endregion
    }
}
