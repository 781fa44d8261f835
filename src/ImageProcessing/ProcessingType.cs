/*
 * Enums that pick the variant of an image operation. EdgeProcessingType numbers its members
 * explicitly, putting the smoothing kinds at 0 to 2 and the sharpening kinds from 10. The other
 * enums number implicitly from 0 in declaration order, so inserting a member shifts every later
 * value.
 */
namespace ZalnoFen.AstutePictureManager.ImageProcessing
{
    /// <summary>
    /// 平滑化/シャープ化の種別
    /// </summary>
    public enum EdgeProcessingType
    {
        WeightedAverage = 0,
        MovingAverage3 = 1,
        MovingAverage5 = 2,
        ModifyFocusSharp = 10,
        SimpleEdgeSharp = 11,
    }

    /// <summary>
    /// エッジ抽出の種別
    /// </summary>
    public enum EdgeExtractType
    {
        SobelFilter,
        PrewittFilter,
        RobertsFilter,
        LaplacianFilter,
    }

    /// <summary>
    /// ブラー効果の種別
    /// </summary>
    public enum BlurDirectionType
    {
        Horizontal,
        Vertical,
        Arbitrary,
        Radial,
        Concentric,
    }

    /// <summary>
    /// 中間調表現(ハーフトーン)の種別
    /// </summary>
    public enum HalfToningType
    {
        BayerDithering,
        SpiralDithering,
        DotConcentrateDithering,
        ErrorDiffusion,
    }

    /// <summary>
    /// 二値化の種別
    /// </summary>
    public enum BinarizationType
    {
        Normal,
        PercentTile,
        DiscriminantAnalysis,
    }

    /// <summary>
    /// 選択範囲の編集の種別
    /// </summary>
    public enum SelectedAreaEditType
    {
        Cut,
        Copy,
        Paste,
        Delete,
    }

    /// <summary>
    /// グレースケール化の種別
    /// </summary>
    public enum GrayscaleType
    {
        NTSC,
        HDTV,
        /// <summary>
        /// Grayscale.Processing has no case for MiddleValue; it falls to the default branch.
        /// </summary>
        MiddleValue,
    }
}
