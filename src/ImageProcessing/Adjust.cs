/*
 * Performs colour adjustments on 24-bit pixel buffers in PixelDataInfo, where each row starts at
 * Stride * y and each pixel takes three bytes in B, G, R order. GetLuminanceHistogram scans the
 * whole source image, and FindMiddleValue walks that histogram to find the level where a
 * cumulative pixel count is first exceeded. Equalization, Brightness and HueSaturation read Source
 * and write Destination only inside mtInfo.Rectangle, so a caller can cover one image with several
 * separate rectangles. The two lookup-table builders return 256-entry byte maps for contrast and
 * gamma. HueSaturation uses the HLS conversion pair, while the HSV pair stands on its own.
 */
using System;
using System.Drawing;
using static ZalnoFen.AstutePictureManager.Alpha.Utility;

namespace ZalnoFen.AstutePictureManager.ImageProcessing
{
    /// <summary>
    /// 色調整処理パッケージ
    /// </summary>
    internal static class Adjust
    {
        /// <summary>
        /// 輝度ヒストグラムを取得する
        /// </summary>
        internal static System.Func<PixelDataInfo, int[]> GetLuminanceHistogram = delegate(PixelDataInfo pdInfo)
        {
            // ヒストグラム配列を初期化
            int[] histgram = new int[256];

            // 辺りは初期化しておく
            int arrayIndex = 0;
            int lineTotal = 0;
            int R = 0;
            int G = 0;
            int B = 0;
            int luminance = 0;
            // ヒストグラムを初期化
            System.Array.Clear(histgram, 0, histgram.Length);
            for (int y = 0; y < pdInfo.BitmapSize.Height; ++y)
            {
                // This is the byte offset of the row start. Bitmap rows can be padded beyond Width
                // * 3, so rows are found by Stride and never by width.
                lineTotal = pdInfo.Stride * y;

                for (int x = 0; x < pdInfo.BitmapSize.Width; ++x)
                {
                    // RGB、輝度計算にて画素値を算出する
                    // ここでは、僅かな誤差はあまり問題とはならなので、簡略化のためビットシフトを用いる
                    // B * 0.117 + G * 0.601 + R * 0.306;
                    // ※昔はテレビの輝度は「B * 0.114 + G * 0.587 + R * 0.299;」と言われていたが、
                    // 最近「BT.709」（http://ja.wikipedia.org/wiki/ITU-R&#_BT.709）という規格に変わり、
                    // 輝度の計算も少し変わった→「B * 0.0722 + G * 0.7152 + R * 0.2126;」
                    // 8ビットでは端数処理ができないので自分が計算しやすい数にした

                    // Note : Bitmap形式の場合、RGB並びではなく、BGR並びになる。
                    //        メモリ上でも、BGR並びに並んでいる
                    arrayIndex = lineTotal + x * 3 + 2;
                    R = pdInfo.Source[arrayIndex] * 306;
                    G = pdInfo.Source[arrayIndex - 1] * 601;
                    B = pdInfo.Source[arrayIndex - 2] * 117;
                    // The weights 306, 601 and 117 sum to 1024, so shifting right by 10 divides by
                    // 1024 and keeps the result within 0–255. White gives 255 * 1024 >> 10 = 255,
                    // and pure red gives 78030 >> 10 = 76.
                    luminance = (R + G + B) >> 10;

                    // Every pixel lands in exactly one bin, so the bins sum to Width * Height.
                    ++histgram[luminance];
                }
            }

            return histgram;
        };

        /// <summary>
        /// ヒストグラムの中間の値を求める
        /// </summary>
        internal static System.Func<double, PixelDataInfo, int> FindMiddleValue = delegate(double threshold, PixelDataInfo pdInfo)
        {
            // ヒストグラムを取得
            int[] workHisttogram = GetLuminanceHistogram(pdInfo);

            // 中間点を求める為の分析用データ
            int numberOfPixel = 0;
            // 中間点を探す
            int value = 0;
            // threshold is a pixel count, not a level. For example, if bins 0–9 hold 90 pixels,
            // bin 10 holds 30 and the threshold is 100, the walk stops at value 10 with
            // numberOfPixel at 120. If the count is never exceeded, the loop ends with value at
            // 255.
            for (value = 0; value < 255; ++value)
            {
                numberOfPixel += workHisttogram[value];
                // The threshold is rounded only for this stop test; the final comparison uses it
                // unrounded. In the example, half of bin 10 is 15 by integer division and the
                // overshoot is 20, so 15 > 20 is false and 9 is returned.
                if (numberOfPixel > (int)Math.Round(threshold, 0))
                    break;
            }

            // 求めた画素数が丁度閾値になることは稀なため
            // 閾値の前後どちらが近いかを比較して決定する
            if ((workHisttogram[value] / 2) > (numberOfPixel - threshold))
                return value;
            else
                return value - 1;
        };

