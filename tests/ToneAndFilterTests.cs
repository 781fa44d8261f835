using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class ToneAndFilterTests
    {
        private static TestApp Open(Action<Graphics> draw) => TestApp.Opened(16, 16, draw);

        /// <summary>Picks a filter and an algorithm in ImageProcessingDialog and presses OK.</summary>
        private static Action<Form> Apply(int algorithm = 0, int? value = null, int? second = null) => f =>
        {
            var algorithms = (ComboBox)TestApp.Find(f, "algorithmComboBox");
            if (algorithms.Items.Count > 0) algorithms.SelectedIndex = algorithm;
            if (value.HasValue) ((TrackBar)TestApp.Find(f, "fParamTrackBar")).Value = value.Value;
            if (second.HasValue) ((TrackBar)TestApp.Find(f, "sParamTrackBar")).Value = second.Value;
            TestApp.Click("acceptButton")(f);
        };

        private static int[] Rgb(Color c) => new[] { (int)c.R, c.G, c.B };

        [Fact]
        public void ColourToneJobsOnKnownPixels()
        {
            using (var app = Open(g => g.Clear(Color.FromArgb(200, 100, 50))))
            {
                void Check(Action<Alpha.ControlOperator> job, int[] rgb, params Action<Form>[] answers)
                {
                    app.Answer(answers);
                    job(app.Ctrl);
                    Assert.Equal(rgb, Rgb(app.Pixel(5, 5)));
                    EventActions.EditUndo(app.Ctrl);
                    Assert.Equal(new[] { 200, 100, 50 }, Rgb(app.Pixel(5, 5)));
                }

                // Luminance (200*306 + 100*601 + 50*117) >> 10 = 124 lies under the threshold 128.
                Check(EventActions.Binarization, new[] { 0, 0, 0 }, Apply());
                Check(EventActions.Binarization, new[] { 255, 255, 255 }, Apply(0, 100));
                // Four levels: 0, 85, 170, 255.
                Check(EventActions.Postarization, new[] { 255, 85, 0 }, Apply());
                // The Bayer threshold at (5, 5) is 4 * 16 + 8 = 72.
                Check(EventActions.HalfToning, new[] { 255, 255, 0 }, Apply());
                Check(EventActions.Solarization, new[] { 96, 192, 96 });
                Check(EventActions.NegaPosiReverse, new[] { 55, 155, 205 });
                Check(EventActions.PseudoColor, new[] { 255, 255, 255 });
                Check(EventActions.ReviseBrightness, new[] { 250, 150, 100 }, Apply());
                Assert.NotEqual(new[] { 200, 100, 50 }, Check2(app, EventActions.ReviseContrast, Apply()));
                Assert.NotEqual(new[] { 200, 100, 50 }, Check2(app, EventActions.ReviseSaturation, Apply(0, 180)));
                Assert.NotEqual(new[] { 200, 100, 50 }, Check2(app, EventActions.EqualizeHistogram));
            }
        }

        private static int[] Check2(TestApp app, Action<Alpha.ControlOperator> job, params Action<Form>[] answers)
        {
            app.Answer(answers);
            job(app.Ctrl);
            var rgb = Rgb(app.Pixel(5, 5));
            EventActions.EditUndo(app.Ctrl);
            return rgb;
        }

        [Fact]
        public void FilterJobsOnAnEdge()
        {
            // Black on the left half, white on the right: the edge lies between x = 7 and x = 8.
            using (var app = Open(g => { g.Clear(Color.Black); g.FillRectangle(Brushes.White, 8, 0, 8, 16); }))
            {
                int Gray(int x) => app.Pixel(x, 8).R;
                void Run(Action<Alpha.ControlOperator> job, Action check, params Action<Form>[] answers)
                {
                    app.Answer(answers);
                    job(app.Ctrl);
                    check();
                    EventActions.EditUndo(app.Ctrl);
                }

                // Smoothing blurs the edge and leaves flat areas alone.
                Run(EventActions.Smoothing, () => { Assert.InRange(Gray(8), 1, 250); Assert.Equal(0, Gray(2)); Assert.InRange(Gray(13), 250, 255); }, Apply());
                Run(EventActions.BlurEffect, () => Assert.InRange(Gray(8), 1, 254), Apply());
                // Sharpening and edge extraction leave flat areas as they were or black.
                Run(EventActions.Sharpening, () => { Assert.Equal(0, Gray(2)); Assert.InRange(Gray(13), 250, 255); }, Apply());
                Run(EventActions.ExtractEdge, () => { Assert.Equal(0, Gray(2)); Assert.Equal(0, Gray(13)); Assert.True(Gray(7) > 0 || Gray(8) > 0); }, Apply());
                Run(EventActions.Emboss, () => Assert.Equal(Gray(2), Gray(13)), Apply());
                Run(EventActions.EdgeEmphasis, () => Assert.NotEqual(new[] { 0, 0, 0 }, Rgb(app.Pixel(7, 8))), Apply());
                // Mosaic blocks of 10 average black and white across the edge.
                Run(EventActions.MosaicPixelete, () => Assert.Equal(Gray(0), Gray(9)), Apply());
            }
        }

        /// <summary>Applies a job to a picture drawn for it and checks the red values of its pixels.</summary>
        private static void Filtered(Action<Graphics> draw, Action<Alpha.ControlOperator> job, Action<Form> answer, Action<Func<int, int, int>> check)
        {
            using (var app = Open(draw))
            {
                app.Answer(answer);
                job(app.Ctrl);
                check((x, y) => app.Pixel(x, y).R);
            }
        }

        private static Brush Gray(int level) => new SolidBrush(Color.FromArgb(level, level, level));

        [Fact]
        public void OtsuAndFiltersKeepLevelsAndEdgesInPlace()
        {
            // 判別分析法 separates black from the two greys, so grey 100 turns white.
            Filtered(g => { g.Clear(Color.Black); g.FillRectangle(Gray(100), 8, 0, 8, 8); g.FillRectangle(Gray(200), 8, 8, 8, 8); },
                     EventActions.Binarization, Apply(2), gray => Assert.Equal(new[] { 0, 255, 255 }, new[] { gray(4, 4), gray(12, 4), gray(12, 12) }));
            // Sobel gives the same value on all four edges of a square 10 levels brighter.
            Filtered(g => { g.Clear(Color.FromArgb(100, 100, 100)); g.FillRectangle(Gray(110), 4, 4, 8, 8); },
                     EventActions.ExtractEdge, Apply(0), gray =>
                     {
                         Assert.InRange(gray(4, 8), 1, 255);
                         Assert.Equal(new[] { gray(4, 8), gray(4, 8), gray(4, 8) }, new[] { gray(11, 8), gray(8, 4), gray(8, 11) });
                     });
            // A 5x5 average of one bright pixel stays centred on it.
            Filtered(g => { g.Clear(Color.Black); g.FillRectangle(Brushes.White, 8, 8, 1, 1); },
                     EventActions.Smoothing, Apply(2), gray =>
                     {
                         Assert.InRange(gray(6, 8), 1, 255);
                         Assert.Equal(gray(6, 8), gray(10, 8));
                         Assert.Equal(0, gray(5, 8));
                     });
            // Horizontal blur and arbitrary blur at 0° leave a horizontal edge where it is, and sharp.
            foreach (var algorithm in new[] { 0, 2 })
                Filtered(g => { g.Clear(Color.Black); g.FillRectangle(Brushes.White, 0, 8, 16, 8); },
                         EventActions.BlurEffect, Apply(algorithm), gray => { Assert.Equal(0, gray(5, 7)); Assert.InRange(gray(5, 8), 250, 255); });
            // Arbitrary blur at 45° spreads one bright pixel alike to both ends of its streak.
            Filtered(g => { g.Clear(Color.Black); g.FillRectangle(Brushes.White, 8, 8, 1, 1); },
                     EventActions.BlurEffect, Apply(2, null, 45), gray =>
                     {
                         Assert.InRange(gray(6, 6), 1, 255);
                         Assert.Equal(gray(6, 6), gray(10, 10));
                     });
        }
    }
}
