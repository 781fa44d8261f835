/*
 * Holds the main window's event handlers as static delegate fields, and every public one takes the
 * ControlOperator that carries the window state: the open bitmap (ImagePixelData), its
 * ImageProperty, the working directory, the list view and the user settings. Most handlers follow
 * one path: check that an image or list item is present, ask ConfirmDestroyEdit before unsaved
 * edits could be lost, call a ControlOperator method that reports whether anything changed, then
 * call DrawImagePixelData when the picture's size or placement may differ, and
 * UpdateComponentsStatus so the controls follow. The handlers that change files in the working
 * directory catch every exception, show it in a message box, and reload the directory listing in
 * finally while their isChanged flag is still set. Settings changed through SetAppliOptions are
 * read later by the proxy dialogs and by ConfirmDestroyEdit.
 */
using System;
using System.Windows.Forms;
using ZalnoFen.AstutePictureManager.ImageProcessing;
using ZalnoFen.AstutePictureManager.DialogWindow;
using ZalnoFen.AstutePictureManager;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod
{
    /// <summary>
    /// メインウィンドウ内の各イベントで実行される無名メソッドを格納するクラス
    /// </summary>
    internal static class EventActions
    {
        /// <summary>
        /// ヘルプファイルを開く
        /// </summary>
        public static Action<ControlOperator> ShowHelpFile = delegate
        {
            // Passes only a bare file name; ShowSystemFile resolves it next to the running
            // assembly, so the help file is looked for in the same folder as the executable.
            ShowSystemFile("astute picture manager help.chm");
        };

        /// <summary>
        /// リリースノートを開く
        /// </summary>
        public static Action<ControlOperator> ShowReleaseNote = delegate
        {
            // Same lookup as the help file: the release notes text is opened from the assembly's
            // folder with whatever program the shell associates with .txt files.
            ShowSystemFile("リリースノート.txt");
        };

        /// <summary>
        /// Private helper shared by ShowHelpFile and ShowReleaseNote; they read this field when
        /// they run, not when they are created, so its later position in the class does not matter.
        /// </summary>
        private static Action<String> ShowSystemFile = delegate(string fileName)
        {
            // The executing assembly's Location gives the install folder; e.g. an executable in
            // C:\App yields C:\App\astute picture manager help.chm after the join below.
            System.Reflection.Assembly myAssembly =
                System.Reflection.Assembly.GetExecutingAssembly();
            String path = Path.GetDirectoryName(myAssembly.Location) + "\\" + fileName;
            // Process.Start hands the path to the shell, so a missing file or a missing file
            // association surfaces as an exception here instead of doing nothing.
            try
            {
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                // The caption carries the exception type name, e.g. "Error :: Win32Exception"; the
                // error ends here and nothing is rethrown.
                MessageBox.Show(ex.Message, "Error :: " + ex.GetType().Name,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        };

        /// <summary>
        /// バグ報告ダイアログを開く
        /// </summary>
        public static Action<ControlOperator> SendBugReport = delegate(ControlOperator ctrlOp)
        {
            // The dialog receives the proxy mode itself as well as the proxy object and credential
            // set below; both are assigned before ShowDialog, which blocks until the dialog
            // closes.
            DialogWindow.BugReportDialog dialog = new BugReportDialog(ctrlOp.ProxyConnectionMode);

            dialog.WebProxy
                = Utility.ProxyMode.Direct.Equals(ctrlOp.ProxyConnectionMode) ? null
                : Utility.ProxyMode.IE.Equals(ctrlOp.ProxyConnectionMode) ? System.Net.WebRequest.DefaultWebProxy
                : new System.Net.WebProxy("http://" + ctrlOp.ProxyServerAddress
                    + ":" + ctrlOp.ProxyServerPort);

            // Credentials are built only in Manual mode, from the stored user name and password;
            // Direct and IE modes pass null.
            dialog.Credential
                = Utility.ProxyMode.Manual.Equals(ctrlOp.ProxyConnectionMode)
                ? new System.Net.NetworkCredential(
                    ctrlOp.ProxyLoginUserName, ctrlOp.ProxyLoginPassword)
                : null;

            dialog.ShowDialog();
        };

        /// <summary>
        /// 更新データチェックのダイアログを開く
        /// </summary>
        public static Action<ControlOperator> SearchUpdate = delegate(ControlOperator ctrlOp)
        {
            // Same proxy setup as SendBugReport, repeated for the update check dialog; a change to
            // the proxy rules has to be made in both places to keep the two dialogs in step.
            DialogWindow.UpdateCheckDialog dialog = new DialogWindow.UpdateCheckDialog(ctrlOp.ProxyConnectionMode);

            dialog.WebProxy
                = Utility.ProxyMode.Direct.Equals(ctrlOp.ProxyConnectionMode) ? null
                : Utility.ProxyMode.IE.Equals(ctrlOp.ProxyConnectionMode) ? System.Net.WebRequest.DefaultWebProxy
                : new System.Net.WebProxy("http://" + ctrlOp.ProxyServerAddress
                    + ":" + ctrlOp.ProxyServerPort);

            dialog.Credential 
                = Utility.ProxyMode.Manual.Equals(ctrlOp.ProxyConnectionMode)
                ? new System.Net.NetworkCredential(
                    ctrlOp.ProxyLoginUserName, ctrlOp.ProxyLoginPassword)
                : null;

            dialog.ShowDialog();
        };

        /// <summary>
        /// アプリの情報ダイアログを表示する
        /// </summary>
        public static Action<ControlOperator> ShowAboutAppli = delegate
        {
            // Needs nothing from ControlOperator, so the handler ignores its argument and only
            // shows the dialog modally.
            DialogWindow.AboutAppliDialog dialog = new DialogWindow.AboutAppliDialog();
            dialog.ShowDialog();
        };

        /// <summary>
        /// 作業ディレクトリを選択する操作を処理する
        /// </summary>
        public static Action<ControlOperator> SelectWorkingDirectory = delegate(ControlOperator ctrlOp)
        {
            FolderBrowserDialog fBrowserDialog = new FolderBrowserDialog();
            fBrowserDialog.Description
                = "画像ファイルがあるフォルダ、または、画像ファイル"
                + "があるサブフォルダを含むフォルダを選択してください。";
            // Root is the desktop so the whole tree can be browsed; the starting selection falls
            // back to the home directory when the working directory no longer exists, e.g. after
            // it was deleted outside the program.
            fBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            fBrowserDialog.SelectedPath
                = Directory.Exists(ctrlOp.WorkingDirectoryPath) ?
                ctrlOp.WorkingDirectoryPath : ctrlOp.DefaultHomeDirectory;
            // No new-folder button, so only an existing folder can be chosen.
            fBrowserDialog.ShowNewFolderButton = false;

            if (DialogResult.OK.Equals(fBrowserDialog.ShowDialog()))
            {
                // LoadFolderContents returns true only when it changed what is shown; the second
                // argument is true here, while the back and forward history handlers pass false.
                if (ctrlOp.LoadFolderContents(fBrowserDialog.SelectedPath, true))
                {
                    // UpdateComponentsStatus refreshes the window's controls from the new state;
                    // the handlers in this class call it only after a change really happened.
                    ctrlOp.MainWindow.UpdateComponentsStatus();
                }
            }

            fBrowserDialog.Dispose();
        };

        /// <summary>
        /// 新規画像ファイルの作成
        /// </summary>
        public static Action<ControlOperator> CreateObject = delegate(ControlOperator ctrlOp)
        {
            // Declared outside try so finally can dispose the dialog and decide on a reload even
            // when an exception is thrown part way through.
            EditNameDialog dialog = null;
            Bitmap image = null;
            // Set only after a folder was created or a file written; finally reloads the working
            // directory in just that case, so a cancelled dialog or a failure leaves the listing
            // as it was.
            bool isSaved = false;

            try
            {
                dialog = new EditNameDialog();
                dialog.Text = "ファイルまたはフォルダの新規作成";
                dialog.Description =
                    "新規作成するファイルまたはフォルダの名前を入力してください。\r\n"
                    + "ファイルの場合は、幅、高さ、解像度が入力されていないと作成できません。";
                dialog.IsCreateFolder = false;
                dialog.IsEditedName = false;

                // When the clipboard holds an image, its width, height and horizontal resolution
                // pre-fill the dialog, e.g. a 640 by 480 picture at 96.0 dpi gives 640, 480 and
                // 96; the int cast drops any fraction of the dpi.
                if (Clipboard.ContainsImage())
                {
                    // The clipboard image and its Bitmap copy are both disposed as soon as the
                    // sizes are read; only the numbers are kept.
                    using (Image clipboardImage = Clipboard.GetImage())
                    using (image = new Bitmap(clipboardImage))
                    {
                        dialog.ImageWidth = image.Width;
                        dialog.ImageHeight = image.Height;
                        dialog.ImageResolution = (int)image.HorizontalResolution;
                    }
                }

                if (DialogResult.OK.Equals(dialog.ShowDialog()))
                {
                    // FilterIndex from the dialog indexes this array directly, so its order has to
                    // match the type choices the dialog offers; index 3, for example, yields .png.
                    string[] filter = 
                        {".jpg", ".bmp", ".gif", ".png", ".ico",
                        ".jfif", ".dib", ".tif" };
                    // Builds the target inside the working directory: ModifyPath is applied to the
                    // directory before the name is appended, and a folder gets no extension. E.g.
                    // name photo with FilterIndex 0 becomes the modified working directory path
                    // followed by photo.jpg.
                    String sourcePath =
                        Utility.ModifyPath(ctrlOp.WorkingDirectoryPath)
                        + dialog.FileName
                        + (dialog.IsCreateFolder ?
                        string.Empty : filter[dialog.FilterIndex]);

                    if (dialog.IsCreateFolder)
                    {
                        // An existing folder is reported as an IOException, which the catch turns
                        // into a message box with no reload.
                        if (!Directory.Exists(sourcePath))
                        {
                            Directory.CreateDirectory(sourcePath);
                            isSaved = true;
                        }
                        else
                        {
                            throw new IOException(
                                "指定した名前のフォルダは既に存在しているため、"
                                + "\r\n保存することができませんでした。");
                        }
                    }
                    else
                    {
                        // An existing file is never overwritten; it takes the same IOException
                        // path as an existing folder.
                        if (!File.Exists(sourcePath))
                        {
                            // The new image is 24-bit RGB with the dialog's width and height, cast
                            // to the ints the Bitmap constructor takes.
                            using (image = new Bitmap(
                                (int)dialog.ImageWidth,
                                (int)dialog.ImageHeight,
                                PixelFormat.Format24bppRgb))
                            {
                                using (Graphics graphics = Graphics.FromImage(image))
                                {
                                    // Fills the new canvas with white before it is written.
                                    graphics.Clear(Color.White);
                                }

                                // The single resolution value is used for both horizontal and
                                // vertical dpi, e.g. 72 gives 72 by 72.
                                image.SetResolution(
                                    (float)dialog.ImageResolution,
                                    (float)dialog.ImageResolution);

                                // Save(path) takes the file format from the bitmap itself, not
                                // from the extension chosen in the dialog.
                                image.Save(sourcePath);
                            }

                            isSaved = true;
                        }
                        else
                        {
                            throw new IOException(
                                "指定した名前のファイルは既に存在しているため、"
                                + "\r\n保存することができませんでした。");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the two duplicate-name IOExceptions above, ends here;
                // isSaved is still false, so finally does no reload.
                MessageBox.Show(ex.Message, "Error :: " + ex.GetType().Name,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Disposes the dialog on every path; the bitmaps were already disposed by their
                // using blocks.
                if (dialog != null) dialog.Dispose();

                if (isSaved)
                {
                    // ReloadWorkingDirectory re-reads the folder so the new file or folder appears
                    // in the list; the controls are refreshed only if it reports a change.
                    if (ctrlOp.ReloadWorkingDirectory())
                    {
                        ctrlOp.MainWindow.UpdateComponentsStatus();
                    }
                }
            }
        };

        /// <summary>
        /// 選択された画像ファイルの読み込み
        /// </summary>
        public static Action<ControlOperator> LoadSelectedListItem = delegate(ControlOperator ctrlOp)
        {
            // The first selected item drives the action; with nothing selected the handler falls
            // back to ImageStartIndex, the list index it uses as the first image.
            ListView.SelectedListViewItemCollection
                items = ctrlOp.MainWindow.ImageListView.SelectedItems;
            ListView.ListViewItemCollection
                listItems = ctrlOp.MainWindow.ImageListView.Items;
            bool isChanged = false;

            if (items.Count > 0)
            {
                // The unsaved-edit prompt is skipped when the selected item is the image already
                // on view, so re-selecting it never asks; any other item, folder entries included,
                // asks first.
                if (items[0].Index != ctrlOp.ViewedImageIndex)
                {
                    if (DialogResult.No.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
                    {
                        //編集内容を保存していないらしい、
                        //なので、上書き保存の確認メッセージを表示したら、
                        //処理が[いいえ]だったので、読み込みはしない。
                        return;
                    }
                }

                // Items whose icon index is above zero are loaded as image files; with index zero
                // the item is the parent-folder entry when its text matches MOVE_PARENT_FOLDER,
                // and otherwise a subfolder opened by joining its text onto the working directory.
                if (items[0].ImageIndex > 0)
                {
                    isChanged = ctrlOp.LoadImageFile(items[0].Index);
                }
                else if (ctrlOp.MOVE_PARENT_FOLDER.Equals(items[0].Text))
                {
                    isChanged = ctrlOp.GoToParentFolder();
                }
                else
                {
                    isChanged = ctrlOp.LoadFolderContents(
                        (Utility.ModifyPath(ctrlOp.WorkingDirectoryPath) + items[0].Text), true);
                }
            }
            else if (ctrlOp.ImageStartIndex > -1 && ctrlOp.ImageStartIndex < listItems.Count)
            {
                // Without a selection, ImageStartIndex is used only when it lies from 0 to Count
                // minus 1, e.g. 3 in a list of 10; -1 or a value past the end loads nothing.
                if (ctrlOp.ImageStartIndex != ctrlOp.ViewedImageIndex)
                {
                    if (DialogResult.No.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
                    {
                        //編集内容を保存していないらしい、
                        //なので、上書き保存の確認メッセージを表示したら、
                        //処理が[いいえ]だったので、読み込みはしない。
                        return;
                    }
                }

                isChanged = ctrlOp.LoadImageFile(ctrlOp.ImageStartIndex);
            }

            // isChanged stays false when nothing was loaded or a load reported no change, so the
            // controls are refreshed only after a real change.
            if (isChanged)
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 選択された画像ファイルの読み込み
        /// </summary>
        public static Action<ControlOperator> OpenImageFile = delegate(ControlOperator ctrlOp)
        {
            // Like LoadSelectedListItem but limited to image items: a selected folder or
            // parent-folder entry does nothing here.
            ListView.SelectedListViewItemCollection
                items = ctrlOp.MainWindow.ImageListView.SelectedItems;
            bool isChanged = false;

            if (items.Count > 0)
            {
                if (items[0].Index != ctrlOp.ViewedImageIndex)
                {
                    if (DialogResult.No.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
                    {
                        //編集内容を保存していないらしい、
                        //なので、上書き保存の確認メッセージを表示したら、
                        //処理が[いいえ]だったので、読み込みはしない。
                        return;
                    }
                }

                if (items[0].ImageIndex > 0)
                {
                    isChanged = ctrlOp.LoadImageFile(items[0].Index);
                }
            }
            else if (ctrlOp.ImageStartIndex > -1)
            {
                // With nothing selected, a non-negative ImageStartIndex is loaded, again asking
                // about unsaved edits only when it differs from the image on view.
                if (ctrlOp.ImageStartIndex != ctrlOp.ViewedImageIndex)
                {
                    if (DialogResult.No.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
                    {
                        //編集内容を保存していないらしい、
                        //なので、上書き保存の確認メッセージを表示したら、
                        //処理が[いいえ]だったので、読み込みはしない。
                        return;
                    }
                }

                isChanged = ctrlOp.LoadImageFile(ctrlOp.ImageStartIndex);
            }

            if (isChanged)
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 編集中の画像ファイルを閉じて、描画領域をリセットする
        /// </summary>
        public static Action<ControlOperator> CloseImageFile = delegate(ControlOperator ctrlOp)
        {
            // Returns without touching the image when the user answers No to discarding unsaved
            // edits; with the confirm option off or nothing unsaved the answer is Yes.
            if (DialogResult.No.Equals(EventActions.ConfirmDestroyEdit(ctrlOp))) return;

            // ReleaseImageFile reports whether an image was actually released; with nothing open
            // there is no refresh.
            if (ctrlOp.ReleaseImageFile())
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 編集中の画像ファイルを開き直して、描画領域を更新する
        /// </summary>
        public static Action<ControlOperator> ReloadImageFile = delegate(ControlOperator ctrlOp)
        {
            // Reverts to the file on disk without asking about unsaved edits; on success the draw
            // area is recalculated before the controls are refreshed, since the reloaded image can
            // differ in size from the edited one.
            if (ctrlOp.ReloadImageFile())
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 編集中の画像ファイルを、ユーザーが指定したファイル名で、保存する
        /// </summary>
        public static Action<ControlOperator> SaveImageFileAs = delegate(ControlOperator ctrlOp)
        {
            // File-name choice and writing are left entirely to ImageFileSaveAs; this handler adds
            // no checks.
            ctrlOp.ImageFileSaveAs();
        };

        /// <summary>
        /// 編集中の画像ファイルを、元のファイル名で上書き保存する
        /// </summary>
        public static Action<ControlOperator> SaveImageFile = delegate(ControlOperator ctrlOp)
        {
            // Requires an open image that came from a file; an empty FilePath means there is no
            // original file to overwrite.
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                //ユーザーの確認を求める
                DialogResult saveRes
                    = MessageBox.Show("現在編集中のファイル\r\n　\""
                    + ctrlOp.ImageProperty.FileName
                    + "\"\r\nを上書き保存します。\r\n\r\n"
                    + "上書きする場合は[YES]を、新規保存する場合は[NO]を、"
                    + "\r\nキャンセルする場合は[キャンセル]を押してください。",
                    "上書き保存の確認",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button3);

                // Yes overwrites, No switches to save-as, Cancel does nothing; the default button
                // is Cancel (Button3), so pressing Enter at once changes nothing.
                if (DialogResult.Yes.Equals(saveRes))
                {
                    // Saves from a clone of the open bitmap rather than the bitmap itself; the
                    // clone is disposed when this using block ends.
                    using (Bitmap image = (Bitmap)ctrlOp.ImagePixelData.Clone())
                    {
                        // JPEG goes through the encoder with an explicit quality of 100, the top
                        // of the 0 to 100 scale; other formats use the format recorded in
                        // ImageProperty with default encoder settings.
                        if (ImageFormat.Jpeg.Equals(ctrlOp.ImageProperty.ImageFormat))
                        {
                            EncoderParameters ep = new EncoderParameters(1);
                            ep.Param[0] = new EncoderParameter(Encoder.Quality, 100L);

                            //JPEGエンコーダに対応するImageCodecInfoを検索する
                            ImageCodecInfo imci = null;
                            // Scans the installed GDI+ encoders for the image/jpeg MIME type and
                            // stops at the first match.
                            foreach (ImageCodecInfo ici in ImageCodecInfo.GetImageEncoders())
                            {
                                if ("image/jpeg".Equals(ici.MimeType))
                                {
                                    imci = ici;
                                    break;
                                }
                            }

                            image.Save(ctrlOp.ImageProperty.FilePath, imci, ep);
                        }
                        else
                        {
                            image.Save(ctrlOp.ImageProperty.FilePath,
                                ctrlOp.ImageProperty.ImageFormat);
                        }

                        // The old open bitmap is disposed and replaced by a new Bitmap built from
                        // the clone; the replacement is created before the using block disposes
                        // the clone.
                        ctrlOp.ImagePixelData.Dispose();
                        ctrlOp.ImagePixelData = new Bitmap(image);

                        // Marks the edits as saved, which is what ConfirmDestroyEdit reads to
                        // decide whether to warn.
                        ctrlOp.AlreadyModifySaved = true;
                        ctrlOp.MainWindow.UpdateComponentsStatus();
                    }
                }
                else if (DialogResult.No.Equals(saveRes))
                {
                    ctrlOp.ImageFileSaveAs();
                }
            }
        };

        /// <summary>
        /// 編集中の画像ファイルを、プリンタで印刷する
        /// </summary>
        public static Action<ControlOperator> PrintImageFile = delegate(ControlOperator ctrlOp)
        {
            DialogWindow.PrintImageDialog printImageDialog =
                new DialogWindow.PrintImageDialog(ctrlOp);
            printImageDialog.ShowDialog();
        };

        /// <summary>
        /// 編集中の画像ファイルを、デスクトップの壁紙にする
        /// </summary>
        public static Action<ControlOperator> SetDesktopWallpaper = delegate(ControlOperator ctrlOp)
        {
            // Only an open image with a file path can become the wallpaper, because the path, not
            // the pixels, is handed to Windows; unsaved edits are therefore not part of the
            // wallpaper.
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                ImageFormat format = ctrlOp.ImageProperty.ImageFormat;

                // Only JPEG and BMP files are accepted; any other format returns without a
                // message.
                if (ImageFormat.Jpeg.Equals(format) || ImageFormat.Bmp.Equals(format))
                {
                    try
                    {
                        // Asks first, with No as the default button, so an accidental Enter leaves
                        // the wallpaper alone.
                        DialogResult result = MessageBox.Show(
                            "現在編集中の画像ファイル\r\n\"" + ctrlOp.ImageProperty.FileName + "\"\r\nを"
                            + "デスクトップの壁紙に設定しますか？",
                            "デスクトップの壁紙に設定",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2);

                        if (DialogResult.Yes.Equals(result))
                        {
                            // Opens the current user's desktop settings key for writing; a null
                            // key skips the style values, but the wallpaper is still applied
                            // below.
                            using (Microsoft.Win32.RegistryKey key =
                                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                                "Control Panel\\Desktop", true))
                            {
                                if (key != null)
                                {
                                    // TileWallpaper is written as the text of the Center member's
                                    // numeric value.
                                    key.SetValue(
                                        "TileWallpaper", ((int)Utility.WallpaperLocation.Center).ToString());

                                    // Compares the image with the primary screen: if either side
                                    // reaches the screen size, e.g. 1920 by 1000 on a 1920 by 1080
                                    // screen, the style is 0; an image smaller in both directions
                                    // gets 2.
                                    Size imageSize = ctrlOp.ImageProperty.ImageSize;
                                    Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
                                    if (imageSize.Width >= screenBounds.Width
                                        || imageSize.Height >= screenBounds.Height)
                                    {
                                        key.SetValue("Wallpaperstyle", "0");
                                    }
                                    else
                                    {
                                        key.SetValue("Wallpaperstyle", "2");
                                    }

                                    key.Close();
                                }
                            }

                            // SPI_SETDESKWALLPAPER applies the file as wallpaper;
                            // SPIF_UPDATEINIFILE saves the setting to the user profile and
                            // SPIF_SENDWININICHANGE notifies running windows of the change.
                            Utility.SystemParametersInfo(
                                Utility.SPI_SETDESKWALLPAPER, 0,
                                ctrlOp.ImageProperty.FilePath,
                                Utility.SPIF_UPDATEINIFILE | Utility.SPIF_SENDWININICHANGE);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Registry or system call failures end here as a message box; the open
                        // image itself is untouched.
                        MessageBox.Show(ex.Message, "Error :: " + ex.GetType().Name,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        };

        /// <summary>
        /// 編集中の画像ファイルのプロパティ情報を取得する
        /// </summary>
        public static Action<ControlOperator> GetImageFileProperty = delegate(ControlOperator ctrlOp)
        {
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                // Hands the main window handle and the file path to PropertyInfo.GetProperty;
                // nothing here changes the editor state, so there is no refresh.
                PropertyInfo.GetProperty(ctrlOp.MainWindow.Handle,
                    ctrlOp.ImageProperty.FilePath);
            }
        };

        /// <summary>
        /// メイン画面ウィンドウを閉じる
        /// </summary>
        public static Action<ControlOperator> ApplicationExit = delegate(ControlOperator ctrlOp)
        {
            // Only closes the main window; no unsaved-edit prompt is made in this handler.
            ctrlOp.MainWindow.Close();
        };

        /// <summary>
        /// ファイル名、または、フォルダ名で指定した
        /// 作業ディレクトリ直下にある、ファイル、
        /// または、フォルダを削除する
        /// </summary>
        public static Action<ControlOperator> SelectedRemove = delegate(ControlOperator ctrlOp)
        {
            // Acts on the first selected item; the target path is the working directory joined
            // with that item's text, the same rule the move, copy, rename and property handlers
            // use.
            ListView.SelectedListViewItemCollection items
                = ctrlOp.MainWindow.ImageListView.SelectedItems;
            string path
                = items != null ? Utility.ModifyPath(ctrlOp.WorkingDirectoryPath)
                + items[0].Text : string.Empty;
            // Starts true so finally reloads the listing after a deletion and also after any
            // exception, including the not-found error below; only a No at the prompt clears it.
            bool isChanged = true;

            try
            {
                // File.GetAttributes works for both files and folders, so its Directory flag
                // decides which delete call is used.
                if (File.Exists(path) || Directory.Exists(path))
                {
                    FileAttributes attr = File.GetAttributes(path);
                    bool isDir = ((attr & FileAttributes.Directory) == FileAttributes.Directory);

                    //ユーザーの確認を求める
                    if (DialogResult.Yes.Equals(MessageBox.Show(
                        "ユーザーによって選択されたコンテンツリストの項目"
                        + "\r\n　\"" + items[0].Text + "\""
                        + "\r\nをハードディスクから完全に削除してもよろしいですか？",
                        "削除の確認",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2)))
                    {
                        //今開いているファイルを削除するなら、
                        //先に読込を解除しておかないと、
                        //削除できない
                        if (ctrlOp.ImagePixelData != null
                            && path.Equals(ctrlOp.ImageProperty.FilePath))
                        {
                            ctrlOp.ImagePixelData.Dispose();
                        }

                        // Folders are removed recursively with all their contents; files are
                        // deleted directly, not moved to the recycle bin.
                        if (isDir) Directory.Delete(path, true);
                        else File.Delete(path);
                    }
                    else
                    {
                        //キャンセルが選ばれたので、
                        //再読込せずに処理を抜ける
                        isChanged = false;
                    }
                }
                else
                {
                    // A target missing from the working directory, e.g. deleted outside the
                    // program, is raised as DirectoryNotFoundException so the catch shows it and
                    // finally still reloads the outdated listing.
                    throw new DirectoryNotFoundException(
                        "対象のデータが作業ディレクトリ内に存在しないため、"
                        + "\r\n操作を続行できません。");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error :: " + ex.GetType().Name,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Reloads only while isChanged is set, and refreshes the controls only if the
                // reload reports a change.
                if (isChanged
                    && ctrlOp.ReloadWorkingDirectory())
                {
                    ctrlOp.MainWindow.UpdateComponentsStatus();
                }
            }
        };

        /// <summary>
        /// ファイル名、または、フォルダ名で指定した
        /// 作業ディレクトリ直下にある、ファイル、
        /// または、フォルダを移動する
        /// </summary>
        public static Action<ControlOperator> SelectedMove = delegate(ControlOperator ctrlOp)
        {
            // Declared outside try so finally can dispose the folder browser on every path.
            FolderBrowserDialog dialog = null;
            ListView.SelectedListViewItemCollection items
                = ctrlOp.MainWindow.ImageListView.SelectedItems;
            string sourcePath
                = items != null ? Utility.ModifyPath(ctrlOp.WorkingDirectoryPath)
                + items[0].Text : string.Empty;
            bool isChanged = true;

            try
            {
                if (File.Exists(sourcePath) || Directory.Exists(sourcePath))
                {
                    FileAttributes attr = File.GetAttributes(sourcePath);
                    bool isDir = ((attr & FileAttributes.Directory) == FileAttributes.Directory);

                    // The browser opens on the working directory; only existing folders can be
                    // chosen as the destination.
                    dialog = new FolderBrowserDialog();
                    dialog.RootFolder = Environment.SpecialFolder.Desktop;
                    dialog.SelectedPath = ctrlOp.WorkingDirectoryPath;
                    dialog.Description = 
                        "ユーザーによって選択されたコンテンツリストの項目"
                        + "\r\n\"" + items[0].Text + "\""
                        + "\r\nの移動先となるフォルダを選択して、"
                        + "[OK]ボタンをクリックしてください。";
                    dialog.ShowNewFolderButton = false;

                    if (DialogResult.OK.Equals(dialog.ShowDialog()))
                    {
                        String destPath
                            = Utility.ModifyPath(dialog.SelectedPath);

                        // Compares the normalized paths: choosing the folder the list already
                        // shows moves nothing and skips the reload.
                        if (!Utility.ModifyPath(ctrlOp.WorkingDirectoryPath)
                            .Equals(destPath))
                        {
                            String fileName = items[0].Text;
                            // The item keeps its name in the new folder, e.g. photo.jpg moved to
                            // folder X becomes X joined with photo.jpg.
                            String movedPath = destPath + fileName;

                            //今開いているファイルを移動させるなら、
                            //先に読込を解除しておかないと、
                            //ファイルの移動ができない
                            if (ctrlOp.ImagePixelData != null
                                && sourcePath.Equals(ctrlOp.ImageProperty.FilePath))
                            {
                                ctrlOp.ImagePixelData.Dispose();
                            }

                            // A destination equal to the source is skipped rather than passed to
                            // Move; a name already present in the destination makes Move throw,
                            // which the catch reports.
                            if (!movedPath.Equals(sourcePath))
                            {
                                if (isDir) Directory.Move(sourcePath, movedPath);
                                else File.Move(sourcePath, movedPath);
                            }
                        }
                        else
                        {
                            //移動先が同じフォルダなので、
                            //再読込せずに処理を抜ける
                            isChanged = false;
                        }
                    }
                    else
                    {
                        //キャンセルが選ばれたので、
                        //再読込せずに処理を抜ける
                        isChanged = false;
                    }
                }
                else
                {
                    throw new DirectoryNotFoundException(
                        "対象のデータが作業ディレクトリ内に存在しないため、"
                        + "\r\n操作を続行できません。");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error :: " + ex.GetType().Name,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Disposes the folder browser, then reloads only if the move ran or an error
                // occurred.
                if (dialog != null) dialog.Dispose();

                if (isChanged
                    && ctrlOp.ReloadWorkingDirectory())
                {
                    ctrlOp.MainWindow.UpdateComponentsStatus();
                }
            }
        };

        /// <summary>
        /// 選択された画像ファイルのコピーを作成する
        /// </summary>
        public static Action<ControlOperator> SelectedCopy = delegate(ControlOperator ctrlOp)
        {
            SaveFileDialog dialog = null;
            ListView.SelectedListViewItemCollection items
                = ctrlOp.MainWindow.ImageListView.SelectedItems;
            string sourcePath
                = items != null ? Utility.ModifyPath(ctrlOp.WorkingDirectoryPath)
                + items[0].Text : string.Empty;
            bool isChanged = true;

            try
            {
                // Copying works on files only; a selected folder fails this test and is reported
                // as not found.
                if (File.Exists(sourcePath))
                {
                    // The lower-cased extension restricts the save dialog to the same type, e.g. a
                    // source ending in .PNG gives a filter matching only *.png.
                    string extName = Path.GetExtension(sourcePath).ToLower();

                    dialog = new SaveFileDialog();
                    dialog.FileName = items[0].Text;
                    dialog.Filter =
                        "画像ファイル(*" + extName + ")|*" + extName;
                    dialog.FilterIndex = 0;
                    dialog.InitialDirectory = ctrlOp.WorkingDirectoryPath;
                    dialog.Title = "コピーの作成";
                    // The dialog does not warn about overwriting; File.Copy below is called with
                    // overwrite false, so picking an existing file name throws an IOException that
                    // the catch shows.
                    dialog.OverwritePrompt = false;
                    // AutoUpgradeEnabled false selects the older style of file dialog.
                    dialog.AutoUpgradeEnabled = false;

                    if (DialogResult.OK.Equals(dialog.ShowDialog()))
                    {
                        // dialog.FileName is the full path the user picked, which can lie outside
                        // the working directory.
                        File.Copy(sourcePath, dialog.FileName, false);
                    }
                    else
                    {
                        //キャンセルが選ばれたので、
                        //再読込せずに処理を抜ける
                        isChanged = false;
                    }
                }
                else
                {
                    throw new DirectoryNotFoundException(
                        "対象のデータが作業ディレクトリ内に存在しないため、"
                        + "\r\n操作を続行できません。");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error :: " + ex.GetType().Name,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dialog != null) dialog.Dispose();

                if (isChanged)
                {
                    if (ctrlOp.ReloadWorkingDirectory())
                    {
                        ctrlOp.MainWindow.UpdateComponentsStatus();
                    }
                }
            }
        };

        /// <summary>
        /// ファイル名、または、フォルダ名で指定した
        /// 作業ディレクトリ直下にある、ファイル、
        /// または、フォルダの名前を変更する
        /// </summary>
        public static Action<ControlOperator> SelectedNameEdit = delegate(ControlOperator ctrlOp)
        {
            EditNameDialog dialog = null;
            ListView.SelectedListViewItemCollection items
                = ctrlOp.MainWindow.ImageListView.SelectedItems;
            string currentPath
                = items != null ? Utility.ModifyPath(ctrlOp.WorkingDirectoryPath)
                + items[0].Text : string.Empty;
            // Starts true so an exception also reloads the listing; an unchanged name or a cancel
            // clears it.
            bool isChanged = true;
            // Holds a copy of the open bitmap while its file is renamed; disposed in finally
            // whatever happens.
            Bitmap tmpImage = null;

            try
            {
                if (File.Exists(currentPath) || Directory.Exists(currentPath))
                {
                    FileAttributes attr = File.GetAttributes(currentPath);
                    bool isDir = ((attr & FileAttributes.Directory) == FileAttributes.Directory);
                    bool isCurrentImage = false;

                    dialog = new EditNameDialog();
                    dialog.Text = "ファイルまたはフォルダの名前変更";
                    dialog.Description = "リストビューで選択したファイル"
                        + "またはフォルダの新しい名前をテキストボックスに入力してください。"
                        + "\nファイルの場合、名前の変更のみで拡張子の変更まではできません。";
                    // The dialog receives the full current path as FileName; on return its
                    // FileName is treated as a bare name to which the working directory and the
                    // original extension are added.
                    dialog.FileName = currentPath;
                    dialog.IsCreateFolder = false;
                    dialog.IsEditedName = true;

                    // For files the image is opened only to read its size and resolution for the
                    // dialog, and the using block releases the file again before any rename; a
                    // file that cannot be opened as a Bitmap throws here and ends in the catch.
                    if (!isDir)
                    {
                        using (Bitmap image = new Bitmap(currentPath))
                        {
                            dialog.ImageWidth = image.Width;
                            dialog.ImageHeight = image.Height;
                            dialog.ImageResolution = (int)image.HorizontalResolution;
                        }
                    }

                    if (DialogResult.OK.Equals(dialog.ShowDialog()))
                    {
                        // The extension always comes from the current path, e.g. renaming
                        // photo.jpg to trip gives trip.jpg, so the extension cannot be changed
                        // this way.
                        string newPath =
                        Utility.ModifyPath(ctrlOp.WorkingDirectoryPath)
                        + dialog.FileName + Path.GetExtension(currentPath);

                        // An unchanged name skips the move and the reload; the comparison is
                        // exact, so a change only in letter case counts as a new name.
                        if (!newPath.Equals(currentPath))
                        {
                            //今開いているファイルの名前を変更するなら、
                            //先に読込を解除しておかないと、
                            //ファイルの名前変更ができない
                            if (ctrlOp.ImagePixelData != null
                                && currentPath.Equals(ctrlOp.ImageProperty.FilePath))
                            {
                                // Copies the pixels before disposing the open bitmap, so the
                                // image, unsaved edits included, survives the rename.
                                tmpImage = new Bitmap(ctrlOp.ImagePixelData);

                                ctrlOp.ImagePixelData.Dispose();
                                isCurrentImage = true;
                            }

                            if (isDir)
                            {
                                Directory.Move(currentPath, newPath);
                            }
                            else
                            {
                                File.Move(currentPath, newPath);

                                if (isCurrentImage)
                                {
                                    // After the move the open image is rebuilt from the copy and
                                    // ImageProperty is rewritten with the new path, keeping the
                                    // current ViewRate, ViewAngle and Interpolation.
                                    ctrlOp.ImagePixelData
                                        = new Bitmap(tmpImage);

                                    ctrlOp.ImageProperty.Write(
                                        newPath, ctrlOp.ImagePixelData,
                                        ctrlOp.ImageProperty.ViewRate,
                                        ctrlOp.ImageProperty.ViewAngle,
                                        ctrlOp.ImageProperty.Interpolation);
                                }
                            }
                        }
                        else
                        {
                            //名前が変わっていないので、
                            //再読込せずに処理を抜ける
                            isChanged = false;
                        }
                    }
                    else
                    {
                        //キャンセルが選ばれたので、
                        //再読込せずに処理を抜ける
                        isChanged = false;
                    }
                }
                else
                {
                    throw new DirectoryNotFoundException(
                        "対象のデータが作業ディレクトリ内に存在しないため、"
                        + "\r\n操作を続行できません。");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error :: " + ex.GetType().Name,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // tmpImage is disposed here on every path; ImagePixelData holds its own new Bitmap
                // built from it.
                if (dialog != null) dialog.Dispose();
                if (tmpImage != null) tmpImage.Dispose();

                if (isChanged
                    && ctrlOp.ReloadWorkingDirectory())
                {
                    ctrlOp.MainWindow.UpdateComponentsStatus();
                }
            }
        };

        /// <summary>
        /// ファイル名、または、フォルダ名で指定した
        /// 作業ディレクトリ直下にある、ファイル、
        /// または、フォルダのプロパティを取得する
        /// </summary>
        public static Action<ControlOperator> SelectedProperty = delegate(ControlOperator ctrlOp)
        {
            ListView.SelectedListViewItemCollection items
                = ctrlOp.MainWindow.ImageListView.SelectedItems;
            string path
                = items != null ? Utility.ModifyPath(ctrlOp.WorkingDirectoryPath)
                + items[0].Text : string.Empty;
            // Starts false: the listing is reloaded only when showing the properties failed, e.g.
            // because the item was removed outside the program.
            bool isChanged = false;

            try
            {
                if (File.Exists(path) || Directory.Exists(path))
                {
                    // Passes the main window handle with the path; a folder is accepted as well as
                    // a file.
                    PropertyInfo.GetProperty(ctrlOp.MainWindow.Handle, path);
                }
                else
                {
                    throw new DirectoryNotFoundException(
                        "対象のデータが作業ディレクトリ内に存在しないため、"
                        + "\r\n操作を続行できません。");
                }
            }
            catch (Exception ex)
            {
                isChanged = true;

                MessageBox.Show(ex.Message, "Error :: " + ex.GetType().Name,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (isChanged
                    && ctrlOp.ReloadWorkingDirectory())
                {
                    ctrlOp.MainWindow.UpdateComponentsStatus();
                }
            }
        };

        /// <summary>
        /// 閲覧したフォルダの履歴に従って、前へ移動
        /// </summary>
        public static Action<ControlOperator> PreviousNavigate = delegate(ControlOperator ctrlOp)
        {
            // Navigation can unload the open image, so unsaved edits are confirmed first.
            if (DialogResult.No.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
            {
                //編集内容を保存していないらしい、
                //なので、上書き保存の確認メッセージを表示したら、
                //処理が[いいえ]だったので、読み込みはしない。
                return;
            }

            // Navigated.Back receives the current path and returns the folder to open; false is
            // passed as the second argument of LoadFolderContents, unlike direct folder
            // selections, which pass true.
            if (ctrlOp.LoadFolderContents(
                ctrlOp.Navigated.Back(ctrlOp.WorkingDirectoryPath), false))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 閲覧したフォルダの履歴に従って、後へ移動
        /// </summary>
        public static Action<ControlOperator> ForwordNavigate = delegate(ControlOperator ctrlOp)
        {
            if (DialogResult.No.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
            {
                //編集内容を保存していないらしい、
                //なので、上書き保存の確認メッセージを表示したら、
                //処理が[いいえ]だったので、読み込みはしない。
                return;
            }

            // Same as PreviousNavigate but the folder comes from Navigated.Next.
            if (ctrlOp.LoadFolderContents(
                ctrlOp.Navigated.Next(ctrlOp.WorkingDirectoryPath), false))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// ホームディレクトリを読み込む
        /// </summary>
        public static Action<ControlOperator> LoadHomeDirectory = delegate(ControlOperator ctrlOp)
        {
            if (DialogResult.No.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
            {
                //編集内容を保存していないらしい、
                //なので、上書き保存の確認メッセージを表示したら、
                //処理が[いいえ]だったので、読み込みはしない。
                return;
            }

            // Loads DefaultHomeDirectory, the path SetAppliOptions can change, passing true like a
            // direct folder selection.
            if (ctrlOp.LoadFolderContents(ctrlOp.DefaultHomeDirectory, true))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// ディレクトリを再読込する
        /// </summary>
        public static Action<ControlOperator> ReloadWorkingDirectory = delegate(ControlOperator ctrlOp)
        {
            // Re-reads the current folder without an unsaved-edit prompt.
            if (ctrlOp.ReloadWorkingDirectory())
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 親フォルダを読み込む
        /// </summary>
        public static Action<ControlOperator> LoadParentFolder = delegate(ControlOperator ctrlOp)
        {
            if (DialogResult.No.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
            {
                //編集内容を保存していないらしい、
                //なので、上書き保存の確認メッセージを表示したら、
                //処理が[いいえ]だったので、読み込みはしない。
                return;
            }

            // GoToParentFolder reports whether the folder changed; the same call serves the
            // parent-folder entry in the list.
            if (ctrlOp.GoToParentFolder())
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 画像ファイルを編集した後に、
        /// 保存していないのに、読み込みを解除する操作が行われた場合に、
        /// 読み込みを解除するまえに、確認のダイアログを表示する
        /// </summary>
        public static Func<ControlOperator, DialogResult> ConfirmDestroyEdit
            = delegate(ControlOperator ctrlOp)
        {
            // Yes is the result whenever no question is asked, so callers that stop only on No go
            // ahead.
            DialogResult res = DialogResult.Yes;
            // Unsaved means AlreadyModifySaved is false; SaveImageFile sets it to true after an
            // overwrite.
            bool isNeedToSave = !ctrlOp.AlreadyModifySaved;
            bool isHasImage = ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath);

            // The prompt appears only when all three hold: the confirm option is on, edits are
            // unsaved, and an image with a file path is open; in every other case the result stays
            // Yes.
            if (ctrlOp.IsConfirmCloseWithoutSaving)
            {
                if (isNeedToSave)
                {
                    if (isHasImage)
                    {
                        // The answer, Yes or No, is returned as it is; No is the default button,
                        // so Enter keeps the edits.
                        res = MessageBox.Show(
                            "現在開いているファイル\r\n　\"" + ctrlOp.ImageProperty.FileName + "\""
                            + "\r\nは、編集が保存されていません。"
                            + "\r\n\r\nこのままこの画像を閉じてしまうと、"
                            + "この画像に対して行った"
                            + "\r\n全ての編集が破棄されますが、よろしいですか？",
                            "ファイル編集破棄の確認",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2);
                    }
                }
            }

            return res;
        };

        /// <summary>
        /// 直前に閲覧していた画像を表示する
        /// </summary>
        public static Action<ControlOperator> ViewBackImageFile = delegate(ControlOperator ctrlOp)
        {
            ListView.ListViewItemCollection listItems
                = ctrlOp.MainWindow.ImageListView.Items;

            // Does nothing unless an image from the list is on view.
            if (ctrlOp.ViewedImageIndex > -1
                && ctrlOp.ViewedImageIndex < listItems.Count)
            {
                // Steps back one image, wrapping from the first image to the last. E.g. with
                // images at indices 2 to 9 in a list of 10: viewed 5 gives 4; viewed 2 takes the
                // count, 10, and minus one gives 9.
                int next = (ctrlOp.ViewedImageIndex > ctrlOp.ImageStartIndex) ?
                        ctrlOp.ViewedImageIndex : ctrlOp.MainWindow.ImageListView.Items.Count;
                --next;

                // Unlike the list handlers this goes ahead only on Yes; since ConfirmDestroyEdit
                // returns only Yes or No, the effect is the same.
                if (DialogResult.Yes.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
                {
                    if (ctrlOp.LoadImageFile(next))
                    {
                        ctrlOp.MainWindow.UpdateComponentsStatus();
                    }
                }
            }
        };

        /// <summary>
        /// 次に閲覧していた画像を表示する
        /// </summary>
        public static Action<ControlOperator> ViewNextImageFile = delegate(ControlOperator ctrlOp)
        {
            ListView.ListViewItemCollection listItems
                = ctrlOp.MainWindow.ImageListView.Items;

            if (ctrlOp.ViewedImageIndex > -1
                && ctrlOp.ViewedImageIndex < listItems.Count)
            {
                // Steps forward one image, wrapping from the last list item back to
                // ImageStartIndex. E.g. in a list of 10 with images starting at 2: viewed 5 gives
                // 6; viewed 9 gives 2.
                int next = (ctrlOp.ViewedImageIndex < ctrlOp.MainWindow.ImageListView.Items.Count - 1) ?
                            ctrlOp.ViewedImageIndex + 1 : ctrlOp.ImageStartIndex;
                
                if (DialogResult.Yes.Equals(EventActions.ConfirmDestroyEdit(ctrlOp)))
                {
                    if (ctrlOp.LoadImageFile(next))
                    {
                        ctrlOp.MainWindow.UpdateComponentsStatus();
                    }
                }
            }
        };

        /// <summary>
        /// ビットマップを移したウィンドウのコントロールを更新する
        /// </summary>
        public static Action<ControlOperator> DrawImagePixelData = delegate(ControlOperator ctrlOp)
        {
            // Sizes the picture control from the image size times ViewRate, then either centres it
            // in the panel or places it top-left with scrolling.
            double rate = ctrlOp.ImageProperty.ViewRate;
            Rectangle drawArea;
            
            drawArea = new Rectangle();
            drawArea.X = 0;
            drawArea.Y = 0;
            // The casts truncate, e.g. 801 by 601 at rate 0.5 gives 400 by 300.
            drawArea.Width = (int)(ctrlOp.ImageProperty.ImageSize.Width * rate);
            drawArea.Height = (int)(ctrlOp.ImageProperty.ImageSize.Height * rate);

            // Scrolling is switched off first so a picture that now fits does not keep scrollbars
            // from an earlier, larger size.
            ctrlOp.MainWindow.DrawOwnerPanel.AutoScroll = false;
            if (drawArea.Width <= ctrlOp.MainWindow.DrawOwnerPanel.Width
                && drawArea.Height <= ctrlOp.MainWindow.DrawOwnerPanel.Height)
            {
                // When it fits, the picture is centred, with >> 1 halving the spare space; e.g.
                // 400 by 300 in a 1000 by 700 panel lands at 300, 200.
                drawArea.X
                    = (ctrlOp.MainWindow.DrawOwnerPanel.Width - drawArea.Width) >> 1;
                drawArea.Y
                    = (ctrlOp.MainWindow.DrawOwnerPanel.Height - drawArea.Height) >> 1;

                ctrlOp.MainWindow.ImageDrawArea.Bounds = drawArea;
            }
            else if (drawArea.Width > ctrlOp.MainWindow.DrawOwnerPanel.Width
                || drawArea.Height > ctrlOp.MainWindow.DrawOwnerPanel.Height)
            {
                // The else condition is the exact opposite of the first, so one branch always
                // runs; an oversized picture keeps X and Y at 0 and the panel scrolls.
                ctrlOp.MainWindow.ImageDrawArea.Bounds = drawArea;
                ctrlOp.MainWindow.DrawOwnerPanel.AutoScroll = true;
            }
        };

        /// <summary>
        /// 画像を拡大して表示する
        /// </summary>
        public static Action<ControlOperator> ZoomInImage = delegate(ControlOperator ctrlOp)
        {
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                // Zooming in steps by 0.1 up to 8.0, and a step that passes the cap is clamped,
                // e.g. 7.95 becomes 8.0; at 8.0 or above nothing is redrawn.
                if (ctrlOp.ImageProperty.ViewRate < 8.0)
                {
                    ctrlOp.ImageProperty.ViewRate += 0.1;
                    if (ctrlOp.ImageProperty.ViewRate > 8.0)
                    {
                        ctrlOp.ImageProperty.ViewRate = 8.0;
                    }

                    EventActions.DrawImagePixelData(ctrlOp);
                }
            }
        };

        /// <summary>
        /// 画像を縮小して表示する
        /// </summary>
        public static Action<ControlOperator> ZoomOutImage = delegate(ControlOperator ctrlOp)
        {
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                // Zooming out steps by 0.1 and clamps at 0; once ViewRate is 0 further presses do
                // nothing.
                if (ctrlOp.ImageProperty.ViewRate > 0)
                {
                    ctrlOp.ImageProperty.ViewRate -= 0.1;
                    if (ctrlOp.ImageProperty.ViewRate < 0)
                    {
                        ctrlOp.ImageProperty.ViewRate = 0;
                    }

                    EventActions.DrawImagePixelData(ctrlOp);
                }
            }
        };

        /// <summary>
        /// メニューの[適切な大きさに表示]で画像を表示する
        /// </summary>
        public static Action<ControlOperator> ZoomFitWindow = delegate(ControlOperator ctrlOp)
        {
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                Rectangle drawArea;

                drawArea = new Rectangle();
                // Fits the whole image in the panel keeping its aspect ratio: width first, then
                // height if the result is still too tall.
                drawArea.Width = ctrlOp.ImageProperty.ImageSize.Width;
                drawArea.Height = ctrlOp.ImageProperty.ImageSize.Height;

                ctrlOp.MainWindow.DrawOwnerPanel.AutoScroll = false;

                // E.g. a 1600 by 1200 image in an 800 by 500 panel: rate 0.5 gives 800 by 600,
                // still too tall, so rate 500/600 gives 666 by 500, centred at 67, 0.
                double rate = (double)ctrlOp.MainWindow.DrawOwnerPanel.Width / drawArea.Width;
                drawArea.Width = ctrlOp.MainWindow.DrawOwnerPanel.Width;
                drawArea.Height = (int)(drawArea.Height * rate);

                if (drawArea.Height > ctrlOp.MainWindow.DrawOwnerPanel.Height)
                {
                    rate = (double)ctrlOp.MainWindow.DrawOwnerPanel.Height / drawArea.Height;
                    drawArea.Width = (int)(drawArea.Width * rate);
                    drawArea.Height = ctrlOp.MainWindow.DrawOwnerPanel.Height;
                }

                drawArea.X
                    = (ctrlOp.MainWindow.DrawOwnerPanel.Width - drawArea.Width) >> 1;
                drawArea.Y
                    = (ctrlOp.MainWindow.DrawOwnerPanel.Height - drawArea.Height) >> 1;

                // ViewRate is derived from the fitted width, 666/1600 = 0.41625 in that example,
                // so later zoom steps start from the fitted size; this handler sets Bounds itself
                // instead of calling DrawImagePixelData.
                ctrlOp.ImageProperty.ViewRate =
                    (double)drawArea.Width / ctrlOp.ImageProperty.ImageSize.Width;
                ctrlOp.MainWindow.ImageDrawArea.Bounds = drawArea;
            }
        };

        /// <summary>
        /// メニューの[画像の実際のサイズにリセット]で画像を表示する
        /// </summary>
        public static Action<ControlOperator> ZoomResetImage = delegate(ControlOperator ctrlOp)
        {
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                // Back to actual pixel size; DrawImagePixelData then centres the picture or turns
                // on scrolling.
                ctrlOp.ImageProperty.ViewRate = 1.0;
                
                EventActions.DrawImagePixelData(ctrlOp);
            }
        };

        /// <summary>
        /// ユーザーが選んだ表示モードに従って、
        /// メニューバーの表示状態を変更する
        /// </summary>
        public static Action<ControlOperator> SetVisibleMenuBar = delegate(ControlOperator ctrlOp)
        {
            // Hands the menu strip to UpdateComponentsVisible; the three handlers below differ
            // only in the control they pass.
            ctrlOp.MainWindow.UpdateComponentsVisible(
                ctrlOp.MainWindow
                .TotalMenuStrip);
        };

        /// <summary>
        /// ユーザーが選んだ表示モードに従って、
        /// ナビゲーションバーの表示状態を変更する
        /// </summary>
        public static Action<ControlOperator> SetVisibleNaviBar = delegate(ControlOperator ctrlOp)
        {
            ctrlOp.MainWindow.UpdateComponentsVisible(
                ctrlOp.MainWindow
                .NavigationToolStrip);
        };

        /// <summary>
        /// ユーザーが選んだ表示モードに従って、
        /// コントロールバーの表示状態を変更する
        /// </summary>
        public static Action<ControlOperator> SetVisibleCtrlBar = delegate(ControlOperator ctrlOp)
        {
            ctrlOp.MainWindow.UpdateComponentsVisible(
                ctrlOp.MainWindow
                .ControlToolStrip);
        };

        /// <summary>
        /// ユーザーが選んだ表示モードに従って、コンテンツリストの表示状態を変更する
        /// </summary>
        public static Action<ControlOperator> SetVisibleCttsPanel = delegate(ControlOperator ctrlOp)
        {
            ctrlOp.MainWindow.UpdateComponentsVisible(
                ctrlOp.MainWindow
                .ContentsPanel);
        };

        /// <summary>
        /// オプション設定を行うダイアログを操作し、
        /// オプション設定を変更する
        /// </summary>
        public static Action<ControlOperator> SetAppliOptions = delegate(ControlOperator ctrlOp)
        {
            // Copies the thirteen current settings into the dialog, home directory and proxy
            // values included, so it opens showing them.
            DialogWindow.OptionDialog dialog = new DialogWindow.OptionDialog();
            dialog.IsLoadHomeDirectoryWhenStart = ctrlOp.IsLoadHomeDirectoryWhenStart;
            dialog.IsMyPictureHomeDirectory = ctrlOp.IsMyPictureHomeDirectory;
            dialog.HomeDirectoryPath = ctrlOp.DefaultHomeDirectory;
            dialog.IsFitOrInnerToDrawArea = ctrlOp.IsFitOrInnerToDrawArea;
            dialog.InterpolateMethod = ctrlOp.InterpolateMethod;
            dialog.IsFitDrawAreaWhenZoom = ctrlOp.IsFitDrawAreaWhenZoom;
            dialog.IsInnerDrawAreaWhenResized = ctrlOp.IsInnerDrawAreaWhenResized;
            dialog.IsConfirmCloseWithoutSaving = ctrlOp.IsConfirmCloseWithoutSaving;
            dialog.ProxyConnectionMode = ctrlOp.ProxyConnectionMode;
            dialog.ProxyServerAddress = ctrlOp.ProxyServerAddress;
            dialog.ProxyServerPort = ctrlOp.ProxyServerPort;
            dialog.ProxyLoginUserName = ctrlOp.ProxyLoginUserName;
            dialog.ProxyLoginPassword = ctrlOp.ProxyLoginPassword;
            

            // Settings are written back only on OK; cancel leaves every value as it was. The proxy
            // values feed SendBugReport and SearchUpdate, and IsConfirmCloseWithoutSaving feeds
            // ConfirmDestroyEdit.
            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.IsLoadHomeDirectoryWhenStart = dialog.IsLoadHomeDirectoryWhenStart;
                ctrlOp.IsMyPictureHomeDirectory = dialog.IsMyPictureHomeDirectory;
                ctrlOp.DefaultHomeDirectory = dialog.HomeDirectoryPath;
                ctrlOp.IsFitOrInnerToDrawArea = dialog.IsFitOrInnerToDrawArea;
                ctrlOp.InterpolateMethod = dialog.InterpolateMethod;
                ctrlOp.IsFitDrawAreaWhenZoom = dialog.IsFitDrawAreaWhenZoom;
                ctrlOp.IsInnerDrawAreaWhenResized = dialog.IsInnerDrawAreaWhenResized;
                ctrlOp.IsConfirmCloseWithoutSaving = dialog.IsConfirmCloseWithoutSaving;
                ctrlOp.ProxyConnectionMode = dialog.ProxyConnectionMode;
                ctrlOp.ProxyServerAddress = dialog.ProxyServerAddress;
                ctrlOp.ProxyServerPort = dialog.ProxyServerPort;
                ctrlOp.ProxyLoginUserName = dialog.ProxyLoginUserName;
                ctrlOp.ProxyLoginPassword = dialog.ProxyLoginPassword;

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 画像データに対する編集内容を巻き戻す
        /// </summary>
        public static Action<ControlOperator> EditUndo = delegate(ControlOperator ctrlOp)
        {
            // ControlEditLog moves through the edit history and reports whether it applied a step;
            // only then is the draw area recalculated and the controls refreshed.
            if (ctrlOp.ControlEditLog(Utility.EditOperate.Undo))
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 取り消された画像の編集内容をやり直す
        /// </summary>
        public static Action<ControlOperator> EditRedo = delegate(ControlOperator ctrlOp)
        {
            // Same as EditUndo in the other direction through the edit history.
            if (ctrlOp.ControlEditLog(Utility.EditOperate.Redo))
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// ユーザーが選択した領域を切り出して、内部のクリップボードに追加する
        /// </summary>
        public static Action<ControlOperator> AreaCut = delegate(ControlOperator ctrlOp)
        {
            // A cut changes the pixels, so a successful cut is redrawn before the refresh.
            if (ctrlOp.EditSelectedAreaOfImage(SelectedAreaEditType.Cut))
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// ユーザーが選択した領域を、内部のクリップボードに追加する
        /// </summary>
        public static Action<ControlOperator> AreaCopy = delegate(ControlOperator ctrlOp)
        {
            // Copy leaves the image unchanged, so the result is ignored and nothing is redrawn or
            // refreshed.
            ctrlOp.EditSelectedAreaOfImage(SelectedAreaEditType.Copy);
        };

        /// <summary>
        /// ユーザーが選択した領域に、内部のクリップボードの内容を貼り付ける
        /// </summary>
        public static Action<ControlOperator> DataPaste = delegate(ControlOperator ctrlOp)
        {
            // A paste can change the image, so success is followed by a redraw.
            if (ctrlOp.EditSelectedAreaOfImage(SelectedAreaEditType.Paste))
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// ユーザーが選択した領域を削除する
        /// </summary>
        public static Action<ControlOperator> AreaDelete = delegate(ControlOperator ctrlOp)
        {
            if (ctrlOp.EditSelectedAreaOfImage(SelectedAreaEditType.Delete))
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 画像データを拡大、縮小する
        /// </summary>
        public static Action<ControlOperator> RescalePixels = delegate(ControlOperator ctrlOp)
        {
            // Rescaling changes the pixel size, so the draw area is recalculated before
            // refreshing.
            if (ctrlOp.RescaleImagePixels())
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 画像データにおけるキャンバスの境界線を拡張する
        /// </summary>
        public static Action<ControlOperator> ResizeCanvas = delegate(ControlOperator ctrlOp)
        {
            // Resizing the canvas changes the image size as well, so the same redraw applies.
            if (ctrlOp.ResizeImageCanvas())
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 画像データを右に90度回転する
        /// </summary>
        public static Action<ControlOperator> RightRotate = delegate(ControlOperator ctrlOp)
        {
            // Rotate90FlipNone turns clockwise; width and height swap, which the redraw picks up.
            if (ctrlOp.RotateImage(RotateFlipType.Rotate90FlipNone))
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 画像データを左に90度回転する
        /// </summary>
        public static Action<ControlOperator> LeftRotate = delegate(ControlOperator ctrlOp)
        {
            // Rotate270FlipNone is a quarter turn counter-clockwise.
            if (ctrlOp.RotateImage(RotateFlipType.Rotate270FlipNone))
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 回転の補正を必要に応じて行う
        /// </summary>
        public static Action<ControlOperator> ResetRotate = delegate(ControlOperator ctrlOp)
        {
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                BitmapData bitmapData = null;
                // The current state goes into a log entry built from ImageProperty before the
                // rotation is undone.
                Utility.PixelDataInfo log
                    = new Utility.PixelDataInfo(ctrlOp.ImageProperty);

                // ReadPixelData fills the log and returns locked bitmap data, which is unlocked at
                // once so the bitmap is free for the rotation below; the log is then added to
                // EditLog.
                bitmapData = ctrlOp.ReadPixelData(ref log);
                if (bitmapData != null)
                {
                    ctrlOp.ImagePixelData.UnlockBits(bitmapData);
                }

                ctrlOp.EditLog.Add(log);

                // Picks the inverse of the recorded ViewAngle: Right is undone with 270, Left with
                // 90, Reverse with 180; None keeps RotateNoneFlipNone, which leaves the pixels as
                // they are.
                RotateFlipType type = RotateFlipType.RotateNoneFlipNone;
                switch (ctrlOp.ImageProperty.ViewAngle)
                {
                    case Utility.RotateAngle.Right:
                        type = RotateFlipType.Rotate270FlipNone; break;
                    case Utility.RotateAngle.Reverse:
                        type = RotateFlipType.Rotate180FlipNone; break;
                    case Utility.RotateAngle.Left:
                        type = RotateFlipType.Rotate90FlipNone; break;
                }

                // The angle is set to None on the log and then copied to ImageProperty, so the
                // image counts as unrotated afterwards.
                log.Angle = Utility.RotateAngle.None;
                ctrlOp.RotateFlipPixelData(type);
                ctrlOp.ImageProperty.ViewAngle = log.Angle;
                // ImageSize is refreshed from the bitmap because a quarter turn swaps the sides,
                // e.g. 600 by 800 becomes 800 by 600; this has to happen before
                // DrawImagePixelData, which reads it.
                ctrlOp.ImageProperty.ImageSize
                    = new Size(ctrlOp.ImagePixelData.Width,
                        ctrlOp.ImagePixelData.Height);

                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 水平方向に反転する
        /// </summary>
        public static Action<ControlOperator> HorizontalFlip = delegate(ControlOperator ctrlOp)
        {
            // RotateNoneFlipX mirrors left to right.
            if (ctrlOp.FlipImage(RotateFlipType.RotateNoneFlipX))
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 垂直方向に反転する
        /// </summary>
        public static Action<ControlOperator> VerticalFlip = delegate(ControlOperator ctrlOp)
        {
            // Rotate180FlipX is the same transform as RotateNoneFlipY, a top-to-bottom mirror.
            if (ctrlOp.FlipImage(RotateFlipType.Rotate180FlipX))
            {
                EventActions.DrawImagePixelData(ctrlOp);

                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> Grayscale = delegate(ControlOperator ctrlOp)
        {
            // Grayscale goes through ImageProcessingDialog, which receives the ControlOperator;
            // the controls are refreshed only on OK. The colour handlers do not call
            // DrawImagePixelData, since they leave the image size unchanged.
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.ImageColorToneOperate.Grayscale, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> Solarization = delegate(ControlOperator ctrlOp)
        {
            // Solarization takes no dialog and is applied directly; the refresh follows only a
            // reported change.
            if (ctrlOp.ReviseImageColorTone(Utility.ImageColorToneOperate.Solarization))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> NegaPosiReverse = delegate(ControlOperator ctrlOp)
        {
            // Negative/positive reversal is applied directly as well, with no dialog.
            if (ctrlOp.ReviseImageColorTone(Utility.ImageColorToneOperate.NegaPosiReverse))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> Binarization = delegate(ControlOperator ctrlOp)
        {
            // Binarization goes through the dialog like Grayscale.
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.ImageColorToneOperate.Binarization, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> Postarization = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.ImageColorToneOperate.Postarization, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> HalfToning = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.ImageColorToneOperate.HalfToning, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> PseudoColor = delegate(ControlOperator ctrlOp)
        {
            // Pseudo colour is applied directly, with no dialog.
            if (ctrlOp.ReviseImageColorTone(Utility.ImageColorToneOperate.PseudoColor))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> ReviseContrast = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.ImageColorToneOperate.Contrast, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> ReviseBrightness = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.ImageColorToneOperate.Brightness, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする画像の色調変更を行う
        /// </summary>
        public static Action<ControlOperator> ReviseSaturation = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.ImageColorToneOperate.Saturation, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// ヒストグラムの平坦化
        /// </summary>
        public static Action<ControlOperator> EqualizeHistogram = delegate(ControlOperator ctrlOp)
        {
            // Histogram equalization is applied directly with no dialog; refresh only on a
            // reported change.
            if (ctrlOp.EqualizeHistogram())
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする空間フィルタを画像に適用する
        /// </summary>
        public static Action<ControlOperator> Smoothing = delegate(ControlOperator ctrlOp)
        {
            // Spatial filters are chosen by SpatialFilterOperate and always pass through the
            // dialog; refresh only on OK.
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.SpatialFilterOperate.Smoothing, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする空間フィルタを画像に適用する
        /// </summary>
        public static Action<ControlOperator> Sharpening = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.SpatialFilterOperate.Sharpening, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする空間フィルタを画像に適用する
        /// </summary>
        public static Action<ControlOperator> ExtractEdge = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.SpatialFilterOperate.ExtractEdge, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする空間フィルタを画像に適用する
        /// </summary>
        public static Action<ControlOperator> BlurEffect = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.SpatialFilterOperate.Blur, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする空間フィルタを画像に適用する
        /// </summary>
        public static Action<ControlOperator> Emboss = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.SpatialFilterOperate.Emboss, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする空間フィルタを画像に適用する
        /// </summary>
        public static Action<ControlOperator> EdgeEmphasis = delegate(ControlOperator ctrlOp)
        {
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.SpatialFilterOperate.EdgeEmphasis, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// アプリケーションがサポートする空間フィルタを画像に適用する
        /// </summary>
        public static Action<ControlOperator> MosaicPixelete = delegate(ControlOperator ctrlOp)
        {
            // Mosaic uses the same dialog path as the other filters.
            ImageProcessingDialog dialog
                = new ImageProcessingDialog(
                    Utility.SpatialFilterOperate.MosaicPixelete, ctrlOp);

            if (DialogResult.OK.Equals(dialog.ShowDialog()))
            {
                ctrlOp.MainWindow.UpdateComponentsStatus();
            }
        };

        /// <summary>
        /// 画像の補間法を
        /// 高品質バイキュービック法に変更する
        /// </summary>
        public static Action<ControlOperator> SetBicubicInterpolation = delegate(ControlOperator ctrlOp)
        {
            // Interpolation changes apply only with an image open; UpdateInterpolateMode receives
            // the GDI+ mode, here HighQualityBicubic.
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                ctrlOp.MainWindow.UpdateInterpolateMode(
                    InterpolationMode.HighQualityBicubic);
            }
        };

        /// <summary>
        /// 画像の補間法を
        /// 高品質バイリニア法に変更する
        /// </summary>
        public static Action<ControlOperator> SetBilinearInterpolation = delegate(ControlOperator ctrlOp)
        {
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                // Same check, passing HighQualityBilinear.
                ctrlOp.MainWindow.UpdateInterpolateMode(
                    InterpolationMode.HighQualityBilinear);
            }
        };

        /// <summary>
        /// 画像の補間法を
        /// 最近傍補間法に変更する
        /// </summary>
        public static Action<ControlOperator> SetNNeighborInterpolation = delegate(ControlOperator ctrlOp)
        {
            if (ctrlOp.ImagePixelData != null
                && !string.Empty.Equals(ctrlOp.ImageProperty.FilePath))
            {
                // NearestNeighbor takes the nearest source pixel, giving hard pixel edges when the
                // picture is zoomed.
                ctrlOp.MainWindow.UpdateInterpolateMode(
                    InterpolationMode.NearestNeighbor);
            }
        };
    }
}