        /// <summary>
        /// 平均化処理を行う
        /// </summary>
        internal static System.Action<int, MutliThreadInfo, PixelDataInfo> Equalization = delegate(int threshold, MutliThreadInfo mtInfo, PixelDataInfo pdInfo)
        {
            // 処理用情報
            int arrayIndex = 0;
            int lineTotal = 0;
            // The right edge and the bottom edge computed next are both exclusive bounds of the
            // rectangle.
            int rightEndPoint = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
            int scanLines = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            // bDelta stretches levels 0..threshold-1 onto 0..127, and wDelta stretches
            // threshold..255 onto 128..255. With threshold 100, level 99 maps to 127, level 100 to
            // 128, and level 255 to 155 * 0.819 + 128 = 255.
            double bDelta = 127.0 / (threshold - 1);
            double wDelta = 127.0 / (255 - threshold);

            for (int y = mtInfo.Rectangle.Y; y < scanLines; ++y)
            {
                lineTotal = pdInfo.Stride * y;

                for (int x = mtInfo.Rectangle.X; x < rightEndPoint; ++x)
                {
                    // 二次元座標を一次元座標に変換する
                    arrayIndex = lineTotal + x * 3 + 2;
                    // Each channel is stretched separately with the same split point, rather than
                    // by pixel luminance.
                    pdInfo.Destination[arrayIndex] = GetEqualizedValue(pdInfo.Source[arrayIndex], threshold, bDelta, wDelta);
                    pdInfo.Destination[arrayIndex - 1] = GetEqualizedValue(pdInfo.Source[arrayIndex - 1], threshold, bDelta, wDelta);
                    pdInfo.Destination[arrayIndex - 2] = GetEqualizedValue(pdInfo.Source[arrayIndex - 2], threshold, bDelta, wDelta);
                }
            }

            return;
        };

        /// <summary>
        /// ヒストグラムの均等化処理を処理する
        /// </summary>
        private static Func<byte, double, double, double, byte> GetEqualizedValue = delegate(byte value, double threshold, double bDelta, double wDelta)
        {
            // Values at or above the threshold start the upper half at 128; values below scale up
            // from 0. Math.Round uses round-half-to-even here.
            return (value >= threshold) ? (byte)Math.Round((value - threshold) * wDelta + 128.0) : (byte)Math.Round(value * bDelta);
        };

        /// <summary>
        /// コントラスト調整参照テーブルを作成する
        /// </summary>
        public static Func<int, byte[]> CreateAdjustContrastLookupTable = delegate(int value)
        {
            // テーブル配列を確保する
            byte[] lookupTable = new byte[256];

            // テーブルを作成する
            // contrast_value = tanθ * (pixel_value - 127) + 127; (0 <= contrast_value <= 255)
            for (int i = 0; i < 256; ++i)
            {
                // value is an angle in degrees, and its tangent is the slope around the pivot 127.
                // At 45 the table is the identity, at 0 every entry is 127, and at 60 the slope is
                // 1.732, so 200 becomes 253.4 and then 253. At -45, 0 maps to 254 and 255 clamps
                // to 0, which inverts the image.
                double d = Math.Tan(value * Math.PI / (180.0)) * (i - 127) + 127.0;
                // 丸め込み
                lookupTable[i] = (byte)((d > 255.0) ? 255.0 : (d < 0.0) ? 0.0 : Math.Round(d, 0));
            }

            return lookupTable;
        };

        /// <summary>
        /// 明度調整処理を行う
        /// </summary>
        internal static System.Action<int, MutliThreadInfo, PixelDataInfo> Brightness = delegate(int delta, MutliThreadInfo mtInfo, PixelDataInfo pdInfo)
        {
            // 処理用情報
            int arrayIndex = 0;
            int lineTotal = 0;
            int rightEndPoint = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
            int scanLines = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;

            for (int y = mtInfo.Rectangle.Y; y < scanLines; ++y)
            {
                lineTotal = pdInfo.Stride * y;

                for (int x = mtInfo.Rectangle.X; x < rightEndPoint; ++x)
                {
                    // 二次元座標を一次元座標に変換する
                    arrayIndex = lineTotal + x * 3 + 2;
                    // The same offset is added to all three channels, and each one is clamped on
                    // its own.
                    pdInfo.Destination[arrayIndex] = GetBrightnessValue(pdInfo.Source[arrayIndex], delta);
                    pdInfo.Destination[arrayIndex - 1] = GetBrightnessValue(pdInfo.Source[arrayIndex - 1], delta);
                    pdInfo.Destination[arrayIndex - 2] = GetBrightnessValue(pdInfo.Source[arrayIndex - 2], delta);
                }
            }

            return;
        };

