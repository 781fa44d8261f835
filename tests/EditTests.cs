using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class EditTests
    {
        /// <summary>
        /// Creates and opens a picture of one solid colour.
        /// </summary>
        private static TestApp OpenImage(int width, int height, Color color, string name = "a.png") =>
            TestApp.Opened(width, height, g => g.Clear(color), name);

        [Fact]
        public void UndoAndRedoARotation()
        {
            // A JPEG written by libgdiplus names no resolution unit.
            using (var app = OpenImage(30, 20, Color.Blue, "a.jpg"))
            {
                // The bottom-right pixel is kept to check that undo restores the content, not just
                // the size.
                int corner = app.Pixel(29, 19).ToArgb();
                // One rotation pushes one undo entry, so a single undo empties the undo stack.
                EventActions.RightRotate(app.Ctrl);
                Assert.Equal(new Size(20, 30), app.Ctrl.ImagePixelData.Size);
                Assert.Equal(Utility.RotateAngle.Right, app.Ctrl.ImageProperty.ViewAngle);

                EventActions.EditUndo(app.Ctrl);
                Assert.Equal(new Size(30, 20), app.Ctrl.ImagePixelData.Size);
                Assert.Equal(Utility.RotateAngle.None, app.Ctrl.ImageProperty.ViewAngle);
                Assert.Equal(corner, app.Pixel(29, 19).ToArgb());
                Assert.False(app.Ctrl.EditLog.CanUndoEdit);

                // Undo past the start keeps the image as loaded.
                EventActions.EditUndo(app.Ctrl);
                Assert.Equal(new Size(30, 20), app.Ctrl.ImagePixelData.Size);
                Assert.Equal(corner, app.Pixel(29, 19).ToArgb());

                // The undo moved the rotated image onto the redo stack, and one redo takes it off
                // again.
                EventActions.EditRedo(app.Ctrl);
                Assert.Equal(new Size(20, 30), app.Ctrl.ImagePixelData.Size);
                Assert.Equal(Utility.RotateAngle.Right, app.Ctrl.ImageProperty.ViewAngle);
                Assert.False(app.Ctrl.EditLog.CanRedoEdit);
            }
        }

        [Fact]
        public void ReloadDropsTheEdits()
        {
            using (var app = OpenImage(30, 20, Color.FromArgb(10, 20, 30)))
            {
                EventActions.LeftRotate(app.Ctrl);
                EventActions.NegaPosiReverse(app.Ctrl);
                // Inverting a channel gives 255 minus its value: (10,20,30) becomes (245,235,225).
                Assert.Equal(Color.FromArgb(245, 235, 225).ToArgb(), app.Pixel(0, 0).ToArgb());

                // Reload rereads the file, so rotation, colours, history and the modified flag all
                // reset.
                EventActions.ReloadImageFile(app.Ctrl);

                Assert.Equal(new Size(30, 20), app.Ctrl.ImagePixelData.Size);
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), app.Pixel(0, 0).ToArgb());
                Assert.Equal(Utility.RotateAngle.None, app.Ctrl.ImageProperty.ViewAngle);
                Assert.False(app.Ctrl.EditLog.CanUndoEdit);
                Assert.True(app.Ctrl.AlreadyModifySaved);
            }
        }

        /// <summary>
        /// All three expected values are for (200,100,50). NTSC gives 124.1674, rounded to 124.
        /// Middle value gives (200+50)/2=125. HDTV with gamma 2.2 gives 129.
        /// </summary>
        [Theory]
        [InlineData(0, 124)]   // NTSC加重平均
        [InlineData(1, 129)]   // HDTV加重平均 (ガンマ2.2)
        [InlineData(2, 125)]   // 中間値
        public void GrayscaleDialogAppliesEachMethod(int algorithm, int gray)
        {
            using (var app = OpenImage(8, 6, Color.FromArgb(200, 100, 50)))
            {
                app.Answer(f =>
                {
                    ((ComboBox)TestApp.Find(f, "algorithmComboBox")).SelectedIndex = algorithm;
                    TestApp.Click("acceptButton")(f);
                });

                EventActions.Grayscale(app.Ctrl);

                // Pixel (3,3) lies inside the 8 by 6 image, and its three channels must all equal
                // the gray value.
                Assert.Equal(Color.FromArgb(gray, gray, gray).ToArgb(), app.Pixel(3, 3).ToArgb());
                Assert.True(app.Ctrl.EditLog.CanUndoEdit);
                // Any edit marks the image as unsaved.
                Assert.False(app.Ctrl.AlreadyModifySaved);
            }
        }
    }
}
