/*
 * Applies neighbourhood filters to images held as byte buffers with three bytes per pixel and rows
 * Stride bytes apart: smoothing, sharpening, edge extraction, directional and angled blur, radial
 * or concentric blur, emboss, and gradient-weighted colour blending. The Create…MaskMatrix
 * functions build square masks flattened row by row, usually with the divisor appended as the last
 * element. MMProcessing, Emboss or ExtractEdge then apply such a mask, while RadialRotateBlur and
 * EdgeEmphasis compute their weights themselves. Each applier visits only the pixels of
 * mtInfo.Rectangle, reads neighbours from pdInfo.Source by absolute image coordinates and writes
 * to pdInfo.Destination. Neighbour positions above or left of the image are clamped to row or
 * column 0, and positions past the rectangle's bottom or right end are clamped only when that end
 * is the image edge.
 */
using System;
using au = ZalnoFen.AstutePictureManager.Alpha.Utility;

namespace ZalnoFen.AstutePictureManager.ImageProcessing
{
    /// <summary>
    /// 空間フィルタ処理
    /// </summary>
    /// <remarks>
    /// ２次元空間に配列されたデータに対して、各ピクセルの周辺のデータを用いて演算を行い、
    /// その結果を元に各データの新しい値を決定するフィルタ処理。
    /// </remarks>
    static class Spatial
    {

        #region 平滑化（ぼかし効果）

        /// <summary>
        /// 空間フィルタ処理の平滑化を行います。
        /// </summary>
        internal static Action<double[], au.MutliThreadInfo, au.PixelDataInfo> MMProcessing
            = (mask, mtInfo, pdInfo) =>
              {
                  // rv and rh are exclusive ends of the rectangle. Every write lands inside
                  // mtInfo.Rectangle, while neighbour reads from Source may reach outside it.
                  int pxIndex = 0;
                  int yStride = 0;
                  int rv = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                  int rh = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
                  byte[] value;

                  for (int y = mtInfo.Rectangle.Y; y < rv; y++)
                  {
                      yStride = pdInfo.Stride * y;
                      for (int x = mtInfo.Rectangle.X; x < rh; x++)
                      {
                          // pxIndex points at the last of the pixel's three bytes (offset 2), so
                          // value[0] is stored at offset 2 and value[2] at offset 0, the same
                          // pairing GetMMProcessedValue uses when reading Source.
                          pxIndex = yStride + x * 3 + 2;
                          // Raw weighted sums can fall below 0 or rise above 255, because the
                          // sharpening masks have negative weights, so GetArrayDoubleToByte clamps
                          // them before they are stored.
                          value = GetArrayDoubleToByte(
                              GetMMProcessedValue(mask, mtInfo, pdInfo, new int[] { y, x }));
                          pdInfo.Destination[pxIndex] = value[0];
                          pdInfo.Destination[pxIndex - 1] = value[1];
                          pdInfo.Destination[pxIndex - 2] = value[2];
                      }
                  }
              };

        /// <summary>
        /// 指定したマスクの行数からマスク処理を行います。
        /// </summary>
        private static Func<double[], au.MutliThreadInfo, au.PixelDataInfo, int[], double[]> GetMMProcessedValue
            = (mask, mtInfo, pdInfo, point) =>
              {
                  int pxIndex = 0;
                  int yStride = 0;
                  int xIndex = 0;
                  int yIndex = 0;
                  int rv = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                  int rh = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
                  // The mask holds m2*m2 weights plus the divisor, so m2 is the square root of the
                  // length minus one: 10 elements give 3 and 26 give 5.
                  int m2 = (int)Math.Sqrt(mask.Length - 1);
                  double sum = 0d;
                  // Each weight is divided by this last element. For the weighted-average mask the
                  // centre weight 4 becomes 4/16 = 0.25, and the nine weights then sum to 1.
                  double magnification = mask[mask.Length - 1];

                  double[] value = new double[3];
                  for (int i = 0; i < m2; i++)    // 垂直
                  {
                      // yStride here is the row offset inside the flattened mask, not in the
                      // image.
                      yStride = i * m2;
                      // The window is centred on the pixel: a 3x3 mask runs from point-1 to
                      // point+1, a 5x5 mask from point-2 to point+2.
                      yIndex = point[0] + i - m2 / 2;
                      // Rows above the image take row 0. A row at or past rv is pulled back to rv
                      // - 1 only when rv equals the bitmap height; otherwise the computed row is
                      // read from Source as it is.
                      if (yIndex < 0) { yIndex = 0; }
                      else if (yIndex >= rv && rv == pdInfo.BitmapSize.Height) { yIndex = rv - 1; }
                      for (int j = 0; j < m2; j++)    // 水平
                      {
                          xIndex = point[1] + j - m2 / 2;
                          if (xIndex < 0) { xIndex = 0; }
                          else if (xIndex >= rh && rh == pdInfo.BitmapSize.Width) { xIndex = rh - 1; }
                          // Despite its name, sum holds the normalised weight for this cell, not a
                          // running total.
                          sum = mask[yStride + j] / magnification;
                          pxIndex = pdInfo.Stride * yIndex + xIndex * 3 + 2;

                          // The sums are left unclamped and unrounded here; the caller converts
                          // them to bytes.
                          value[0] += pdInfo.Source[pxIndex] * sum;
                          value[1] += pdInfo.Source[pxIndex - 1] * sum;
                          value[2] += pdInfo.Source[pxIndex - 2] * sum;
                      }
                  }

                  return value;
              };