        /// <summary>
        /// 明度調整処理を処理する
        /// </summary>
        private static Func<byte, int, byte> GetBrightnessValue = delegate(byte src, int delta)
        {
            // The sum is kept in an int so it cannot wrap as a byte would: 200 + 80 = 280 clamps
            // to 255, and 30 − 50 = −20 clamps to 0.
            int work = src + delta;
            return (byte)((work > 255) ? 255 : (work < 0) ? 0 : work);
        };

        /// <summary>
        /// 明度調整参照テーブルを作成する
        /// </summary>
        public static Func<double, byte[]> CreateAdjustBrightnessLookupTable = delegate(double value)
        {
            // テーブル配列を確保する
            byte[] lookupTable = new byte[256];

            // テーブルを作成する
            for (int i = 0; i < 256; ++i)
            {
                // This is a gamma curve with exponent 1 / value. A value of 1 gives the identity.
                // A value of 2 takes 64 to 255 * sqrt(0.251) ≈ 127.8, which becomes 128, and a
                // value of 0.5 takes 64 to about 16. For positive values, 0 and 255 map to
                // themselves.
                double d = 255.0 * Math.Pow(i / 255.0, 1.0 / value);

                // 丸め込み
                lookupTable[i] = (byte)((d > 255.0) ? 255.0 : (d < 0.0) ? 0.0 : Math.Round(d, 0));
            }

            return lookupTable;
        };

        /// <summary>
        /// 彩度、色相調整処理を行う
        /// </summary>
        public static System.Action<int[], MutliThreadInfo, PixelDataInfo> HueSaturation = delegate(int[] values, MutliThreadInfo mtInfo, PixelDataInfo pdInfo)
        {
            // 処理用情報
            int arrayIndex = 0;
            int lineTotal = 0;
            int rightEndPoint = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
            int scanLines = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            float[] hls = null;
            byte[] RGB = null;

            for (int y = mtInfo.Rectangle.Y; y < scanLines; ++y)
            {
                lineTotal = pdInfo.Stride * y;

                // For each pixel, hue is shifted by values[0] degrees and wrapped, so 20 + 350 =
                // 370 becomes 10. Saturation at index 2 is changed, while luminance at index 1
                // passes through untouched.
                for (int x = mtInfo.Rectangle.X; x < rightEndPoint; ++x)
                {
                    // 二次元座標を一次元座標に変換する
                    arrayIndex = lineTotal + x * 3 + 2;

                    // RGBをHSLに変換する
                    hls = GetHLSFromRGB(Color.FromArgb(pdInfo.Source[arrayIndex], pdInfo.Source[arrayIndex - 1], pdInfo.Source[arrayIndex - 2]));

                    // Hue 色を調整する
                    hls[0] = hls[0] + values[0];
                    // 0 <= 0 < 360の間
                    hls[0] = (hls[0] > 360) ? hls[0] - 360 : (hls[0] < 0) ? 360 + hls[0] : hls[0];
                    
                    // saturation 彩度
                    hls[2] += values[1] / 100f;
                    // values[1] is a percentage, so 20 adds 0.2 to the saturation, which is
                    // then kept within 0–1.
                    hls[2] = (hls[2] > 1) ? 1 : (hls[2] < 0) ? 0 : hls[2];

                    // RGB[0] is red, so it goes to the highest byte of the BGR triple.
                    RGB = GetRGBFromHLS(hls);
                    pdInfo.Destination[arrayIndex] = RGB[0];
                    pdInfo.Destination[arrayIndex - 1] = RGB[1];
                    pdInfo.Destination[arrayIndex - 2] = RGB[2];
                }
            }

            return;
        };

