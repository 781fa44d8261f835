/*
 * Applies per-pixel tone effects to three-byte pixel buffers, each routine working on one
 * rectangle so that several calls can split a picture between threads. A pixel sits at Stride *
 * row + column * 3, with red at offset 2, green at 1 and blue at 0; the loops read
 * PixelDataInfo.Source and write the same positions of Destination. Table-driven effects run in
 * two steps: a Create...LookupTable delegate builds a 256-entry table that LutProcessing,
 * Binarization or PseudoColor then applies, and the threshold finders supply the level for the
 * binarization table. Halftoning chooses between ordered dithering and error diffusion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ZalnoFen.AstutePictureManager.Alpha;

namespace ZalnoFen.AstutePictureManager.ImageProcessing
{
    /// <summary>
    /// 色調補正をおこなうクラス
    /// </summary>
    static class ColorTone
    {
        #region ルックアップテーブルマッピング

        /// <summary>
        /// ルックアップテーブルマッピング
        /// </summary>
        /// <param name="table">256要素のルックアップテーブル</param>
        /// <param name="mtInfo">矩形と分割スレッドIDの構造体</param>
        /// <param name="pdInfo">ピクセルデータに関する情報を格納する構造体</param>
        internal static Action<byte[], Utility.MutliThreadInfo, Utility.PixelDataInfo> LutProcessing =
        delegate(byte[] table, Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo)
        {
            int i = 0;
            int l = 0;
            // rows and columns are exclusive ends; only this rectangle's pixels are touched, so
            // calls on disjoint rectangles write disjoint parts of Destination.
            int rows = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int columns = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

            for (int h = mtInfo.Rectangle.Y; h < rows; h++)
            {
                l = pdInfo.Stride * h;

                for (int w = mtInfo.Rectangle.X; w < columns; w++)
                {
                    // i is the red byte of pixel (w, h), so i - 1 and i - 2 are green and blue;
                    // one table maps all three, e.g. with the 4-level posterization table below,
                    // 100 becomes 85.
                    i = l + w * 3 + 2;
                    pdInfo.Destination[i] = table[pdInfo.Source[i]];
                    pdInfo.Destination[i - 1] = table[pdInfo.Source[i - 1]];
                    pdInfo.Destination[i - 2] = table[pdInfo.Source[i - 2]];
                }
            }
        };

        #endregion

        #region ソラリゼーション

        /// <summary>
        /// ソラリゼーション用のルックアップテーブルを作成する匿名メソッドを保持します。
        /// </summary>
        internal static Func<byte[]> CreateSolarizationLookupTable = delegate
        {
            // The table rises then falls over sixteen-level bands: n = i / 16 runs 0 to 15, bands
            // up to 8 give n * 32 clamped to 255, so i = 100 maps to 192 and 128 to 143 map to
            // 255, and later bands give 256 - (n - 7) * 32, so i = 150 maps to 192 and 240 up map
            // to 0.
            byte[] lookupTable = new byte[256];

            //暗部閾値、明部閾値
            int darkThreshold = 16;
            int brightThreshold = 8;

            int n = 0;
            int m = 0;
            int negaposiPos = 0;

            for (int i = 0; i < 256; i++)
            {
                if (negaposiPos == 0)
                {
                    n = i / darkThreshold;
                    m = (n <= brightThreshold ? n * 256 / brightThreshold : (-(n - brightThreshold + 1) * 256 / brightThreshold + 256));
                    lookupTable[i] = (byte)(m < 0 ? 0 : (m > 255 ? 255 : m));
                }
                else
                {
                    lookupTable[i] = lookupTable[i - negaposiPos];
                    negaposiPos = (negaposiPos < 15 ? negaposiPos + 1 : 0);
                }
            }

            return lookupTable;
        };

        #endregion

        #region ポスタリゼーション

        /// <summary>
        /// ポスタリゼーション用のルックアップテーブルを作成する匿名メソッドを保持します。
        /// </summary>
        internal static Func<int, byte[]> CreatePostarizationLookupTable = delegate(int value)
        {
            // Splits the 256 input levels into value bands and gives band k the output k * 255 /
            // (value - 1). With value 4, block is 64 and level 85: inputs 0–63 map to 0, 64–127 to
            // 85, 128–191 to 170 and 192–255 to 255.
            byte[] lookupTable = new byte[256];
            double block = 256d / value;
            double level = 255d / (value - 1);

            for (int i = 0; i < value; i++)
                for (int j = (int)(i * block); j < (int)((i + 1) * block); j++)
                    lookupTable[j] = (byte)(level * i);

            return lookupTable;
        };

        #endregion

        #region ネガポジ反転(Negative Positive Reverse)

        /// <summary>
        /// ネガポジ反転(Negative Positive Reverse)
        /// </summary>
        internal static Action<Utility.MutliThreadInfo, Utility.PixelDataInfo> NPReverse =
        delegate(Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo)
        {
            int i = 0;
            int l = 0;
            int rows = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int columns = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

            for (int h = mtInfo.Rectangle.Y; h < rows; h++)
            {
                l = pdInfo.Stride * h;

                for (int w = mtInfo.Rectangle.X; w < columns; w++)
                {
                    i = l + w * 3 + 2;
                    // 255 ^ x equals 255 - x for a byte, so each channel is inverted, e.g. 40
                    // becomes 215.
                    pdInfo.Destination[i] = (byte)(255 ^ pdInfo.Source[i]);
                    pdInfo.Destination[i - 1] = (byte)(255 ^ pdInfo.Source[i - 1]);
                    pdInfo.Destination[i - 2] = (byte)(255 ^ pdInfo.Source[i - 2]);
                }
            }
        };

        #endregion

        #region 二値化(Binarization)

        internal static Action<byte[], Utility.MutliThreadInfo, Utility.PixelDataInfo> Binarization =
        delegate(byte[] table, Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo)
        {
            int i = 0;
            int l = 0;
            int r = 0;
            int g = 0;
            int b = 0;
            int val = 0;
            int rows = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int columns = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

            for (int h = mtInfo.Rectangle.Y; h < rows; h++)
            {
                l = pdInfo.Stride * h;

                for (int w = mtInfo.Rectangle.X; w < columns; w++)
                {
                    i = l + w * 3 + 2;
                    // Integer luminance weights for red, green and blue sum to 1024, so the shift
                    // by 10 divides by 1024 and keeps val within 0 to 255, a valid table index;
                    // white gives 261120 >> 10 = 255.
                    r = pdInfo.Source[i] * 306;
                    g = pdInfo.Source[i - 1] * 601;
                    b = pdInfo.Source[i - 2] * 117;

                    val = (r + g + b) >> 10;
                    // All three channels take the same entry, so the output is gray, pure black or
                    // white with a binarization table.
                    pdInfo.Destination[i] = table[val];
                    pdInfo.Destination[i - 1] = table[val];
                    pdInfo.Destination[i - 2] = table[val];
                }
            }
        };

        #endregion

        #region 二値化用のルックアップテーブル作成

        /// <summary>
        /// 二値化用のルックアップテーブルを作成します
        /// </summary>
        internal static Func<int, byte[]> CreateBinarizationLookupTable = delegate(int value)
        {
            // Entries below value stay 0 and the rest become 255: value 128 sends 0–127 to black
            // and 128–255 to white. A value of 256 or more leaves every entry 0; a negative value
            // makes the first store throw.
            byte[] lkupTable = new byte[256];

            for (int i = value; i < 256; i++)
                lkupTable[i] = 255;

            return lkupTable;
        };

        #endregion

        #region 順位環境法で二値化に使う閾値見つける

        /// <summary>
        /// 順位環境法で二値化に使う閾値見つける
        /// </summary>
        internal static Func<int, Utility.PixelDataInfo, int> GetPercentileThreshold =
        delegate(int percent, Utility.PixelDataInfo pdInfo)
        {
            int[] histogramLum = Adjust.GetLuminanceHistogram(pdInfo);
            // Pixel count that percent asks for, rounded half away from zero: a 100 by 100 image
            // at 30 percent needs 3000.
            int totalLum = (int)Math.Round(pdInfo.BitmapSize.Width * pdInfo.BitmapSize.Height * (percent / 100d), 0, MidpointRounding.AwayFromZero);
            int total = 0;
            int i = 0;

            // Counts down from the brightest level and stops where the running count reaches
            // totalLum, so about percent of the pixels lie at or above the returned level. Percent
            // 0 returns 255; if the count never reaches totalLum the loop ends with i at -1.
            for (i = 255; i >= 0; i--)
            {
                total += histogramLum[i];
                if (total >= totalLum)
                    break;
            }

            return i;
        };

        #endregion

        #region 判別分析法による閾値決定

        /// <summary>
        /// 判別分析法による閾値決定を行います
        /// </summary>
        internal static Func<int, Utility.PixelDataInfo, int> GetDiscriminantAnalysisThreshold =
        delegate(int percent, Utility.PixelDataInfo pdInfo)
        {
            int[] histogramLum = Adjust.GetLuminanceHistogram(pdInfo);
            int totalLum = pdInfo.BitmapSize.Width * pdInfo.BitmapSize.Height;
            double[] probability = new double[256];
            double[] zero_th_moment = new double[256];
            double[] first_moment = new double[256];

            int threshold = 0;
            double max_sigma = 0d;
            double sigma = 0d;
            double fraction = 0d;
            double pow_mean = 0d;

            for (int i = 0; i < 256; i++)
                probability[i] = (double)histogramLum[i] / totalLum;

            // The running sums run over every level from 0.
            zero_th_moment[0] = probability[0];
            for (int i = 1; i < 256; i++)
            {
                zero_th_moment[i] = zero_th_moment[i - 1];
                first_moment[i] = first_moment[i - 1];
                zero_th_moment[i] += probability[i];
                first_moment[i] += i * probability[i];
            }

            for (int i = 0; i < 256; i++)
            {
                // Between-class variance for splitting after level i, as in Otsu's method. Where
                // the weight is 0 the division gives NaN, which never compares greater, and the
                // strict > keeps the lowest level among equal maxima.
                pow_mean = Math.Pow((first_moment[255] * zero_th_moment[i] - first_moment[i]), 2.0d);
                fraction = pow_mean / (zero_th_moment[i] * (1 - zero_th_moment[i]));
                if (fraction > max_sigma)
                {
                    threshold = i;
                    max_sigma = fraction;
                }
            }

            // threshold is the last level of the dark class, and the lookup table whitens from the
            // level it is given, so the bright class begins at the next level.
            return threshold + 1;
        };

        #endregion

        #region ハーフトーン(HalfToning)

        /// <summary>
        /// ハーフトーン(HalfToning)
        /// </summary>
        internal static Action<HalfToningType, Utility.MutliThreadInfo, Utility.PixelDataInfo> HalfToning =
        delegate(HalfToningType htType, Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo)
        {
            // Error diffusion needs no matrix and returns early; any type other than error
            // diffusion, Bayer or spiral falls to the dot-concentrate matrix, a 4 by 4 table read
            // row by row.
            if (HalfToningType.ErrorDiffusion.Equals(htType)) //Error Diffusion
            {
                ErrorDiffusion(mtInfo, pdInfo);
                return;
            }

            int[] ditherMatrix;

            if (HalfToningType.BayerDithering.Equals(htType)) //Bayer Dithering
                ditherMatrix = new int[] { 00, 08, 02, 10, 12, 04, 14, 06, 03, 11, 01, 09, 15, 07, 13, 05 };
            else if (HalfToningType.SpiralDithering.Equals(htType)) //Spiral Dithering
                ditherMatrix = new int[] { 06, 07, 08, 09, 05, 00, 01, 10, 04, 03, 02, 11, 15, 14, 13, 12 };
            else //Dot Concentrate Dithering
                ditherMatrix = new int[] { 11, 04, 06, 09, 12, 00, 02, 14, 07, 08, 10, 05, 03, 15, 13, 01 };

            Dithering(ditherMatrix, mtInfo, pdInfo);
        };

        /// <summary>
        /// ディザリングを行う匿名デリゲートを保持します。
        /// </summary>
        private static Action<int[], Utility.MutliThreadInfo, Utility.PixelDataInfo> Dithering =
        delegate(int[] dither, Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo)
        {
            int i = 0;
            int l = 0;
            int th = 0;
            int rows = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int columns = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

            for (int h = mtInfo.Rectangle.Y; h < rows; h++)
            {
                l = pdInfo.Stride * h;

                for (int w = mtInfo.Rectangle.X; w < columns; w++)
                {
                    i = l + w * 3 + 2;
                    // The cell comes from the absolute pixel position, so the 4 by 4 pattern lines
                    // up across rectangles; entry 0 gives threshold 8, entry 15 gives 248 and
                    // entry 5 gives 88.
                    th = dither[h % 4 * 4 + w % 4] * 16 + 8; // 00〜15*16 + 8

                    pdInfo.Destination[i] = GetDitheringValue(pdInfo.Source[i], th);
                    pdInfo.Destination[i - 1] = GetDitheringValue(pdInfo.Source[i - 1], th);
                    pdInfo.Destination[i - 2] = GetDitheringValue(pdInfo.Source[i - 2], th);
                }
            }
        };

        /// <summary>
        /// ディザリング結果を求める匿名デリゲートを保持します。
        /// </summary>
        private static Func<byte, int, byte> GetDitheringValue = delegate(byte value, int threshold)
        {
            // A channel at or above the threshold becomes 255, otherwise 0: with threshold 88, 100
            // gives 255 and 60 gives 0.
            return (byte)((threshold <= value) ? 255 : 0);
        };

        /// <summary>
        /// 誤差拡散法を保持します
        /// </summary>
        private static Action<Utility.MutliThreadInfo, Utility.PixelDataInfo> ErrorDiffusion =
        delegate(Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo)
        {
            int i = 0;
            int l = 0;
            int j = 0;
            int rows = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int columns = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
            double red = 0d;
            double green = 0d;
            double blue = 0d;
            // A double copy lets diffused error push values outside 0 to 255 without wrapping.
            // Error sent to pixels outside this rectangle stays in this local copy and is dropped,
            // so it never reaches pixels another call processes.
            double[] souce = new double[pdInfo.Source.Length];
            pdInfo.Source.CopyTo(souce, 0);

            for (int h = mtInfo.Rectangle.Y; h < rows; h++)
            {
                l = pdInfo.Stride * h;

                for (int w = mtInfo.Rectangle.X; w < columns; w++)
                {
                    i = l + w * 3 + 2;

                    red = souce[i];
                    green = souce[i - 1];
                    blue = souce[i - 2];

                    // Each channel snaps at 127, and diffusion holds the signed error: 200 becomes
                    // 255 with error -55, while 100 becomes 0 with error 100.
                    souce[i] = (red > 127 ? 255 : 0);
                    souce[i - 1] = (green > 127 ? 255 : 0);
                    souce[i - 2] = (blue > 127 ? 255 : 0);

                    double[] diffusion = { (red > 127 ? red - 255 : red), (green > 127 ? green - 255 : green), (blue > 127 ? blue - 255 : blue) };
                    // 7.0 (+1;0) point
                    if (w != pdInfo.BitmapSize.Width - 1)
                    {
                        // Neighbours get 7, 3, 5 and 1 sixteenths of the error, the
                        // Floyd–Steinberg weights; the checks test image edges, not rectangle
                        // edges. With error -55 the right neighbour gains about -24.1.
                        j = l + (w + 1) * 3 + 2;
                        GetDiffusionValue(souce, j, 7d, diffusion);
                    }
                    if (h != pdInfo.BitmapSize.Height - 1)
                    {
                        // 3.0 (-1;+1) point
                        if (w != 0)
                        {
                            j = pdInfo.Stride * (h + 1) + (w - 1) * 3 + 2;
                            GetDiffusionValue(souce, j, 3d, diffusion);
                        }
                        // 5.0 (0;+1) point
                        j = pdInfo.Stride * (h + 1) + w * 3 + 2;
                        GetDiffusionValue(souce, j, 5d, diffusion);
                        // 1.0 (+1;+1) point
                        if (w != pdInfo.BitmapSize.Width - 1)
                        {
                            j = pdInfo.Stride * (h + 1) + (w + 1) * 3 + 2;
                            GetDiffusionValue(souce, j, 1d, diffusion);
                        }
                    }

                    // Source is the caller's array, so its bytes for this rectangle end up
                    // halftoned as well as Destination.
                    pdInfo.Source[i] = (byte)souce[i];
                    pdInfo.Source[i - 1] = (byte)souce[i - 1];
                    pdInfo.Source[i - 2] = (byte)souce[i - 2];
                    pdInfo.Destination[i] = pdInfo.Source[i];
                    pdInfo.Destination[i - 1] = pdInfo.Source[i - 1];
                    pdInfo.Destination[i - 2] = pdInfo.Source[i - 2];
                }
            }
        };

        /// <summary>
        /// 誤差拡散法によって広がっていく誤差を求める匿名デリゲートを保持します
        /// </summary>
        private static Action<double[], int, double, double[]> GetDiffusionValue = delegate(double[] src, int index, double coef, double[] diff)
        {
            // index is the red byte of the target pixel, so v walks red, green and blue down to
            // index - 2, adding coef / 16 of the matching error.
            double rat = coef / 16d;
            for (int v = 0; v < 3; v++)
                src[index - v] += rat * diff[v];
        };

        #endregion

        #region 疑似カラー

        internal static Action<byte[][], Utility.MutliThreadInfo, Utility.PixelDataInfo> PseudoColor =
        delegate(byte[][] table, Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo)
        {
            int i = 0;
            int l = 0;
            int rows = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int columns = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

            for (int h = mtInfo.Rectangle.Y; h < rows; h++)
            {
                l = pdInfo.Stride * h;

                for (int w = mtInfo.Rectangle.X; w < columns; w++)
                {
                    i = l + w * 3 + 2;
                    // Each channel has its own table: table[0] maps red, table[1] green and
                    // table[2] blue.
                    pdInfo.Destination[i] = table[0][pdInfo.Source[i]];
                    pdInfo.Destination[i - 1] = table[1][pdInfo.Source[i - 1]];
                    pdInfo.Destination[i - 2] = table[2][pdInfo.Source[i - 2]];
                }
            }
        };

        internal static Func<byte[][]> CreatePseudoColorLookupTable = delegate
        {
            byte[][] lookupTable = { new byte[256], new byte[256], new byte[256] };

            for (int i = 0; i < 256; i++)
            {
                // Red is 0 up to 127, climbs by 4 to 252 at 190 and is 255 from 191; green climbs
                // to 252 at 63, holds 255 from 64 to 191 and falls to 0 at 255; blue is 255 below
                // 64 and falls to 4 at 126, then 0. Input 100 gives red 0, green 255, blue 108.
                lookupTable[0][i] = (byte)(i < 127 ? 0 : i < 191 ? 4 * (i - 127) : 255);
                lookupTable[1][i] = (byte)(i < 64 ? 4 * i : i > 191 ? 4 * (255 - i) : 255);
                lookupTable[2][i] = (byte)(i < 64 ? 255 : i < 127 ? 4 * (127 - i) : 0);
            }

            return lookupTable;
        };

        #endregion
    }
}