        /// <summary>
        /// 配列された浮動小数点数を0から255までのバイトの値を配列の形式で返します。
        /// </summary>
        internal static Func<double[], byte[]> GetArrayDoubleToByte
            = sum => new byte[3]
                     {
                         (byte)(sum[0] > 255 ? 255 : sum[0] < 0 ? 0 : sum[0]),
                         (byte)(sum[1] > 255 ? 255 : sum[1] < 0 ? 0 : sum[1]),
                         (byte)(sum[2] > 255 ? 255 : sum[2] < 0 ? 0 : sum[2])
                     };

        /// <summary>
        /// 加重平均法、単純平均法（３×３）、単純平均法（５×５）の
        /// マスクマトリクスを返します。
        /// </summary>
        /// <remarks>最後の要素以外がマスク値、最後の要素が除数です。</remarks>
        internal static Func<EdgeProcessingType, double[]> CreateSmoothingMaskMatrix
            = (epType) =>
              {
                  // Each mask is a row-major square of weights followed by a divisor equal to the
                  // sum of the weights, so a flat area keeps its value: 1+2+1+2+4+2+1+2+1 = 16.
                  switch (epType)
                  {
                      case EdgeProcessingType.WeightedAverage:    // 加重平均法
                          return new double[] { 1d, 2d, 1d
                                              , 2d, 4d, 2d
                                              , 1d, 2d, 1d
                                              , 16d };
                      case EdgeProcessingType.MovingAverage3:     // 単純平均法（３×３）
                          return new double[] { 1d, 1d, 1d
                                              , 1d, 1d, 1d
                                              , 1d, 1d, 1d
                                              , 9d };
                      case EdgeProcessingType.MovingAverage5:     // 単純平均法（５×５）
                          return new double[] { 1d, 1d, 1d, 1d, 1d
                                              , 1d, 1d, 1d, 1d, 1d
                                              , 1d, 1d, 1d, 1d, 1d
                                              , 1d, 1d, 1d, 1d, 1d
                                              , 1d, 1d, 1d, 1d, 1d
                                              , 25d};
                      // Any other type gets nine zeros and no divisor element.
                      default:
                          return new double[ 9 ];
                  }
              };

        #endregion

        #region 鮮鋭化（輪郭効果）

        /// <summary>
        /// 空間フィルタ処理の鮮鋭化のマスクマトリクスを返します。
        /// </summary>
        internal static Func<EdgeProcessingType, int, double[]> CreateSharpeningMaskMatrix
            = (epType, param) =>
              {
                  switch (epType)
                  {
                      case EdgeProcessingType.ModifyFocusSharp:   // ピント修正法
                          // Neighbour weights are -param/9 and the centre weight is 1 + 8*param/9,
                          // so the nine weights sum to 1 for any param. With param 9 the centre is
                          // 9 and each neighbour is -1; with param 0 the image is left unchanged.
                          double subVal = param / 9d * -1;
                          double addVal = 1d + 8d * param / 9d;
                          return new double[] { subVal, subVal, subVal
                                              , subVal,  addVal, subVal
                                              , subVal, subVal, subVal
                                              , 1d };
                      // The centre weight 5 minus the four edge neighbours also sums to 1, so the
                      // divisor stays 1.
                      case EdgeProcessingType.SimpleEdgeSharp:    // 単純輪郭強調法
                          return new double[] { 0d, -1d,  0d
                                              , -1d, 5d, -1d
                                              , 0d, -1d,  0d
                                              , 1d };
                      // Any other type gets nine zeros and no divisor element.
                      default:
                          return new double[ 9 ];
                  }
              };

