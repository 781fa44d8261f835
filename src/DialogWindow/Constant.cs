/*
 * Option lists for a bug report form. Each member's number stands for a position in a box, so
 * renumbering a member or reordering the box's items changes which entry a stored value names.
 */
namespace ZalnoFen.AstutePictureManager.DialogWindow
{
    /// <summary>
    /// バグレポートの選択項目(値はコンボボックスのインデックス)
    /// </summary>
    public static class Constant
    {
        public enum OperationSystem
        {
            Others = 0,
            WindowsXP_SP2_65 = 1,
            WindowsXP_SP3 = 2,
            WindowsVista = 3,
            WindowsVista_SP1_x = 4,
            Windows7 = 5,
        }

        public enum DotNETFramework
        {
            DotNETFramework30 = 0,
            DotNETFramework35 = 1,
            DotNETFramework35SP1OnWindows7 = 2,
            DotNETFramework35SP1 = 3,
            DotNETFramework40 = 4,
        }
    }
}
