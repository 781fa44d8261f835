/*
 * Drives shell-facing menu actions on pictures in the temporary home. One test sets a JPEG as the
 * wallpaper, and the other shows the properties of the open image and of a list item. Results are
 * checked against registry values and against the last line of the shell log that
 * TestApp.LastShellRequest reads. Each modal window is answered by the next queued handler, and
 * any window without a handler is cancelled.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class ShellTests
    {
        [Fact]
        public void WallpaperIsSetForAJpegOnly()
        {
            using (var app = new TestApp())
            {
                // Windows always has this key; Mono's registry starts empty.
                Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop").Close();
                var jpeg = TestApp.Image(Path.Combine(app.Pictures, "wall.jpg"), 40, 30, Color.Green, ImageFormat.Jpeg);
                TestApp.Image(Path.Combine(app.Pictures, "wall.png"), 40, 30, Color.Green);
                app.Start();

                app.Open("wall.png");
                // With a PNG open, the wallpaper menu item is disabled.
                Assert.False(app.MenuItem("menu_File_DesktopWallpaper").Enabled);

                app.Open("wall.jpg");
                Assert.True(app.MenuItem("menu_File_DesktopWallpaper").Enabled);
                // The confirmation box must be answered Yes, because a cancelled box would leave
                // the wallpaper unset.
                app.Answer(TestApp.Press(DialogResult.Yes));
                EventActions.SetDesktopWallpaper(app.Ctrl);

                // Shown holds exactly one caption, so the confirmation box was the only modal
                // window.
                Assert.Equal(new[] { "デスクトップの壁紙に設定" }, app.Shown);
                using (var key = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop"))
                {
                    // Not tiled.
                    Assert.Equal("0", key.GetValue("TileWallpaper"));
                    // A WallpaperStyle of "2" with TileWallpaper "0" is the Windows setting for a
                    // stretched picture.
                    Assert.Equal("2", key.GetValue("Wallpaperstyle"));
                }
                Assert.Equal("wallpaper " + jpeg, TestApp.LastShellRequest());
            }
        }

        [Fact]
        public void PropertiesOfTheOpenImageAndOfAListItem()
        {
            using (var app = new TestApp())
            {
                var open = TestApp.Image(Path.Combine(app.Pictures, "開く.png"), 4, 4, Color.Red);
                var other = TestApp.Image(Path.Combine(app.Pictures, "other.png"), 4, 4, Color.Red);
                app.Start();
                app.Open("開く.png");

                // This targets the open image, not the list selection.
                EventActions.GetImageFileProperty(app.Ctrl);
                Assert.Equal("properties " + open, TestApp.LastShellRequest());

                app.Select("other.png");
                // Select leaves the open image as it is, so this request must name the selected
                // list item instead.
                EventActions.SelectedProperty(app.Ctrl);
                Assert.Equal("properties " + other, TestApp.LastShellRequest());

                // A list item whose file vanished gives the error box and a fresh list.
                File.Delete(other);
                // The list still shows other.png, but its file no longer exists.
                EventActions.SelectedProperty(app.Ctrl);
                Assert.Equal(new[] { "Error :: DirectoryNotFoundException" }, app.Shown);
                // The list was read again, so the deleted file is gone from it.
                Assert.DoesNotContain("other.png", app.ListedNames);
            }
        }
    }
}