        #endregion

        #region 輪郭抽出

        /// <summary>
        /// 空間フィルタ処理の輪郭抽出を行います。
        /// </summary>
        internal static Action<double[][], int, au.MutliThreadInfo, au.PixelDataInfo> ExtractEdge
            = (mask, param, mtInfo, pdInfo) =>
              {
                  int pxIndex = 0;
                  int yStride = 0;
                  int rv = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                  int rh = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
                  byte[] value;
                  // Only the Laplacian has a second mask of all zeros.
                  bool laplacian = Array.TrueForAll(mask[1], m => m == 0d);

                  // laplacian is worked out once per call rather than once per pixel, and is
                  // passed down so GetExtractEdgeValue can choose its formula.
                  for (int y = mtInfo.Rectangle.Y; y < rv; y++)
                  {
                      yStride = pdInfo.Stride * y;
                      for (int x = mtInfo.Rectangle.X; x < rh; x++)
                      {
                          pxIndex = yStride + x * 3 + 2;

                          // Unlike GetMMProcessedValue, this callee returns bytes that are already
                          // clamped.
                          value = GetExtractEdgeValue(mask, param, laplacian, mtInfo, pdInfo, new int[] { y, x });

                          pdInfo.Destination[pxIndex] = value[0];
                          pdInfo.Destination[pxIndex - 1] = value[1];
                          pdInfo.Destination[pxIndex - 2] = value[2];
                      }
                  }
              };

        /// <summary>
        /// 指定したマスクの配列と階調を用い、輪郭抽出演算を行い、その結果の色データを返します。
        /// </summary>
        private static Func<double[][], int, bool, au.MutliThreadInfo, au.PixelDataInfo, int[], byte[]> GetExtractEdgeValue
            = (mask, param, laplacian, mtInfo, pdInfo, point) =>
              {
                  int pxIndex = 0;
                  int yStride = 0;
                  int xIndex = 0;
                  int yIndex = 0;
                  // tmp[0] collects the response to the first mask and tmp[1] the response to the
                  // second, with one entry per byte of the pixel.
                  double[][] tmp = new double[2][] { new double[3], new double[3] };
                  // Only the first mask carries a divisor, so its length sets the window size: 10
                  // elements give 3, and the Roberts mask's 5 elements give 2.
                  int m2 = (int)Math.Sqrt(mask[0].Length - 1);
                  int rv = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                  int rh = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
                  // mg is the first mask's divisor plus 1.5, divided by the cube of param/10. For
                  // Sobel (divisor 8), param 10 gives 9.5 and param 20 gives 9.5/8 = 1.1875, so a
                  // larger param yields brighter edges.
                  double mg = (1.5d + mask[0][mask[0].Length - 1]) / Math.Pow( param / 10d, 3d );

                  for (int i = 0; i < m2; i++)
                  {
                      yStride = i * m2;
                      // The window always starts one pixel above and left of the point. A 3x3 mask
                      // is therefore centred, while the 2x2 Roberts mask covers the point and the
                      // pixels above and to the left of it.
                      yIndex = point[0] + i - 1;
                      if (yIndex < 0) { yIndex = 0; }
                      else if (yIndex >= rv && rv == pdInfo.BitmapSize.Height) { yIndex = rv - 1; }
                      for (int j = 0; j < m2; j++)
                      {
                          xIndex = point[1] + j - 1;
                          if (xIndex < 0) { xIndex = 0; }
                          else if (xIndex >= rh && rh == pdInfo.BitmapSize.Width) { xIndex = rh - 1; }
                          pxIndex = pdInfo.Stride * yIndex + xIndex * 3 + 2;

                          // The second mask has no divisor element, so only cells 0 to m2*m2 - 1
                          // are read, the same cells as in the first mask.
                          tmp[0][0] += pdInfo.Source[pxIndex] * mask[0][yStride + j];
                          tmp[0][1] += pdInfo.Source[pxIndex - 1] * mask[0][yStride + j];
                          tmp[0][2] += pdInfo.Source[pxIndex - 2] * mask[0][yStride + j];
                          tmp[1][0] += pdInfo.Source[pxIndex] * mask[1][yStride + j];
                          tmp[1][1] += pdInfo.Source[pxIndex - 1] * mask[1][yStride + j];
                          tmp[1][2] += pdInfo.Source[pxIndex - 2] * mask[1][yStride + j];
                      }
                  }

                  byte[] value = new byte[3];
                  double toi = 0d;
                  // Two-mask filters give the gradient magnitude sqrt(a*a + b*b) / mg. For
                  // example, Sobel responses of 40 and 30 give 50, and with mg 9.5 the result is
                  // 5.26.
                  for (int i = 0; i < 3; i++)
                  {
                      // The Laplacian's response is used as an absolute value without dividing by
                      // mg, so param has no effect on it.
                      toi = !laplacian ? Math.Sqrt(Math.Pow(tmp[0][i], 2d) + Math.Pow(tmp[1][i], 2d)) / mg : Math.Abs(tmp[0][i]);
                      // The cast truncates, so 5.26 becomes 5.
                      value[i] = (byte)(toi > 255d ? 255d : toi < 0d ? 0d : toi);
                  }

                  return value;
              };

