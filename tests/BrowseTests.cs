using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class BrowseTests
    {
        private static string Dir(string path) => path + Path.DirectorySeparatorChar;

        [Fact]
        public void FoldersParentHomeReloadAndHistory()
        {
            using (var app = new TestApp())
            {
                var sub = Directory.CreateDirectory(Path.Combine(app.Pictures, "sub")).FullName;
                TestApp.Image(Path.Combine(sub, "in.png"), 4, 4, Color.Red);
                app.Start();

                app.Open("sub");
                Assert.Equal(Dir(sub), app.Ctrl.WorkingDirectoryPath);
                Assert.Contains("in.png", app.ListedNames);

                EventActions.LoadParentFolder(app.Ctrl);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
                app.Open("親フォルダへ移動...");
                Assert.Equal(Dir(app.Root), app.Ctrl.WorkingDirectoryPath);

                EventActions.PreviousNavigate(app.Ctrl);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
                EventActions.PreviousNavigate(app.Ctrl);
                Assert.Equal(Dir(sub), app.Ctrl.WorkingDirectoryPath);
                EventActions.ForwordNavigate(app.Ctrl);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
                Assert.True(app.Ctrl.Navigated.CanForwardNavigate);

                EventActions.LoadHomeDirectory(app.Ctrl);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
                Assert.False(app.Ctrl.Navigated.CanForwardNavigate);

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
                app.Call("TS_Navi_SpringAddressBar_KeyDown", bar, new KeyEventArgs(Keys.Return));
                Assert.Equal(Dir(other), app.Ctrl.WorkingDirectoryPath);

                bar.Text = Path.Combine(app.Root, "missing");
                app.Call("TS_Navi_SpringAddressBar_KeyDown", bar, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "Error :: DirectoryNotFoundException" }, app.Shown);
                Assert.Equal(Dir(other), bar.Text);

                app.Answer(TestApp.Choose(app.Pictures));
                EventActions.SelectWorkingDirectory(app.Ctrl);
                Assert.Equal(Dir(app.Pictures), app.Ctrl.WorkingDirectoryPath);
            }
        }
    }
}
