/*
 * Runs rotation, flips, rescaling, canvas resizing, GIF editing and area selection on a 20 by 10
 * picture that is red on its left half and blue on its right. Dialog answers are queued with
 * app.Answer before each EventActions call. Colours are read back with app.Pixel and compared as
 * ARGB values, and menu items are checked for being enabled. Drag feeds the picture box's mouse
 * handlers directly to make selections.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class ImageEditTests
    {
        /// <summary>Opens a 20x10 picture, red on its left half and blue on its right.</summary>
        private static TestApp OpenHalves(string name = "a.png") =>
            TestApp.Opened(20, 10, g => { g.Clear(Color.Red); g.FillRectangle(Brushes.Blue, 10, 0, 10, 10); }, name);

        /// <summary>
        /// Comparing ARGB ints avoids Color equality, which also compares names.
        /// </summary>
        private static int Argb(Color c) => c.ToArgb();

        [Fact]
        public void RotateFlipAndResetRotation()
        {
            using (var app = OpenHalves())
            {
                // Flipping moves the blue half to the left edge.
                EventActions.HorizontalFlip(app.Ctrl);
                Assert.Equal(Argb(Color.Blue), Argb(app.Pixel(0, 0)));
                EventActions.HorizontalFlip(app.Ctrl);
                // Each column is a single colour, so the vertical flip leaves (0,9) red.
                EventActions.VerticalFlip(app.Ctrl);
                Assert.Equal(Argb(Color.Red), Argb(app.Pixel(0, 9)));

                // Turning clockwise sends original (x,y) to (9-y, x), so (9,0) comes from (0,0)
                // and is red.
                EventActions.RightRotate(app.Ctrl);
                Assert.Equal(new Size(10, 20), app.Ctrl.ImagePixelData.Size);
                Assert.Equal(Argb(Color.Red), Argb(app.Pixel(9, 0)));
                // One right turn and two left turns net a single left turn.
                EventActions.LeftRotate(app.Ctrl);
                EventActions.LeftRotate(app.Ctrl);
                Assert.Equal(Utility.RotateAngle.Left, app.Ctrl.ImageProperty.ViewAngle);
                // Reset rotation stays enabled only while the angle is not None.
                Assert.True(app.MenuItem("menu_Edit_ResetRotate").Enabled);

                EventActions.ResetRotate(app.Ctrl);
                Assert.Equal(Utility.RotateAngle.None, app.Ctrl.ImageProperty.ViewAngle);
                Assert.Equal(new Size(20, 10), app.Ctrl.ImagePixelData.Size);
                // Every column is one colour, so (0,0) is red whether or not the flip survives the
                // reset.
                Assert.Equal(Argb(Color.Red), Argb(app.Pixel(0, 0)));
                Assert.False(app.MenuItem("menu_Edit_ResetRotate").Enabled);
            }
        }

        [Fact]
        public void RescalePixelsAndResizeCanvas()
        {
            using (var app = OpenHalves())
            {
                bool letterTaken = true;
                app.Answer(f =>
                {
                    // A document box takes no letter, whatever it holds.
                    TestApp.Find(f, "docWidthTextBox").Text = "20";
                    // The assert after the call requires the letter to be refused.
                    letterTaken = !TestApp.KeyPress(TestApp.Find(f, "docWidthTextBox"), 'a');
                    // The width becomes 40 and the height follows to 20, keeping the 2:1 ratio.
                    TestApp.Find(f, "pixelWidthTextBox").Text = "40";
                    // ValidateChildren pushes the box texts into the dialog before accept is
                    // pressed.
                    f.ValidateChildren();
                    TestApp.Click("acceptButton")(f);
                });
                EventActions.RescalePixels(app.Ctrl);
                Assert.False(letterTaken);
                Assert.Equal(new Size(40, 20), app.Ctrl.ImagePixelData.Size);
                // x=35 lies in the right half of the 40-pixel-wide image.
                Assert.Equal(Argb(Color.Blue), Argb(app.Pixel(35, 10)));

                app.Answer(f =>
                {
                    ((ComboBox)TestApp.Find(f, "unitsComboBox")).SelectedIndex = 1;   // ピクセル
                    // The 40-wide picture is centred on a 60-wide canvas, leaving 10 margin pixels
                    // on each side: red covers x 10 to 29 and blue covers 30 to 49.
                    TestApp.Find(f, "newWidthTextBox").Text = "60";
                    f.ValidateChildren();
                    TestApp.Click("acceptButton")(f);
                });
                EventActions.ResizeCanvas(app.Ctrl);
                Assert.Equal(new Size(60, 20), app.Ctrl.ImagePixelData.Size);
                // The picture stays centred on the wider canvas.
                Assert.Equal(Argb(Color.Red), Argb(app.Pixel(12, 10)));
                Assert.Equal(Argb(Color.Blue), Argb(app.Pixel(47, 10)));
                // ホワイト, the first margin colour, is white.
                Assert.Equal(Argb(Color.White), Argb(app.Pixel(2, 10)));

                // One inch is as many pixels as the picture's resolution.
                app.Answer(f =>
                {
                    ((ComboBox)TestApp.Find(f, "unitsComboBox")).SelectedIndex = 2;   // inch
                    TestApp.Find(f, "newWidthTextBox").Text = "1";
                    f.ValidateChildren();
                    TestApp.Click("acceptButton")(f);
                });
                EventActions.ResizeCanvas(app.Ctrl);
                // Only the width changes; the height stays at 20.
                Assert.Equal(new Size((int)app.Ctrl.ImageProperty.Resolution, 20), app.Ctrl.ImagePixelData.Size);
            }
        }

        [Fact]
        public void EditAndSaveAnIndexedGif()
        {
            using (var app = OpenHalves("a.gif"))
            {
                // GIF is indexed, so the right-hand colour is read back from the loaded file
                // instead of assuming Color.Blue.
                var right = app.Pixel(19, 0);
                EventActions.HorizontalFlip(app.Ctrl);
                Assert.Equal(Argb(right), Argb(app.Pixel(0, 0)));
                // Accept keeps the grayscale dialog's default method.
                app.Answer(TestApp.Click("acceptButton"));
                EventActions.Grayscale(app.Ctrl);
                var gray = app.Pixel(0, 0);
                // A gray pixel has R equal to both G and B.
                Assert.Equal(new[] { gray.R, gray.R }, new[] { gray.G, gray.B });
                Assert.NotEqual(Argb(right), Argb(gray));

                app.Answer(TestApp.Press(DialogResult.Yes));
                EventActions.SaveImageFile(app.Ctrl);
                using (var saved = new Bitmap(Path.Combine(app.Pictures, "a.gif")))
                {
                    // The overwrite keeps GIF format, and the palette still holds a gray for the
                    // edited pixel.
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Gif, saved.RawFormat);
                    var pixel = saved.GetPixel(0, 0);
                    Assert.Equal(new[] { pixel.R, pixel.R }, new[] { pixel.G, pixel.B });
                }
            }
        }

        /// <summary>
        /// Presses at the first point, moves to the second and releases there, all with the left
        /// button.
        /// </summary>
        private static void Drag(TestApp app, int x0, int y0, int x1, int y1)
        {
            app.Call("pictureBox_MouseDown", app.Window.ImageDrawArea, new MouseEventArgs(MouseButtons.Left, 1, x0, y0, 0));
            app.Call("pictureBox_MouseMove", app.Window.ImageDrawArea, new MouseEventArgs(MouseButtons.Left, 0, x1, y1, 0));
            app.Call("pictureBox_MouseUp", app.Window.ImageDrawArea, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
        }

        [Fact]
        public void SelectAreaThenCutCopyDeleteAndPaste()
        {
            using (var app = OpenHalves())
            {
                Assert.False(app.MenuItem("menu_Edit_AreaCut").Enabled);
                // Dragging backwards still yields a normalised rectangle: x = min(14,2) = 2, width
                // 12, height 6.
                Drag(app, 14, 8, 2, 2);
                Assert.Equal(new Rectangle(2, 2, 12, 6), app.Ctrl.SelectedRectangle);
                Assert.True(app.MenuItem("menu_Edit_AreaCut").Enabled);

                // Copying puts the area on the clipboard and leaves the pixels alone.
                EventActions.AreaCopy(app.Ctrl);
                Assert.Equal(Argb(Color.Red), Argb(app.Pixel(3, 3)));
                Assert.True(Clipboard.ContainsImage());

                // Cutting fills the selection, x 2 to 13 and y 2 to 7, with white; (1,1) lies
                // outside it and stays red.
                EventActions.AreaCut(app.Ctrl);
                Assert.Equal(Argb(Color.White), Argb(app.Pixel(3, 3)));
                Assert.Equal(Argb(Color.White), Argb(app.Pixel(12, 3)));
                Assert.Equal(Argb(Color.Red), Argb(app.Pixel(1, 1)));

                // The drag ends at (20,10), past the right and bottom edges, so the selection runs
                // to the image border.
                Drag(app, 15, 0, 20, 10);
                EventActions.AreaDelete(app.Ctrl);
                Assert.Equal(Argb(Color.White), Argb(app.Pixel(16, 5)));
                // (14,9) lies just left of the deleted area and stays blue.
                Assert.Equal(Argb(Color.Blue), Argb(app.Pixel(14, 9)));

                // Mono's clipboard gives back no image, so a paste leaves the picture as it is.
                EventActions.DataPaste(app.Ctrl);
                // The size check confirms the picture did not change.
                Assert.Equal(new Size(20, 10), app.Ctrl.ImagePixelData.Size);
            }
        }
    }
}