        /// <summary>
        /// 輪郭抽出のマスクマトリクスを返します。
        /// </summary>
        /// <remarks>１番目の配列は最後の要素以外がマスク値、最後の要素が除数です。</remarks>
        internal static Func<EdgeExtractType, double[][]> CreateExtractMaskMatrix
            = (eeType) =>
              {
                  // The first array is the column-difference mask with the divisor appended, and
                  // the second is the row-difference mask with no divisor. The divisor reaches
                  // GetExtractEdgeValue only through mg.
                  switch (eeType)
                  {
                      case EdgeExtractType.SobelFilter:    // Sobelフィルタ
                          return new double[2][] {
                              new double[] 
                                   { -1d, 0d, 1d
                                   , -2d, 0d, 2d
                                   , -1d, 0d, 1d
                                   , 8d },
                              new double[] 
                                   { 1d, 2d, 1d
                                   , 0d, 0d, 0d
                                   , -1d, -2d, -1d }
                          };
                      case EdgeExtractType.PrewittFilter:  // Prewittフィルタ
                          return new double[2][] {
                              new double[] 
                                   { -1d, 0d, 1d
                                   , -1d, 0d, 1d
                                   , -1d, 0d, 1d
                                   , 6d },
                              new double[] 
                                   { 1d, 1d, 1d
                                   , 0d, 0d, 0d
                                   , -1d, -1d, -1d }
                          };
                      // Roberts uses 2x2 diagonal differences; its divisor 2 gives mg = 3.5 at
                      // param 10.
                      case EdgeExtractType.RobertsFilter:     // Robertsフィルタ
                          return new double[2][] {
                              new double[] 
                                   { 1d, 0d
                                   , 0d, -1d
                                   , 2d },
                              new double[] 
                                   { 0d, 1d
                                   , -1d, 0d }
                          };
                      // Any unlisted type falls through to the Laplacian. ExtractEdge tests for
                      // its all-zero second mask to choose the absolute-value formula, so that
                      // mask must stay all zeros and the other filters' second masks must not be.
                      default:                // Laplacianフィルタ
                          return new double[2][] {
                              new double[] 
                                   { 0d, 1d, 0d
                                   , 1d, -4d, 1d
                                   , 0d, 1d, 0d
                                   , 1d },
                              new double[] 
                                   { 0d, 0d, 0d
                                   , 0d, 0d, 0d
                                   , 0d, 0d, 0d }
                          };
                  }
              };

        #endregion

        #region ブレ効果（垂直・水平）

        /// <summary>
        /// 垂直または水平方向のブレの効果を施したマスクマトリクスを返します。
        /// </summary>
        internal static Func<BlurDirectionType, double[]> CreateBlurMaskMatrix
            = (bdType) =>
              {
                  // Three ones along the middle row or column, divided by 3, average a pixel with
                  // its two neighbours in that direction.
                  switch (bdType)
                  {
                      case BlurDirectionType.Horizontal:
                          return new double[] { 0d, 0d, 0d
                                              , 1d, 1d, 1d
                                              , 0d, 0d, 0d
                                              , 3d };
                      case BlurDirectionType.Vertical:
                          return new double[] { 0d, 1d, 0d
                                              , 0d, 1d, 0d
                                              , 0d, 1d, 0d
                                              , 3d };
                      // Any other type gets nine zeros and no divisor element.
                      default:
                          return new double[ 9 ];
                  }
              };
        #endregion

