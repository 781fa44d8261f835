/*
 * Drives folder browsing through EventActions against a TestApp holding a temporary folder tree.
 * Each check compares WorkingDirectoryPath or the listed item names after an action. The first
 * test walks into a subfolder, up twice, back and forward through the history, home and reload.
 * The second test types into the address bar and uses the folder dialog.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class BrowseTests
    {
        /// <summary>
        /// WorkingDirectoryPath carries a trailing separator, so expected paths get one appended.
        /// </summary>
        private static string Dir(string path) => path + Path.DirectorySeparatorChar;

        [Fact]
        public void FoldersParentHomeReloadAndHistory()
        {
            using (var app = new TestApp())
            {
                // The subfolder holds one image so its listing can be checked for in.png.
                var sub = Directory.CreateDirectory(Path.Combine(app.Pictures, "sub")).FullName;
                TestApp.Image(Path.Combine(sub, "in.png"), 4, 4, Color.Red);
                app.Start();

                app.Open("sub");
                Assert.Equal(Dir(sub), app.Ctrl.WorkingDirectoryPath);
                Assert.Contains("in.png", app.ListedNames);

                EventActions.LoadParentFolder(app.Ctrl);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
                // Opening the list entry 親フォルダへ移動... moves up just as LoadParentFolder does, here
                // from Pictures to Root.
                app.Open("親フォルダへ移動...");
                Assert.Equal(Dir(app.Root), app.Ctrl.WorkingDirectoryPath);

                // History is sub, Pictures, Root. Back twice lands on sub, and one forward returns
                // to Pictures with Root still ahead.
                EventActions.PreviousNavigate(app.Ctrl);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
                EventActions.PreviousNavigate(app.Ctrl);
                Assert.Equal(Dir(sub), app.Ctrl.WorkingDirectoryPath);
                EventActions.ForwordNavigate(app.Ctrl);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
                Assert.True(app.Ctrl.Navigated.CanForwardNavigate);

                // Going home records a new visit even though Pictures is already the current
                // folder, and that drops the forward entry.
                EventActions.LoadHomeDirectory(app.Ctrl);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
                Assert.False(app.Ctrl.Navigated.CanForwardNavigate);

                // A file added after the listing appears only once the folder is reloaded.
                TestApp.Image(Path.Combine(app.Pictures, "new.png"), 4, 4, Color.Red);
                EventActions.ReloadWorkingDirectory(app.Ctrl);
                Assert.Contains("new.png", app.ListedNames);
            }
        }

        [Fact]
        public void AddressBarAndFolderDialog()
        {
            using (var app = new TestApp().Start())
            {
                var other = Directory.CreateDirectory(Path.Combine(app.Root, "other")).FullName;
                var bar = app.Field<ToolStripItem>("TS_Navi_SpringAddressBar");

                bar.Text = other;
                var enter = new KeyEventArgs(Keys.Return);
                // The key handler is called directly with the address bar as sender.
                app.Call("TS_Navi_SpringAddressBar_KeyDown", bar, enter);
                Assert.Equal(Dir(other), app.Ctrl.WorkingDirectoryPath);
                // Enter is consumed, so its character reaches no message box.
                Assert.True(enter.SuppressKeyPress);

                // Only Enter acts: "/" and "-" are typed into the path.
                var missing = Path.Combine(app.Root, "missing");
                bar.Text = missing;
                app.Call("TS_Navi_SpringAddressBar_KeyDown", bar, new KeyEventArgs(Keys.OemQuestion));
                app.Call("TS_Navi_SpringAddressBar_KeyDown", bar, new KeyEventArgs(Keys.OemMinus));
                Assert.Empty(app.Shown);
                Assert.Equal(missing, bar.Text);
                app.Call("TS_Navi_SpringAddressBar_KeyDown", bar, new KeyEventArgs(Keys.Return));
                // A folder that does not exist shows one message naming the exception type, and
                // the bar text reverts to the current folder.
                Assert.Equal(new[] { "Error :: DirectoryNotFoundException" }, app.Shown);
                Assert.Equal(Dir(other), bar.Text);

                // The folder dialog opens on the current folder.
                string shown = null;
                // The handler reads which tree node is selected when the dialog opens, then
                // chooses Pictures.
                app.Answer(f =>
                {
                    var tree = TestApp.Descendants(f).OfType<TreeView>().Single();
                    TestApp.WaitFor(() => tree.SelectedNode != null);
                    shown = tree.SelectedNode?.Text;
                    TestApp.Choose(app.Pictures)(f);
                });
                EventActions.SelectWorkingDirectory(app.Ctrl);
                Assert.Equal("other", shown);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
            }
        }
    }
}
