/*
 * Two per-pixel noise filters, a value-weighted bilateral smoothing and a 3×3 median, applied over
 * one rectangle of an image at a time. Each internal Action walks the rectangle from
 * MutliThreadInfo row by row and calls its private window function for every pixel, which returns
 * three channel bytes. Pixels are three bytes each and are addressed through the row stride.
 * Neighbours are read from pdInfo.Source and results are written to pdInfo.Destination, so one
 * pixel's output never changes another pixel's input.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using static ZalnoFen.AstutePictureManager.Alpha.Utility;

namespace ZalnoFen.AstutePictureManager.ImageProcessing
{
    internal static class NoiseEliminate
    {
        /// <summary>
        /// param[0] is the window radius and param[1] the spread of the value weighting; both are
        /// passed straight through to GetBilateralValue.
        /// </summary>
        internal static Action<int[], MutliThreadInfo, PixelDataInfo> BilateralFilter = (param, mtInfo, pdInfo) =>
            {
                int currentPixelIndex = 0;
                int posIndex = 0;
                int yLast = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                int xLast = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

                for (int posY = mtInfo.Rectangle.Y; posY < yLast; posY++)
                {
                    posIndex = pdInfo.Stride * posY;

                    for (int posX = mtInfo.Rectangle.X; posX < xLast; posX++)
                    {
                        // Stride * y gives the row start, x * 3 the pixel and + 2 its last byte;
                        // channel 0 of the result goes there, and channels 1 and 2 go to the two
                        // bytes before it.
                        currentPixelIndex = posIndex + (posX * 3) + 2;
                        byte[] bilateralValue = GetBilateralValue(param,
                                                                  mtInfo,
                                                                  pdInfo,
                                                                  new[] { posY, posX, currentPixelIndex });
                        pdInfo.Destination[currentPixelIndex] = bilateralValue[0];
                        pdInfo.Destination[currentPixelIndex - 1] = bilateralValue[1];
                        pdInfo.Destination[currentPixelIndex - 2] = bilateralValue[2];
                    }
                }
            };

        private static Func<int[], MutliThreadInfo, PixelDataInfo, int[], byte[]> GetBilateralValue =
            (param, mtInfo, pdInfo, point) =>
                {
                    int currentPixelIndex = 0;
                    int posIndex = 0;
                    int areaY = 0;
                    int areaX = 0;
                    // point[2] is the byte index of the centre pixel's channel 0, and every
                    // neighbour is compared against the centre's values.
                    int centerIndex = point[2];
                    int yLast = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                    int xLast = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
                    double tmpBChannelValue = 0;
                    // Window width 2*param[0]+1, so param[0] = 2 gives 5 by 5, centred on the
                    // pixel.
                    double f_range = (param[0] * 2) + 1;
                    // hs is twice the square of param[1]; param[1] = 10 gives 200.
                    double hs = Math.Pow(param[1], 2) * 2;
                    double[] myu;
                    double[] huRange = { 0, 0, 0 };
                    double[] bilateral = new double[3];
                    myu = new double[3];

                    for (int rangeY = 0; rangeY < (int)f_range; rangeY++)
                    {
                        areaY = point[0] + rangeY - param[0];

                        // Rows above the image are replaced by row 0. Rows past the rectangle are
                        // pulled back to its last row only when the rectangle reaches the bitmap's
                        // bottom; otherwise the row below the rectangle is read from Source as it
                        // is.
                        if (areaY < 0)
                        {
                            areaY = 0;
                        }
                        else if (areaY >= yLast && yLast == pdInfo.BitmapSize.Height)
                        {
                            areaY = yLast - 1;
                        }

                        posIndex = areaY * pdInfo.Stride;

                        for (int rangeX = 0; rangeX < (int)f_range; rangeX++)
                        {
                            areaX = point[1] + rangeX - param[0];

                            // Columns follow the same rule: they are clamped to 0 at the left, and
                            // to the last column only when the rectangle ends at the bitmap's
                            // right edge.
                            if (areaX < 0)
                            {
                                areaX = 0;
                            }
                            else if (areaX >= xLast && xLast == pdInfo.BitmapSize.Width)
                            {
                                areaX = xLast - 1;
                            }

                            currentPixelIndex = posIndex + (areaX * 3) + 2;

                            // Each channel is weighted separately by exp(-d²/hs), where d is its
                            // difference from the centre; only the value difference counts, not
                            // the distance. With hs = 200, d = 10 gives about 0.61 and d = 30
                            // about 0.011, so pixels across an edge barely contribute.
                            huRange[0] = Math.Exp((-1 * Math.Pow(pdInfo.Source[centerIndex] - pdInfo.Source[currentPixelIndex], 2)) / hs);
                            huRange[1] = Math.Exp((-1 * Math.Pow(pdInfo.Source[centerIndex - 1] - pdInfo.Source[currentPixelIndex - 1], 2)) / hs);
                            huRange[2] = Math.Exp((-1 * Math.Pow(pdInfo.Source[centerIndex - 2] - pdInfo.Source[currentPixelIndex - 2], 2)) / hs);

                            bilateral[0] += pdInfo.Source[currentPixelIndex] * huRange[0];
                            bilateral[1] += pdInfo.Source[currentPixelIndex - 1] * huRange[1];
                            bilateral[2] += pdInfo.Source[currentPixelIndex - 2] * huRange[2];

                            // The centre pixel is in the window with weight 1, so each sum is at
                            // least 1. At borders, a clamped edge pixel is counted once for every
                            // window position mapped onto it, which gives it extra weight.
                            myu[0] += huRange[0];
                            myu[1] += huRange[1];
                            myu[2] += huRange[2];
                        }
                    }

                    byte[] returnValue = new byte[3];
                    for (int chIndex = 0; chIndex < 3; chIndex++)
                    {
                        // The weighted mean is limited to 0..255, and the cast drops the fraction,
                        // so 127.9 becomes 127.
                        tmpBChannelValue = bilateral[chIndex] / myu[chIndex];
                        returnValue[chIndex] = (byte)((tmpBChannelValue > 255) ? 255 :
                                                       (tmpBChannelValue < 0) ? 0 :
                                                       tmpBChannelValue);
                    }

                    return returnValue;
                };

        internal static Action<MutliThreadInfo, PixelDataInfo> MedianFilter = (mtInfo, pdInfo) =>
            {
                int currentPixelIndex = 0;
                int posIndex = 0;
                int yLast = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                int xLast = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

                for (int posY = mtInfo.Rectangle.Y; posY < yLast; posY++)
                {
                    posIndex = pdInfo.Stride * posY;

                    for (int posX = mtInfo.Rectangle.X; posX < xLast; posX++)
                    {
                        currentPixelIndex = posIndex + (posX * 3) + 2;
                        byte[] medianValue = GetMedianValue(mtInfo, pdInfo, new[] { posY, posX });
                        pdInfo.Destination[currentPixelIndex] = medianValue[0];
                        pdInfo.Destination[currentPixelIndex - 1] = medianValue[1];
                        pdInfo.Destination[currentPixelIndex - 2] = medianValue[2];
                    }
                }
            };

        private static Func<MutliThreadInfo, PixelDataInfo, int[], byte[]> GetMedianValue =
            (mtInfo, pdInfo, point) =>
                {
                    int currentPixelIndex = 0;
                    int posIndex = 0;
                    int areaY = 0;
                    int areaX = 0;
                    // filterSize also sets how many channels are collected and returned, so
                    // changing it would change the channel loop as well.
                    const int filterSize = 3;
                    int yLast = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                    int xLast = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
                    byte[][] mValue = new[]
                        {
                            new byte[filterSize * filterSize],
                            new byte[filterSize * filterSize],
                            new byte[filterSize * filterSize]
                        };

                    for (int rangeY = 0; rangeY < filterSize; rangeY++)
                    {
                        // Here posIndex is the row's offset within the nine-entry window arrays,
                        // not a byte offset into the image.
                        posIndex = rangeY * filterSize;
                        areaY = point[0] + rangeY - 1;

                        // Edges are clamped by the same rule as the bilateral window, so near a
                        // corner one source pixel can fill several slots.
                        if (areaY < 0)
                        {
                            areaY = 0;
                        }
                        else if (areaY >= yLast && yLast == pdInfo.BitmapSize.Height)
                        {
                            areaY = yLast - 1;
                        }

                        for (int rangeX = 0; rangeX < filterSize; rangeX++)
                        {
                            areaX = point[1] + rangeX - 1;

                            if (areaX < 0)
                            {
                                areaX = 0;
                            }
                            else if (areaX >= xLast && xLast == pdInfo.BitmapSize.Width)
                            {
                                areaX = xLast - 1;
                            }

                            currentPixelIndex = (pdInfo.Stride * areaY) + (areaX * 3) + 2;
                            mValue[0][posIndex + rangeX] = pdInfo.Source[currentPixelIndex];
                            mValue[1][posIndex + rangeX] = pdInfo.Source[currentPixelIndex - 1];
                            mValue[2][posIndex + rangeX] = pdInfo.Source[currentPixelIndex - 2];
                        }
                    }

                    byte[] medianVAlue = new byte[filterSize];
                    for (int chIndex = 0; chIndex < filterSize; chIndex++)
                    {
                        // After sorting, index 4 is the middle of nine values, and reversing the
                        // order leaves that element in place. Example: 10, 200, 12, 11, 13, 9, 14,
                        // 250, 12 sorts to 9, 10, 11, 12, 12, 13, 14, 200, 250 and gives 12. Each
                        // channel is chosen on its own, so the output can combine channel values
                        // from different pixels.
                        Array.Sort(mValue[chIndex]);
                        Array.Reverse(mValue[chIndex]);
                        medianVAlue[chIndex] = mValue[chIndex][mValue[chIndex].Length / 2];
                    }
                    return medianVAlue;
                };
    }
}