        #region ブレ効果

        /// <summary>
        /// 指定した角度だけ回転させたマスクマトリクスを返します。
        /// </summary>
        /// <remarks>前から<paramref name="mskSize"/>の２乗の個数までがマスク値、
        /// 最後の要素が除数です。</remarks>
        internal static Func<int, int, double[]> CreateArbitraryBlurMaskMatrix
            = (mskSize, angle) =>
              {
                  int i = 0;    // ループ計数値 
                  int j = 0;
                  int m = 0;    // マスク処理での要素数（２次元配列を１次元に直したとき）
                  // rcntr is the centre index; for mskSize 5 it is 2.
                  int rcntr = mskSize >> 1;   // 中心
                  int mskSizePow2 = (int)Math.Pow(mskSize, 2d);
                  double d = 1d;       // マスク値
                  double d2 = 0d;      // 除数
                  double[] basicMat = new double[mskSizePow2];
                  // mskMat has one extra element for the divisor, matching the layout
                  // GetMMProcessedValue expects when it takes the side length as sqrt(length - 1).
                  double[] mskMat = new double[mskSizePow2 + 1];
                  Array.Clear(basicMat, 0, mskSizePow2);

                  // 回転させる前の基礎となるマスク配列を作る。
                  for (i = 0; i < mskSize; i++) { basicMat[i + rcntr * mskSize] = 1d; }
                  // The base streak is the whole middle row, with the centre weighted 3 and the
                  // other cells 1.
                  basicMat[rcntr + rcntr * mskSize] = 3d;

                  double theta = angle * Math.PI / 180d;    // ラジアンに変換
                  double sinTheta = Math.Sin(theta);
                  double cosTheta = Math.Cos(theta);

                  // マスク配列を回転させる。
                  for (i = 0; i < mskSize; i++)     // Y軸
                  {
                      for (j = 0; j < mskSize; j++)      // X軸
                      {
                          // 中心を原点とした座標に直している。
                          double y = i - rcntr;
                          // Each output cell samples the base mask at its offset rotated back by
                          // theta. At 90° a cell reads the base row -x + rcntr, so only the centre
                          // column (x = 0) falls on the streak, which turns vertical; fractional
                          // positions are blended by LinearInterpolate.
                          double x = j - rcntr;

                          // 元の位置の値で回転させた位置の値を置き換える。
                          // つまり、回転させた位置のいる値が基礎となったマスク配列の元の位置からくる。
                          // 線形補完を行っている。
                          d = LinearInterpolate(basicMat, mskSize, cosTheta * x + sinTheta * y + rcntr, -sinTheta * x + cosTheta * y + rcntr);
                          // The divisor is the sum of absolute weights, so the blur keeps average
                          // brightness; for angle 0 and size 5 it is 4 + 3 = 7.
                          d2 += Math.Abs(d);
                          // m advances row by row, so cell (j, i) lands at index i*mskSize + j,
                          // the order in which GetMMProcessedValue reads the mask.
                          mskMat[m++] = d;
                      }
                  }
                  // The divisor is stored last.
                  mskMat[mskSizePow2] = d2;

                  return mskMat;
              };