        /// <summary>
        /// RGB値をHSL値に変換する
        /// </summary>
        /// <param name="color">色情報</param>
        /// <returns>HSL値({色相(H)；0 <= H <= 360、輝度(L)；0 <= L <= 1、彩度(S)；0 <= S <= 1})</returns>
        internal static Func<Color, float[]> GetHLSFromRGB = delegate(Color color)
        {
            // Example: R 200, G 100, B 50 gives luminance 125 / 255 ≈ 0.49, saturation 150 /
            // 250 = 0.6, and hue 60 * (1 - 0.667) = 20.
            int max = Math.Max(Math.Max(color.R, color.G), color.B);
            int min = Math.Min(Math.Min(color.R, color.G), color.B);
            float hue = 0;
            float saturation = 0;

            // Luminance is the midpoint of the largest and smallest channel, expressed as a
            // fraction of 255.
            float luminance = (((max) + (min)) / 2f) / 255f;
            // When all channels are equal the colour is grey, which has no hue and zero
            // saturation; this also avoids dividing by a zero delta below.
            if (max == min)
            {
                hue = 0;
                saturation = 0f;
            }
            else
            {
                float delta = max - min;
                // The denominator depends on which side of 0.5 the luminance falls, where 510 is 2
                // * 255. For R 250, G 200, B 150 the luminance is 0.78, so saturation is 100 /
                // (510 − 400) ≈ 0.909.
                if (luminance <= 0.5)
                    saturation = delta / (max + min);
                else
                    saturation = delta / (510 - max - min);

                // Each value measures how far a channel sits below the maximum, in units of delta,
                // so it lies within 0–1.
                float deltaR = (max - color.R) / delta;
                float deltaG = (max - color.G) / delta;
                float deltaB = (max - color.B) / delta;

                // The maximum channel picks the sector. Red gives roughly −60 to 60, green 60 to
                // 180 and blue 180 to 300, and negative hues are wrapped just below.
                if (max == color.R)
                    hue = 60 * (deltaB - deltaG);
                else if (max == color.G)
                    hue = 60 * (2 + deltaR - deltaB);
                else
                    hue = 60 * (4 + deltaG - deltaR);

                if (hue < 0)
                    hue += 360f;
            }

            // The order is hue, luminance, saturation, which HueSaturation and GetRGBFromHLS read
            // as indexes 0, 1 and 2.
            return new float[] { hue, luminance, saturation };
        };

        /// <summary>
        /// RGB値をHSV値に変換する
        /// </summary>
        /// <param name="color">色情報</param>
        /// <returns>HSV値({色相(H)；0 <= H <= 360、彩度(S)；0 <= S <= 1、明度(V)；0 <= V <= 1})</returns>
        internal static System.Func<Color, float[]> GetHSVFromRGB = delegate(Color color)
        {
            int max = Math.Max(Math.Max(color.R, color.G), color.B);
            int min = Math.Min(Math.Min(color.R, color.G), color.B);

            float hue = 0;

            // V is simply the largest channel as a fraction of 255.
            float brightness = max / 255f;

            float delta = max - min;

            // Black (max 0) and grey (delta 0) both return saturation 0; this also avoids the
            // divisions by max and delta below.
            if ((max == 0) || (delta == 0))
            {
                hue = 0;
                // 彩度0 == グレー
                return new float[] { hue, 0, brightness };
            }

            // For R 200, G 100, B 50, saturation is 150 / 200 = 0.75.
            float saturation = delta / max;

            float deltaR = (max - color.R) / delta;
            float deltaG = (max - color.G) / delta;
            float deltaB = (max - color.B) / delta;

            if (max == color.R)
                hue = 60 * (deltaB - deltaG);
            else if (max == color.G)
                hue = 60 * (2 + deltaR - deltaB);
            else
                hue = 60 * (4 + deltaG - deltaR);

            if (hue < 0)
                hue += 360f;

            // The order here is hue, saturation, brightness, unlike the HLS array.
            return new float[] { hue, saturation, brightness };
        };

