/*
 * Exercises file and folder creation, saving, and the copy, rename, move and delete actions on
 * list items through EventActions. Dialog answers are queued with app.Answer before each action.
 * Results are checked on disk, in the listing and in app.Shown, which collects each message box
 * text in order, so its indexes depend on the messages shown before.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class FileTests
    {
        [Fact]
        public void CreateFileAndFolderAndRefuseAnEmptyName()
        {
            using (var app = new TestApp().Start())
            {
                // The default new image is a 512 by 512 JPEG named after the entered text.
                app.Answer(TestApp.Name("blank"));
                EventActions.CreateObject(app.Ctrl);
                using (var bmp = new Bitmap(Path.Combine(app.Pictures, "blank.jpg")))
                {
                    Assert.Equal(new Size(512, 512), bmp.Size);
                }

                app.Answer(TestApp.Name("album", folder: true));
                EventActions.CreateObject(app.Ctrl);
                Assert.True(Directory.Exists(Path.Combine(app.Pictures, "album")));
                Assert.Contains("album", app.ListedNames);

                // An empty name keeps the dialog open with an error box; the user then cancels.
                bool open = false;
                app.Answer(f =>
                {
                    TestApp.Find(f, "nameTextBox").Text = string.Empty;
                    TestApp.Click("acceptButton")(f);
                    open = f.Visible && f.DialogResult == DialogResult.None;
                    f.DialogResult = DialogResult.Cancel;
                }, TestApp.Press(DialogResult.OK));
                EventActions.CreateObject(app.Ctrl);
                // Index 3 is the fourth message shown in this test so far.
                Assert.Equal("ERROR :: 名前の未入力", app.Shown[3]);
                Assert.True(open);
                // The two entries are blank.jpg and the album folder; the refused and cancelled
                // attempt created nothing.
                Assert.Equal(2, Directory.GetFileSystemEntries(app.Pictures).Length);

                // Pasted letters leave the resolution as it was; a new resolution shows the
                // size in inches again.
                string inches = null;
                // After the unit changes to inches, the width box shows 512 pixels at the current
                // resolution.
                app.Answer(f =>
                {
                    ((ComboBox)TestApp.Find(f, "pixelUnitsComboBox")).SelectedIndex = 1;   // inch
                    TestApp.Find(f, "resolutionTextBox").Text = "abc";
                    // The rejected "abc" leaves the resolution unchanged, while 144 updates the
                    // width to 512/144 ≈ 3.556 inches.
                    TestApp.Find(f, "resolutionTextBox").Text = "144";
                    inches = TestApp.Find(f, "widthTextBox").Text;
                    TestApp.Name("inch")(f);
                });
                EventActions.CreateObject(app.Ctrl);
                // Switching units does not change the pixel size of the saved file.
                Assert.Equal(512 / 144.0, double.Parse(inches), 3);
                using (var bmp = new Bitmap(Path.Combine(app.Pictures, "inch.jpg"))) Assert.Equal(new Size(512, 512), bmp.Size);
            }
        }

        [Fact]
        public void SaveOverwritesAndSaveAsRefusesTheSamePath()
        {
            using (var app = new TestApp())
            {
                // The file starts as a 30 by 20 JPEG; after the rotation the overwrite must be 20
                // by 30.
                var path = TestApp.Image(Path.Combine(app.Pictures, "a.jpg"), 30, 20, Color.White, ImageFormat.Jpeg);
                app.Start();
                app.Open("a.jpg");
                EventActions.RightRotate(app.Ctrl);

                // Yes confirms overwriting the opened file.
                app.Answer(TestApp.Press(DialogResult.Yes));
                EventActions.SaveImageFile(app.Ctrl);
                Assert.True(app.Ctrl.AlreadyModifySaved);
                using (var bmp = new Bitmap(path)) Assert.Equal(new Size(20, 30), bmp.Size);

                var copy = Path.Combine(app.Pictures, "b.jpg");
                app.Answer(TestApp.Choose(copy));
                EventActions.SaveImageFileAs(app.Ctrl);
                using (var bmp = new Bitmap(copy)) Assert.Equal(new Size(20, 30), bmp.Size);
                Assert.Contains("b.jpg", app.ListedNames);

                // Saving as the file's own path fails with an IOException message, which OK
                // dismisses.
                app.Answer(TestApp.Choose(path), TestApp.Press(DialogResult.OK));
                EventActions.SaveImageFileAs(app.Ctrl);
                Assert.Equal("Error :: IOException", app.Shown[3]);
            }
        }

        [Fact]
        public void ListItemDeleteMoveCopyRename()
        {
            using (var app = new TestApp())
            {
                TestApp.Image(Path.Combine(app.Pictures, "a.png"), 4, 4, Color.Red);
                TestApp.Image(Path.Combine(app.Pictures, "b.png"), 4, 4, Color.Red);
                var dest = Directory.CreateDirectory(Path.Combine(app.Root, "dest")).FullName;
                app.Start();

                app.Select("a.png");
                // The copy goes to the path chosen in the save dialog.
                app.Answer(TestApp.Choose(Path.Combine(app.Pictures, "c.png")));
                EventActions.SelectedCopy(app.Ctrl);
                Assert.True(File.Exists(Path.Combine(app.Pictures, "c.png")));

                app.Select("c.png");
                // Renaming to "d" keeps the original extension, giving d.png.
                app.Answer(TestApp.Name("d"));
                EventActions.SelectedNameEdit(app.Ctrl);
                Assert.True(File.Exists(Path.Combine(app.Pictures, "d.png")));
                Assert.False(File.Exists(Path.Combine(app.Pictures, "c.png")));

                app.Select("d.png");
                app.Answer(TestApp.Choose(dest));
                // The moved file lands in dest, outside the listed folder.
                EventActions.SelectedMove(app.Ctrl);
                Assert.True(File.Exists(Path.Combine(dest, "d.png")));

                app.Select("b.png");
                app.Answer(TestApp.Press(DialogResult.Yes));
                // Yes confirms the deletion.
                EventActions.SelectedRemove(app.Ctrl);
                Assert.False(File.Exists(Path.Combine(app.Pictures, "b.png")));
                // The parent-folder entry stays first. b.png was deleted and c.png became d.png
                // and then left the folder, so only a.png remains.
                Assert.Equal(new[] { "親フォルダへ移動...", "a.png" }, app.ListedNames);
            }
        }
    }
}