        /// <summary>
        /// マスクマトリクスを参照して、線型補完を行います。
        /// </summary>
        private static Func<double[], int, double, double, double> LinearInterpolate
            = (mat, mSize, fx, fy) =>
              {
                  // This is bilinear interpolation: x and y are the cell at or before the sample
                  // point, and tx and ty are the fractions toward the next cell.
                  int x = (int)Math.Floor(fx), y = (int)Math.Floor(fy);
                  double tx = fx - x;
                  double ty = fy - y;

                  // A corner outside the mask counts as 0, so samples near the border fade out
                  // instead of indexing out of range.
                  double p1 = x < 0 || y < 0 || x >= mSize || y >= mSize ? 0 : mat[x + y * mSize];
                  double p2 = x < 0 || y + 1 < 0 || x >= mSize || y + 1 >= mSize ? 0 : mat[x + (y + 1) * mSize];
                  double p3 = x + 1 < 0 || y < 0 || x + 1 >= mSize || y >= mSize ? 0 : mat[x + 1 + y * mSize];
                  double p4 = x + 1 < 0 || y + 1 < 0 || x + 1 >= mSize || y + 1 >= mSize ? 0 : mat[x + 1 + (y + 1) * mSize];

                  // Example: fx 1.5 and fy 2 on a size-5 base mask give p1 = 1 and p3 = 3 (the
                  // centre), so k1 = 2, and with ty = 0 the result is 2.
                  double k1 = p1 * (1 - tx) + p3 * tx;
                  double k2 = p2 * (1 - tx) + p4 * tx;
                  double k3 = k1 * (1 - ty) + k2 * ty;
                  // The value is clamped to 0-255; cells outside the streak stay 0 and add
                  // nothing to the divisor.
                  return k3 > 255d ? 255d : k3 < 0d ? 0d : k3;
              };

        #endregion

        #region 回転ブレ効果

        /// <summary>
        /// 回転ブレ効果処理を行います。
        /// </summary>
        /// <remarks>原点を画像の中心としている。</remarks>
        internal static Action<BlurDirectionType, int, au.MutliThreadInfo, au.PixelDataInfo> RadialRotateBlur
            = (bdType, param, mtInfo, pdInfo) =>
              {
                  int pxIndex = 0;
                  int yStride = 0;
                  int xIndex = 0;
                  int yIndex = 0;
                  int j = 0;
                  int rv = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                  int rh = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
                  double rcnt = 0d;
                  double wrk = 0d;
                  double theta = 0d;   // セータ
                  double t = 0d;
                  double fx = 0d;   // マスク値
                  double deg90 = Math.PI / 2d;
                  // For an even size the centre lies between pixels: a width of 100 gives 49.5.
                  double xCntr = (pdInfo.BitmapSize.Width - 1) / 2d;
                  double yCntr = (pdInfo.BitmapSize.Height - 1) / 2d;
                  // toi is the distance from the centre to the last pixel in both directions,
                  // which is the largest radius in the image.
                  double toi = Math.Sqrt(Math.Pow(pdInfo.BitmapSize.Width - 1 - xCntr, 2) + Math.Pow(pdInfo.BitmapSize.Height - 1 - yCntr, 2));
                  double[] tmp = new double[4];

                  for (int y = mtInfo.Rectangle.Y; y < rv; y++)
                  {
                      yStride = pdInfo.Stride * y;
                      for (int x = mtInfo.Rectangle.X; x < rh; x++)
                      {
                          Array.Clear(tmp, 0, tmp.Length);

                          rcnt = x - xCntr;
                          wrk = y - yCntr;
                          // Concentric samples along the tangent (the radius angle plus 90°), and
                          // other types sample along the radius. On the vertical line through the
                          // centre, where rcnt is 0, the tangent is taken as 180° and the radius
                          // as 90°.
                          if (BlurDirectionType.Concentric.Equals(bdType))
                          {
                              theta = rcnt != 0d ? Math.Atan(wrk / rcnt) + deg90 : deg90 + deg90;
                          }
                          else
                          {
                              theta = rcnt != 0d ? Math.Atan(wrk / rcnt) : deg90;
                          }

                          // ブレ量（縁の場合最大量）
                          double len = param * Math.Sqrt(Math.Pow(rcnt, 2d) + Math.Pow(wrk, 2d)) / toi / 8d;

                          // len grows linearly from 0 at the centre to param/8 at a corner, so the
                          // 17 samples at offsets -8*len to 8*len span up to param pixels each
                          // way. wrk is reused here as the sample offset, so len and theta must be
                          // computed before this loop.
                          for (j = 0; j < 17; j++)
                          {
                              // The centre sample weighs 3 and the other 16 samples weigh 1, so
                              // tmp[3] ends at 19 for every pixel.
                              fx = j == 8 ? 3d : 1d;
                              wrk = (j - 8) * len;
                              // Offsets are truncated toward zero. Where 8*len is below 1, every
                              // sample falls on the pixel itself, so pixels near the centre are
                              // left unchanged.
                              xIndex = (int)(wrk * Math.Cos(theta)) + x;
                              yIndex = (int)(wrk * Math.Sin(theta)) + y;

                              // The clamping matches the other filters: positions past the
                              // rectangle are pulled back only when it reaches the image edge.
                              if (xIndex < 0) { xIndex = 0; }
                              else if (xIndex >= rh && rh == pdInfo.BitmapSize.Width) { xIndex = rh - 1; }

                              if (yIndex < 0) { yIndex = 0; }
                              else if (yIndex >= rv && rv == pdInfo.BitmapSize.Height) { yIndex = rv - 1; }

                              pxIndex = pdInfo.Stride * yIndex + xIndex * 3 + 2;

                              tmp[0] += pdInfo.Source[pxIndex] * fx;
                              tmp[1] += pdInfo.Source[pxIndex - 1] * fx;
                              tmp[2] += pdInfo.Source[pxIndex - 2] * fx;
                              tmp[3] += fx;
                          }

                          pxIndex = yStride + x * 3 + 2;
                          // Each sum is divided by the total weight. j counts down so that the
                          // byte at pxIndex - j receives tmp[j], the same pairing used while
                          // summing.
                          for (j = 2; j >= 0; j--)
                          {
                              t = tmp[j] / tmp[3];
                              pdInfo.Destination[pxIndex - j] = (byte)(t > 255d ? 255d : t < 0d ? 0d : t);
                          }
                      }
                  }

              };

