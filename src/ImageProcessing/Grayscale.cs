/*
 * Converts one rectangle of a 24-bit BGR pixel buffer to gray, reading Source and writing the same
 * byte positions in Destination. Calls on rectangles that do not overlap touch separate bytes, so
 * they can run side by side. GrayscaleCallback has the same signature as Processing. The type
 * chooses NTSC weights, HDTV weights under a gamma, or the middle of the largest and smallest
 * channel.
 */
using System;
using ZalnoFen.AstutePictureManager.Alpha;

namespace ZalnoFen.AstutePictureManager.ImageProcessing
{
    /// <summary>
    /// グレースケール化を行うスレッドのデリゲート
    /// </summary>
    internal delegate void GrayscaleCallback(GrayscaleType gsType, Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo, double gamma);

    /// <summary>
    /// グレースケール化をおこなうクラス
    /// </summary>
    internal static class Grayscale
    {
        /// <summary>
        /// 指定された種別でグレースケール化します。
        /// </summary>
        /// <param name="gsType">グレースケール化処理の種別</param>
        /// <param name="mtInfo">矩形と分割スレッドIDの構造体</param>
        /// <param name="pdInfo">ピクセルデータに関する情報を格納する構造体</param>
        /// <param name="gamma">HDTV係数による加重平均法のガンマ値</param>
        internal static void Processing(GrayscaleType gsType, Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo, double gamma)
        {
            int i = 0;
            int l = 0;
            double r, g, b, y;
            // rows and columns are exclusive end coordinates, not counts: a rectangle at Y=4 with
            // Height=3 covers rows 4 to 6.
            int rows = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int columns = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

            for (int h = mtInfo.Rectangle.Y; h < rows; h++)
            {
                // Stride, not width times three, gives the row start, because rows can carry
                // padding bytes at their end.
                l = pdInfo.Stride * h;

                for (int w = mtInfo.Rectangle.X; w < columns; w++)
                {
                    // Pixels are stored B, G, R, so i is red and i - 2 is blue.
                    i = l + w * 3 + 2;
                    r = pdInfo.Source[i];
                    g = pdInfo.Source[i - 1];
                    b = pdInfo.Source[i - 2];

                    switch (gsType)
                    {
                        case GrayscaleType.NTSC:        // NTSC係数による加重平均法
                            // For (200,100,50) this gives 59.7824+58.6611+5.7239=124.1674, stored
                            // as 124. The weights sum to 1.000001, so white comes out at
                            // 255.000255.
                            y = 0.298912 * r + 0.586611 * g + 0.114478 * b;
                            break;
                        case GrayscaleType.HDTV:        // HDTV係数による加重平均法
                            y = 255d * Math.Pow(0.222015 * Math.Pow(r / 255d, gamma)
                                              + 0.706655 * Math.Pow(g / 255d, gamma)
                                              + 0.071330 * Math.Pow(b / 255d, gamma), 1d / gamma);
                            break;
                        default:                        // 中間値法
                            // Any type other than NTSC or HDTV lands here; (200,100,50) gives
                            // (200+50)/2=125.
                            y = (Math.Max(r, Math.Max(g, b)) + Math.Min(r, Math.Min(g, b))) / 2d;
                            break;
                    }

                    // The clamp catches results just over 255, such as NTSC on white. Math.Round
                    // rounds halves to even, so 124.5 becomes 124 and 125.5 becomes 126.
                    pdInfo.Destination[i] = pdInfo.Destination[i - 1] = pdInfo.Destination[i - 2]
                        = (byte)(y > 255d ? 255d : Math.Round(y));
                }
            }
        }
    }
}
