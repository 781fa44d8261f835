/*
 * Checks what happens at start-up and on opening a picture. The home listing shows the parent
 * entry, then folders, then image files. The working directory ends with a separator. Opening an
 * image loads its pixels, puts its name in the window title, and records its list index.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class StartAndViewTests
    {
        [Fact]
        public void StartListsTheHomeFolder()
        {
            using (var app = new TestApp())
            {
                TestApp.Image(Path.Combine(app.Pictures, "b.png"), 4, 4, Color.Red);
                TestApp.Image(Path.Combine(app.Pictures, "a.bmp"), 4, 4, Color.Red, System.Drawing.Imaging.ImageFormat.Bmp);
                Directory.CreateDirectory(Path.Combine(app.Pictures, "sub"));
                app.Start();

                // The order is the parent-folder entry, then the sub folder, then the images by
                // name, so a.bmp comes before b.png.
                Assert.Equal(new[] { "親フォルダへ移動...", "sub", "a.bmp", "b.png" }, app.ListedNames);
                Assert.Equal(app.Pictures + Path.DirectorySeparatorChar, app.Ctrl.WorkingDirectoryPath);
                // Index 2 is the first image, after the parent entry at 0 and the sub folder at 1.
                Assert.Equal(2, app.Ctrl.ImageStartIndex);
            }
        }

        [Fact]
        public void OpenSelectedImageShowsIt()
        {
            using (var app = new TestApp())
            {
                TestApp.Image(Path.Combine(app.Pictures, "a.png"), 30, 20, Color.Blue);
                app.Start();

                app.Open("a.png");

                Assert.Equal(new Size(30, 20), app.Ctrl.ImagePixelData.Size);
                Assert.Equal(Color.Blue.ToArgb(), app.Pixel(5, 5).ToArgb());
                // Only the start of the title is fixed, because the text after the file name can
                // change.
                Assert.StartsWith("Astute Picture Manager :: a.png :: ", app.Window.Text);
                // The parent entry is at index 0, so a.png is list item 1.
                Assert.Equal(1, app.Ctrl.ViewedImageIndex);
            }
        }
    }
}