        #endregion

        #region 浮き彫り効果

        /// <summary>
        /// 空間フィルタ処理の浮き彫り効果を行います。
        /// </summary>
        internal static Action<double[], au.MutliThreadInfo, au.PixelDataInfo> Emboss
            = (mask, mtInfo, pdInfo) =>
              {
                  // CreateEmbossMaskMatrix puts +1 and -1 on two opposite neighbours chosen by
                  // angle 0 to 7, and angle n+4 mirrors angle n. Angle 0 puts +1 above the pixel
                  // and -1 below it, and angle 4 does the reverse; any other angle gives all zeros
                  // and a flat 128.
                  int pxIndex = 0;
                  int yStride = 0;
                  int rv = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                  int rh = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
                  byte[] value;

                  for (int y = mtInfo.Rectangle.Y; y < rv; y++)
                  {
                      yStride = pdInfo.Stride * y;
                      for (int x = mtInfo.Rectangle.X; x < rh; x++)
                      {
                          pxIndex = yStride + x * 3 + 2;
                          // The emboss mask sums to 0 and has divisor 1, so the signed sum lies in
                          // -255..255. GetEmbossArrayDoubleToByte maps this with sum/2 + 128 to
                          // 0.5..255.5, and the truncating cast yields 0..255; a flat area gives
                          // 128.
                          value = GetEmbossArrayDoubleToByte(GetMMProcessedValue(mask, mtInfo, pdInfo, new int[] { y, x }));
                          pdInfo.Destination[pxIndex] = value[0];
                          pdInfo.Destination[pxIndex - 1] = value[1];
                          pdInfo.Destination[pxIndex - 2] = value[2];
                      }
                  }
              };

        /// <summary>
        /// 配列された浮動小数点数を0から255までのバイトの値を配列の形式で返します。
        /// </summary>
        private static Func<double[], byte[]> GetEmbossArrayDoubleToByte
            = (sum) => new byte[3] { (byte)(sum[0] / 2d + 128d), (byte)(sum[1] / 2d + 128d), (byte)(sum[2] / 2d + 128d) };

        /// <summary>
        /// 上下左右及び斜めの位置を指定して、浮き彫りを施したマスクマトリクスを返します。
        /// </summary>
        internal static Func<int, double[]> CreateEmbossMaskMatrix
            = (angle) => new double[10] {
                  angle == 7 ? 1 : angle == 3 ? -1 : 0,
                  angle == 4 ? -1 : angle == 0 ? 1 : 0,
                  angle == 5 ? -1 : angle == 1 ? 1 : 0,
                  angle == 6 ? 1 : angle == 2 ? -1 : 0,
                  0d,
                  angle == 6 ? -1 : angle == 2 ? 1 : 0,
                  angle == 5 ? 1 : angle == 1 ? -1 : 0,
                  angle == 4 ? 1 : angle == 0 ? -1 : 0,
                  angle == 7 ? -1 : angle == 3 ? 1 : 0,
                  1d };

        #endregion

        #region エッジ保存平滑化

