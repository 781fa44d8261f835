/*
 * Supplies the application's logo and toolbar or menu icons as bitmaps built on demand. Every
 * property is an expression body that calls Blank, so each read allocates a new Bitmap instead of
 * returning a cached one. Reading a property twice therefore yields two distinct objects, and the
 * caller owns and should dispose each one it takes.
 */
using System.Drawing;

namespace ZalnoFen.AstutePictureManager.Alpha.Properties
{
    /// <summary>
    /// アプリケーションの画像リソース。元の画像がないため、いずれも空白のプレースホルダーです。
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// new Bitmap(width, height) gives a 32-bit ARGB image with every byte zero, so the result
        /// is fully transparent. Sizes default to 16 by 16.
        /// </summary>
        private static Bitmap Blank(int width = 16, int height = 16) => new Bitmap(width, height);

        /// <summary>
        /// The logo is 140 pixels wide and 268 high, so a layout sized for it receives an image of
        /// that size.
        /// </summary>
        internal static Bitmap About_Box_Logo => Blank(140, 268);
        /// <summary>
        /// This one is 48 by 48 to match the size in its name.
        /// </summary>
        internal static Bitmap PendingRequest_48x48_72 => Blank(48, 48);
        /// <summary>
        /// From here on every property takes the default 16 by 16 size.
        /// </summary>
        internal static Bitmap AllAnnotations_Info_16x16_72 => Blank();
        internal static Bitmap ArrowCurve_Blue_Left_16x16_72 => Blank();
        internal static Bitmap ArrowCurve_Blue_Right_16x16_72 => Blank();
        internal static Bitmap ArrowReturnLeft_Blue_16x16_72 => Blank();
        internal static Bitmap ArrowReturnRight_Blue_16x16_72 => Blank();
        internal static Bitmap Back => Blank();
        internal static Bitmap Book_angleHS => Blank();
        internal static Bitmap CanvasScaleHS => Blank();
        internal static Bitmap CopyHS => Blank();
        internal static Bitmap CutHS => Blank();
        internal static Bitmap DeleteHS => Blank();
        internal static Bitmap FlipHorizontalHS => Blank();
        internal static Bitmap FlipVerticalHS => Blank();
        internal static Bitmap GetLatestVersion => Blank();
        internal static Bitmap HTMLSubmitHS => Blank();
        internal static Bitmap Help => Blank();
        internal static Bitmap HomeHS => Blank();
        internal static Bitmap InsertPictureHS => Blank();
        internal static Bitmap LeftArrowLong_Blue_16x16_72 => Blank();
        internal static Bitmap MoveToFolderHS => Blank();
        internal static Bitmap NewDocumentHS => Blank();
        internal static Bitmap OpenSelectedItemHS => Blank();
        internal static Bitmap Options_16x16_72 => Blank();
        internal static Bitmap PasteHS => Blank();
        internal static Bitmap PortraitHS => Blank();
        internal static Bitmap PortraitLandscapeHS => Blank();
        internal static Bitmap PrintHS => Blank();
        internal static Bitmap Properties => Blank();
        internal static Bitmap PushPin_16x16_72 => Blank();
        internal static Bitmap RefreshArrow_Blue_16x16_72 => Blank();
        internal static Bitmap RenameFolderHS => Blank();
        internal static Bitmap ResizeHS => Blank();
        internal static Bitmap RightArrowLong_Blue_16x16_72 => Blank();
        internal static Bitmap SaveOverWriteHS => Blank();
        internal static Bitmap UpFolder_16x16_72 => Blank();
        internal static Bitmap ZoomHS => Blank();
        internal static Bitmap ZoomInHS => Blank();
        internal static Bitmap ZoomOutHS => Blank();
        internal static Bitmap forward => Blank();
        internal static Bitmap openfolderHS => Blank();
        internal static Bitmap saveHS => Blank();
    }
}
