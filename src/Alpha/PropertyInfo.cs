/*
 * Shows the shell's property sheet for a file or folder by handing the path to shell32's
 * SHObjectProperties with the file-path object type. The bool that call returns comes back to the
 * caller unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace ZalnoFen.AstutePictureManager.Alpha
{
    /// <summary>
    /// シェルのファイルのプロパティシートを表示します。
    /// </summary>
    public static class PropertyInfo
    {
        /// <summary>pszObjectName がファイルまたはフォルダのパスであることを示します。</summary>
        private const uint SHOP_FILEPATH = 0x2;

        /// <summary>
        /// CharSet.Unicode marshals both strings as UTF-16 for the wide-character entry point.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern bool SHObjectProperties(IntPtr hwnd, uint shopObjectType, string pszObjectName, string pszPropertyPage);

        /// <summary>
        /// 指定したファイルまたはフォルダのプロパティシートを表示します。
        /// </summary>
        /// <param name="hwnd">親ウィンドウのハンドル</param>
        /// <param name="path">ファイルまたはフォルダのパス</param>
        /// <returns>プロパティシートを表示できたか否か</returns>
        public static bool GetProperty(IntPtr hwnd, string path)
        {
            // A null page name leaves the choice of opening page to the shell.
            return SHObjectProperties(hwnd, SHOP_FILEPATH, path, null);
        }
    }
}
