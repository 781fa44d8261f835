/*
 * Tests window-level behaviour through TestApp: toggling the bars and the contents panel, the
 * options dialog and how its values carry over a restart, the about dialog's labels, keyboard
 * shortcuts routed through HandleKeyEvent, and the prompt shown before unsaved edits are dropped.
 * Each modal dialog is handled by an Answer callback that is registered before the action that
 * opens it and is given the dialog form f. Values read inside a callback are stored in locals and
 * checked after the action returns.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class WindowTests
    {
        [Fact]
        public void ShowAndHideBarsAndPanel()
        {
            using (var app = new TestApp().Start())
            {
                // Each call toggles one element; all four start shown, so one call hides each, and
                // a second call on the panel shows it again and checks its menu item.
                EventActions.SetVisibleMenuBar(app.Ctrl);
                EventActions.SetVisibleNaviBar(app.Ctrl);
                EventActions.SetVisibleCtrlBar(app.Ctrl);
                EventActions.SetVisibleCttsPanel(app.Ctrl);
                Assert.False(app.Window.TotalMenuStrip.Visible);
                Assert.False(app.Window.NavigationToolStrip.Visible);
                Assert.False(app.Window.ControlToolStrip.Visible);
                Assert.False(app.Window.ContentsPanel.Visible);
                Assert.False(app.MenuItem("menu_View_VisibleContentsPanel").Checked);

                EventActions.SetVisibleCttsPanel(app.Ctrl);
                Assert.True(app.Window.ContentsPanel.Visible);
                Assert.True(app.MenuItem("menu_View_VisibleContentsPanel").Checked);
            }
        }

        [Fact]
        public void OptionsAreSavedOnCloseAndReadAtTheNextStart()
        {
            using (var app = new TestApp().Start())
            {
                // A folder apart from the pictures folder, used as the designated home and later
                // as the last listed folder.
                var other = Directory.CreateDirectory(Path.Combine(app.Root, "other")).FullName;
                string port = null;
                // Inside the options dialog this picks previous-folder boot, a manual proxy,
                // interpolation index 2 and a designated home, then validates so the typed values
                // are taken.
                app.Answer(f =>
                {
                    ((RadioButton)TestApp.Find(f, "bootOptionPrevious")).PerformClick();
                    ((RadioButton)TestApp.Find(f, "proxyOptionManual")).PerformClick();
                    TestApp.Find(f, "proxyAddress").Text = "127.0.0.1";
                    TestApp.Find(f, "proxyPort").Text = "8080";
                    ((ComboBox)TestApp.Find(f, "loadOptionInterpolate")).SelectedIndex = 2;
                    ((RadioButton)TestApp.Find(f, "homeOptionDesignate")).PerformClick();
                    TestApp.Find(f, "homeOptionFilePath").Text = other;
                    f.ValidateChildren();
                    // A port too large to read brings back the last one.
                    TestApp.Find(f, "proxyPort").Text = "99999999999";
                    f.ValidateChildren();
                    // Read here because the dialog is gone once accept is clicked; the assertion
                    // below expects the earlier 8080.
                    port = TestApp.Find(f, "proxyPort").Text;
                    // Back from My Pictures, the folder shown is the home folder again.
                    ((RadioButton)TestApp.Find(f, "homeOptionMyPicture")).PerformClick();
                    ((RadioButton)TestApp.Find(f, "homeOptionDesignate")).PerformClick();
                    // Clicking accept closes the dialog and stores the options on the controller.
                    TestApp.Click("acceptButton")(f);
                });
                // The stored home folder gains a trailing directory separator.
                EventActions.SetAppliOptions(app.Ctrl);
                Assert.Equal(Utility.ProxyMode.Manual, app.Ctrl.ProxyConnectionMode);
                Assert.Equal(8080, app.Ctrl.ProxyServerPort);
                Assert.Equal("8080", port);
                Assert.Equal(other + Path.DirectorySeparatorChar, app.Ctrl.DefaultHomeDirectory);
                // Previous-folder boot means the home folder is not loaded at start.
                Assert.False(app.Ctrl.IsLoadHomeDirectoryWhenStart);

                // Lists the other folder so exit has it as the last working folder.
                app.Ctrl.LoadFolderContents(other, true);
                // Exit disposes the window; the following Start on the same TestApp builds a new
                // window, which must read the saved options back.
                EventActions.ApplicationExit(app.Ctrl);
                Assert.True(app.Window.IsDisposed);

                app.Start();
                Assert.Equal(Utility.ProxyMode.Manual, app.Ctrl.ProxyConnectionMode);
                Assert.Equal("127.0.0.1", app.Ctrl.ProxyServerAddress);
                Assert.Equal(8080, app.Ctrl.ProxyServerPort);
                // Interpolation index 2 reads back as NearestNeighbor.
                Assert.Equal(System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor, app.Ctrl.InterpolateMethod);
                // The last folder is listed at the start instead of the home folder.
                Assert.Equal(other + Path.DirectorySeparatorChar, app.Ctrl.WorkingDirectoryPath);
            }
        }

        [Fact]
        public void AboutShowsTheAssemblyAttributes()
        {
            using (var app = new TestApp().Start())
            {
                string product = null, version = null, company = null;
                app.Answer(f =>
                {
                    product = TestApp.Find(f, "productLabel").Text;
                    version = TestApp.Find(f, "versionLabel").Text;
                    company = TestApp.Find(f, "companyLabel").Text;
                    TestApp.Click("acceptButton")(f);
                });
                // Only containment is checked, so the labels may carry text around each attribute
                // value.
                EventActions.ShowAboutAppli(app.Ctrl);
                Assert.Contains("Astute Picture Manager", product);
                Assert.Contains("1.0.0.0", version);
                Assert.Contains("Brightpath Studio", company);
            }
        }

        [Fact]
        public void ShortcutKeysInTheFileListAndTheirMenuTexts()
        {
            using (var app = new TestApp())
            {
                TestApp.Image(Path.Combine(app.Pictures, "a.png"), 30, 20, Color.Red);
                app.Start();
                // Menu items show their shortcuts as text, here Ctrl+. for right rotate and Alt
                // with the left arrow for previous.
                Assert.Equal("Ctrl+.", app.MenuItem("menu_Edit_RightRotate").ShortcutKeyDisplayString);
                Assert.Equal("Alt+←", app.MenuItem("menu_View_PreviousNavi").ShortcutKeyDisplayString);

                app.Select("a.png");
                // Space opens the selected item; Ctrl+. then rotates right, so 30x20 becomes
                // 20x30, and Ctrl+Z undoes it back to 30x20.
                app.Call("HandleKeyEvent", app.Window.ImageListView, new KeyEventArgs(Keys.Space));
                Assert.Equal("a.png", app.Ctrl.ImageProperty.FileName);
                app.Call("HandleKeyEvent", app.Window.ImageListView, new KeyEventArgs(Keys.Control | Keys.OemPeriod));
                Assert.Equal(new Size(20, 30), app.Ctrl.ImagePixelData.Size);
                app.Call("HandleKeyEvent", app.Window.ImageListView, new KeyEventArgs(Keys.Control | Keys.Z));
                Assert.Equal(new Size(30, 20), app.Ctrl.ImagePixelData.Size);
                // A shortcut whose menu item is disabled does nothing: there is nothing to redo
                // after a new edit.
                app.Call("HandleKeyEvent", app.Window.ImageListView, new KeyEventArgs(Keys.Control | Keys.Oemcomma));
                app.Call("HandleKeyEvent", app.Window.ImageListView, new KeyEventArgs(Keys.Control | Keys.Y));
                Assert.Equal(Utility.RotateAngle.Left, app.Ctrl.ImageProperty.ViewAngle);

                // A picture on the clipboard lets paste run, and no other disabled item: close
                // with nothing open does nothing.
                app.Answer(TestApp.Press(DialogResult.Yes));
                // The picture still has the left rotation unsaved, so this close prompts once,
                // answered Yes.
                EventActions.CloseImageFile(app.Ctrl);
                Clipboard.SetImage(new Bitmap(2, 2));
                // Ctrl+W with nothing open does nothing, so the prompt from the close is the only
                // dialog listed.
                app.Call("HandleKeyEvent", app.Window.ImageListView, new KeyEventArgs(Keys.Control | Keys.W));
                Assert.Equal(new[] { "ファイル編集破棄の確認" }, app.Shown);
            }
        }

        [Fact]
        public void UnsavedEditsAreConfirmedBeforeTheyAreDropped()
        {
            using (var app = new TestApp())
            {
                TestApp.Image(Path.Combine(app.Pictures, "a.png"), 30, 20, Color.Red);
                TestApp.Image(Path.Combine(app.Pictures, "b.png"), 30, 20, Color.Red);
                app.Start();
                app.Open("a.png");
                // The rotation leaves an unsaved edit, so each action below that would drop it
                // asks first.
                EventActions.RightRotate(app.Ctrl);

                // Answering No keeps a.png open instead of b.png.
                app.Answer(TestApp.Press(DialogResult.No));
                app.Open("b.png");
                Assert.Equal("a.png", app.Ctrl.ImageProperty.FileName);

                app.Answer(TestApp.Press(DialogResult.No));
                // Answering No keeps the working folder on the pictures folder.
                EventActions.LoadParentFolder(app.Ctrl);
                Assert.Equal(app.Pictures + Path.DirectorySeparatorChar, app.Ctrl.WorkingDirectoryPath);

                app.Answer(TestApp.Press(DialogResult.No));
                // Answering No cancels the window close, so the window is not disposed.
                app.Window.Close();
                Assert.False(app.Window.IsDisposed);

                // Yes lets the close drop the edit; the four actions each showed one prompt.
                app.Answer(TestApp.Press(DialogResult.Yes));
                EventActions.CloseImageFile(app.Ctrl);
                Assert.Equal(string.Empty, app.Ctrl.ImageProperty.FileName);
                Assert.Equal(new[] { "ファイル編集破棄の確認", "ファイル編集破棄の確認", "ファイル編集破棄の確認", "ファイル編集破棄の確認" }, app.Shown);
            }
        }
    }
}