        /// <summary>
        /// エッジ保存平滑化
        /// </summary>
        internal static Action<int[], au.MutliThreadInfo, au.PixelDataInfo> EdgeEmphasis
            = (channel, mtInfo, pdInfo) =>
              {
                  int pxIndex = 0;
                  int yStride = 0;
                  int rv = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                  int rh = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;

                  byte[] value;
                  for (int y = mtInfo.Rectangle.Y; y < rv; y++)
                  {
                      yStride = pdInfo.Stride * y;
                      for (int x = mtInfo.Rectangle.X; x < rh; x++)
                      {
                          pxIndex = yStride + x * 3 + 2;

                          // pxIndex is passed so the callee can read the pixel's own original
                          // bytes for the blend. channel[i] is blended into the byte at pxIndex -
                          // i, so channel[0] pairs with offset 2.
                          value = GetEdgeEmphasisValue(channel, pxIndex, mtInfo, pdInfo, new int[] { y, x });

                          pdInfo.Destination[pxIndex] = value[0];
                          pdInfo.Destination[pxIndex - 1] = value[1];
                          pdInfo.Destination[pxIndex - 2] = value[2];
                      }
                  }
              };

        /// <summary>
        /// 輝度の勾配の強さに応じて、指定した色と元の色を混ぜた色データを返します。
        /// </summary>
        private static Func<int[], int, au.MutliThreadInfo, au.PixelDataInfo, int[], byte[]> GetEdgeEmphasisValue
            = (channel, pxIndex, mtInfo, pdInfo, point) =>
              {
                  int lcIndex = 0;
                  int srcIndex = 0;
                  int xIndex = 0;
                  int yIndex = 0;
                  int rl = 0;
                  int gl = 0;
                  int bl = 0;
                  int l = 0;
                  int rv = mtInfo.Rectangle.Y + mtInfo.Rectangle.Height;
                  int rh = mtInfo.Rectangle.X + mtInfo.Rectangle.Width;
                  // g and h are Sobel kernels for the horizontal and vertical gradients, applied
                  // to a single luminance value instead of to each byte.
                  int[] g = new int[ 9 ] { 1, 0, -1, 2, 0, -2, 1, 0, -1 };
                  int[] h = new int[ 9 ] { 1, 2, 1, 0, 0, 0, -1, -2, -1 };

                  double[] value = new double[ 2 ];
                  for (int i = 0; i < 3; i++)
                  {
                      lcIndex = i * 3;
                      yIndex = point[0] + i - 1;
                      if (yIndex < 0) { yIndex = 0; }
                      else if (yIndex >= rv && rv == pdInfo.BitmapSize.Height) { yIndex = rv - 1; }
                      for (int j = 0; j < 3; j++)
                      {
                          xIndex = point[1] + j - 1;
                          if (xIndex < 0) { xIndex = 0; }
                          else if (xIndex >= rh && rh == pdInfo.BitmapSize.Width) { xIndex = rh - 1; }
                          srcIndex = pdInfo.Stride * yIndex + xIndex * 3 + 2;

                          // The three weights sum to 1024, so shifting right by 10 gives an
                          // integer weighted average in 0..255.
                          rl = pdInfo.Source[srcIndex] * 306;
                          gl = pdInfo.Source[srcIndex - 1] * 601;
                          bl = pdInfo.Source[srcIndex - 2] * 117;
                          l = (rl + gl + bl) >> 10;
                          value[0] += l * g[lcIndex + j];
                          value[1] += l * h[lcIndex + j];
                      }
                  }
                  // Each Sobel axis can reach 4*255 = 1020, so the magnitude can exceed 1000 and
                  // is capped there.
                  int toi = (int)Math.Sqrt(Math.Pow(value[0], 2d) + Math.Pow(value[1], 2d));
                  if (toi > 1000) { toi = 1000; }
                  byte[] tmp = new byte[3];
                  // toi/1000 is the share given to the target value: 0 in flat areas keeps the
                  // source byte, and 1000 at strong edges replaces it. For example, toi 500 with
                  // target 255 and source 55 gives (127500 + 27500)/1000 = 155.
                  for (int i = 0; i < 3; i++) { tmp[i] = (byte)((channel[i] * toi + pdInfo.Source[pxIndex - i] * (1000 - toi)) / 1000d); }

                  return tmp;
              };


        #endregion

    }
}