        /// <summary>
        ///  HSL値をRGB値に変換する
        /// </summary>
        /// <param name="hls">HSL値({色相(H)；0 <= H <= 360、輝度(L)；0 <= L <= 1、彩度(S)；0 <= S <= 1})</param>
        /// <returns>RGB値</returns>
        internal static Func<float[], byte[]> GetRGBFromHLS = delegate(float[] hls)
        {

            float max = 0f;
            // Here max and min are the brightest and darkest channels as fractions of 1. For L
            // 0.49 and saturation 0.6, they come to 0.784 and 0.196, which give back 200 and
            // 50.
            if (hls[1] <= 0.5f)
                max = hls[1] * (1f + hls[2]);
            else
                max = hls[1] * (1f - hls[2]) + hls[2];
            // min is the mirror of max around L, so the two average to the luminance.
            float min = 2f * hls[1] - max;

            byte[] RGB = new byte[3];

            // Zero saturation means grey, so all three channels come straight from luminance.
            if (hls[2] == 0f)
            {
                RGB = new byte[] {
                    (byte)Math.Round(hls[1] * 255f),
                    (byte)Math.Round(hls[1] * 255f),
                    (byte)Math.Round(hls[1] * 255f)
                };
            }
            else
            {
                // Red is sampled at hue + 120, green at hue, and blue at hue − 120, each wrapped
                // into 0–360. For hue 20, red is sampled at 140, which is the flat maximum, giving
                // 200.
                float temp = hls[0] + 120f;
                if (temp >= 360f)
                    temp -= 360f;
                RGB[0] = CalcRGBForHLS(max, min, temp);

                // At hue 20, green is on the rising slope: 0.196 + 0.588 * 20 / 60 = 0.392, which
                // gives 100.
                RGB[1] = CalcRGBForHLS(max, min, hls[0]);

                temp = hls[0] - 120f;
                if (temp < 0f)
                    temp += 360f;

                // At hue 20, blue is sampled at −100 + 360 = 260, which is in the minimum range
                // and gives 50.
                RGB[2] = CalcRGBForHLS(max, min, temp);
            }

            return RGB;
        };

        /// <summary>
        /// HSL値からRGBの各成分を算出する
        /// </summary>
        private static Func<float, float, float, byte> CalcRGBForHLS = delegate(float max, float min, float h)
        {
            // Each channel follows a trapezoid over the shifted hue. It rises from min to max
            // across 0–60, stays at max through 60–180, and falls back to min across 180–240.
            if (h < 60f)
                return (byte)Math.Round((min + (max - min) * h / 60f) * 255f);
            else if (h < 180f)
                return (byte)Math.Round(max * 255f);
            else if (h < 240f)
                return (byte)Math.Round((min + (max - min) * (240f - h) / 60f) * 255f);

            // From 240 to 360 the channel stays at min.
            return (byte)Math.Round(min * 255f);
        };

        /// <summary>
        ///  HSV値をRGB値に変換する
        /// </summary>
        /// <param name="hsv">HSV値({色相(H)；0 <= H <= 360、彩度(S)；0 <= S <= 1、明度(V)；0 <= V <= 1})</param>
        /// <returns>RGB値</returns>
        internal static Func<float[], byte[]> GetRGBFromHSV = delegate(float[] hsv)
        {
            byte[] byteArray = new byte[3];

            // Saturationが0はGray
            if (hsv[1] == 0f)
            {
                byteArray = new byte[] {
                    (byte)Math.Round(hsv[2] * 255f),
                    (byte)Math.Round(hsv[2] * 255f),
                    (byte)Math.Round(hsv[2] * 255f)
                };
            }
            else
            {
                // RGB Cubeのどこに属しているか判定する
                float work = hsv[0] / 60f;
                // The hue is split into six 60-degree sectors numbered 0–5, and f is the position
                // within the current sector, from 0 to 1.
                int i = (int)Math.Floor(work);

                float f = work - i;

                // RGBを求める
                byte p = (byte)Math.Round(hsv[2] * 255f);
                // q = V(1 − S) is the lowest channel in every sector. t falls and u rises from q
                // toward V as f increases.
                byte q = (byte)Math.Round(hsv[2] * (1f - hsv[1]) * 255f);
                byte t = (byte)Math.Round(hsv[2] * (1f - hsv[1] * f) * 255f);
                byte u = (byte)Math.Round(hsv[2] * (1f - hsv[1] * (1f - f)) * 255f);

                // Each case places V, q, t and u into R, G and B. For hue 30, S 1 and V 1, case 0
                // applies with f 0.5, giving {255, 128, 0}.
                switch (i)
                {
                    case 0:
                        byteArray = new byte[] { p, u, q };
                        break;

                    case 1:
                        byteArray = new byte[] { t, p, q };
                        break;

                    case 2:
                        byteArray = new byte[] { q, p, u };
                        break;

                    case 3:
                        byteArray = new byte[] { q, t, p };
                        break;

                    case 4:
                        byteArray = new byte[] { u, q, p };
                        break;

                    case 5:
                        byteArray = new byte[] { p, q, t };
                        break;
                }
            }

            return byteArray;
        };

    }
}
