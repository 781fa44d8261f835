/*
 * Pixelates an image region by dividing it into blocks of mask[0] by mask[1] pixels and filling
 * each block with its mean colour. Pixelate steps through the block origins of the rectangle in
 * MutliThreadInfo and calls GetPixelatedValue for each one. GetPixelatedValue sums the bytes of
 * that block from Source and writes their average into Destination. Pixels are addressed as Stride
 * * y + x * 3, so both buffers hold 3 bytes per pixel. Reads and writes stay inside the given
 * rectangle.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using ZalnoFen.AstutePictureManager.Alpha;

namespace ZalnoFen.AstutePictureManager.ImageProcessing {
    internal static class NonSpatial {
        #region  Pixelate

        /// <summary>
        /// mask[0] is the block width and mask[1] the block height, and both must be positive for
        /// the loops to advance. The block grid starts at the rectangle's own X and Y.
        /// </summary>
        internal static Action<int[], Utility.MutliThreadInfo, Utility.PixelDataInfo> Pixelate = delegate(int[] mask, Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo) {
            int MAX_Y = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int MAX_X = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

            for (int currentY = mtInfo.Rectangle.Y; currentY < MAX_Y; currentY += mask[1])
                for (int currentX = mtInfo.Rectangle.X; currentX < MAX_X; currentX += mask[0])
                    GetPixelatedValue(mask, mtInfo, pdInfo, new int[] { currentY, currentX });
        };

        /// <summary>
        /// point holds the block's top-left corner as {y, x}, in that order.
        /// </summary>
        private static Action<int[], Utility.MutliThreadInfo, Utility.PixelDataInfo, int[]> GetPixelatedValue = delegate(int[] mask, Utility.MutliThreadInfo mtInfo, Utility.PixelDataInfo pdInfo, int[] point) {
            int index = 0;
            int pixelateY = 0;
            int totalValidPixels = 0;
            int currentIndex = 0;
            int MAX_Y = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
            int MAX_X = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
            int pixelateSize = mask[0] * mask[1];
            int[] lastPoint = new int[2];
            double[] totalColors = new double[3];
            byte[] pixelData;

            //현재 픽셀에서 중심 픽셀을 포함해 픽셀아트 크기만큼 계산한다.
            for (int py = 0, currentY = point[0]; py < mask[1]; py++, currentY++) {
                pixelateY = pdInfo.Stride * currentY;

                for (int px = 0, currentX = point[1]; px < mask[0]; px++, currentX++) {
                    // Pixels past the rectangle's right or bottom edge are skipped, which clips
                    // blocks at the edge.
                    if (currentX >= mtInfo.Rectangle.X && currentX < MAX_X && currentY >= mtInfo.Rectangle.Y && currentY < MAX_Y) {
                        index = pixelateY + currentX * 3;

                        totalColors[2] += pdInfo.Source[index + 2]; //R
                        totalColors[1] += pdInfo.Source[index + 1]; //G
                        totalColors[0] += pdInfo.Source[index];     //B

                        totalValidPixels++;
                        // Because the scan runs row by row, lastPoint ends at the clipped block's
                        // bottom-right offset.
                        lastPoint = new int[] { px, py };
                    }
                }
            }

            //화면의 마지막 픽셀에 도달하거나 범위 밖의 픽셀은 무시함으로써
            //사이즈가 유효 픽셀과 비례적으로 맞춘다
            currentIndex = pixelateSize > totalValidPixels ? (lastPoint[0] + 1) * (lastPoint[1] + 1) : pixelateSize;

            // For a clipped block, the divisor is the clipped area. For example, a 4x4 mask with 2
            // columns and 3 rows inside the rectangle gives lastPoint {1,2} and a divisor of 2*3 =
            // 6 instead of 16.
            for (int py = 0, currentY = point[0]; py <= lastPoint[1]; py++, currentY++) {
                pixelateY = pdInfo.Stride * currentY;

                for (int px = 0, currentX = point[1]; px <= lastPoint[0]; px++, currentX++) {
                    index = pixelateY + currentX * 3;
                    // The averages are passed in R, G, B order, so pixelData[0] is red and
                    // pixelData[2] is blue when they are written back.
                    pixelData = Spatial.GetArrayDoubleToByte(new double[] {
                            totalColors[2] / currentIndex,      //R
                            totalColors[1] / currentIndex,      //G
                            totalColors[0] / currentIndex });   //B

                    pdInfo.Destination[index + 2] = pixelData[0]; //R
                    pdInfo.Destination[index + 1] = pixelData[1]; //G
                    pdInfo.Destination[index] = pixelData[2];     //B
                }
            }
        };
        #endregion
    }
}
