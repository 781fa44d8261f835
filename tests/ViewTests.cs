/*
 * Drives the picture viewer through TestApp by calling EventActions and private form handlers
 * directly, then checking the controller's ImageProperty and the window's controls. One test steps
 * forward and back through a three-picture folder with wraparound, closes the picture, and then
 * opens a list item whose file has been deleted. The other test changes zoom with the step
 * actions, fit-to-window, the track bar and the zoom button's drop-down mode, and then sets
 * interpolation. Each test writes its pictures before calling Start and opens one before acting on
 * it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class ViewTests
    {
        [Fact]
        public void StepThroughImagesWithWrapAndClose()
        {
            using (var app = new TestApp())
            {
                foreach (var name in new[] { "a.png", "b.png", "c.png" })
                    TestApp.Image(Path.Combine(app.Pictures, name), 4, 4, Color.Red);
                app.Start();
                app.Open("a.png");

                // Two steps from a.png reach c.png, the last of the three; one more step wraps to
                // the first, and a step back from the first wraps to the last.
                EventActions.ViewNextImageFile(app.Ctrl);
                EventActions.ViewNextImageFile(app.Ctrl);
                Assert.Equal("c.png", app.Ctrl.ImageProperty.FileName);
                EventActions.ViewNextImageFile(app.Ctrl);
                Assert.Equal("a.png", app.Ctrl.ImageProperty.FileName);
                EventActions.ViewBackImageFile(app.Ctrl);
                Assert.Equal("c.png", app.Ctrl.ImageProperty.FileName);

                // Closing clears the file name, sets the viewed index to -1 and sets the window
                // title back to the bare application title with no file part.
                EventActions.CloseImageFile(app.Ctrl);
                Assert.Equal(string.Empty, app.Ctrl.ImageProperty.FileName);
                Assert.Equal(-1, app.Ctrl.ViewedImageIndex);
                Assert.Equal("Astute Picture Manager", app.Window.Text);

                // A list item whose file was deleted behind the program's back leaves the
                // program as a close does, and the next picture opens.
                app.Open("a.png");
                // The file is deleted after the list was filled, so b.png is still listed when it
                // is opened; the failed open shows one dialog, leaves the closed state and drops
                // the item from the list.
                File.Delete(Path.Combine(app.Pictures, "b.png"));
                app.Open("b.png");
                Assert.Equal(new[] { "Error" }, app.Shown);
                Assert.Equal(-1, app.Ctrl.ViewedImageIndex);
                Assert.Equal("Astute Picture Manager", app.Window.Text);
                Assert.DoesNotContain("b.png", app.ListedNames);
                app.Open("c.png");
                Assert.Equal("c.png", app.Ctrl.ImageProperty.FileName);
            }
        }

        [Fact]
        public void ZoomStepsFitTrackBarButtonAndInterpolation()
        {
            using (var app = new TestApp())
            {
                TestApp.Image(Path.Combine(app.Pictures, "a.png"), 100, 50, Color.Red);
                TestApp.Image(Path.Combine(app.Pictures, "small.png"), 10, 5, Color.Red);
                app.Start();
                app.Open("a.png");

                // Each zoom step moves the rate by 0.1: two steps in from 1.0 give 1.2, so the
                // 100x50 picture draws at 120x60, and one step out gives 1.1.
                EventActions.ZoomInImage(app.Ctrl);
                EventActions.ZoomInImage(app.Ctrl);
                Assert.Equal(1.2, app.Ctrl.ImageProperty.ViewRate, 6);
                Assert.Equal(new Size(120, 60), app.Window.ImageDrawArea.Size);
                EventActions.ZoomOutImage(app.Ctrl);
                Assert.Equal(1.1, app.Ctrl.ImageProperty.ViewRate, 6);
                // Reset returns to rate 1.0, so the draw area matches the picture's own pixel
                // size.
                EventActions.ZoomResetImage(app.Ctrl);
                Assert.Equal(new Size(100, 50), app.Window.ImageDrawArea.Size);

                // The fit rate is the smaller of the width and height ratios, so the whole picture
                // stays inside the panel; it is compared to two decimal places.
                EventActions.ZoomFitWindow(app.Ctrl);
                var panel = app.Window.DrawOwnerPanel.ClientSize;
                Assert.Equal(Math.Min(panel.Width / 100.0, panel.Height / 50.0), app.Ctrl.ImageProperty.ViewRate, 2);

                // The track bar holds the rate times 10000.
                var bar = app.Field<CustomControl.ToolStripTrackBar>("TS_Ctrl_ZoomRateBar");
                // 25000 / 10000 gives rate 2.5, so 100x50 draws at 250x125, and the title ends
                // with the rate as a whole percent.
                bar.Value = 25000;
                app.Call("TS_Ctrl_ZoomRateBar_Scroll", bar, EventArgs.Empty);
                Assert.Equal(new Size(250, 125), app.Window.ImageDrawArea.Size);
                Assert.EndsWith(":: 250%", app.Window.Text);

                // The zoom button applies the mode checked in its drop-down menu.
                app.Call("TS_Ctrl_ZoomButton_ButtonClick", null, EventArgs.Empty);
                Assert.Equal(1.0, app.Ctrl.ImageProperty.ViewRate);
                app.Call("HandleZoomMenuEvent", app.Field<ToolStripMenuItem>("cms_Ctrl_ZoomFitWindow"), EventArgs.Empty);
                app.Call("TS_Ctrl_ZoomButton_ButtonClick", null, EventArgs.Empty);
                Assert.NotEqual(1.0, app.Ctrl.ImageProperty.ViewRate);

                // Setting nearest-neighbour both stores the mode and checks its menu item.
                EventActions.SetNNeighborInterpolation(app.Ctrl);
                Assert.Equal(InterpolationMode.NearestNeighbor, app.Ctrl.ImageProperty.Interpolation);
                Assert.True(app.MenuItem("menu_Edit_SetNNeighbor").Checked);

                // A small picture fitted beyond the bar's range leaves the bar at its end.
                app.Open("small.png");
                EventActions.ZoomFitWindow(app.Ctrl);
                Assert.True(app.Ctrl.ImageProperty.ViewRate > 8);
                Assert.Equal(bar.Maximum, bar.Value);
            }
        }
    }
}
