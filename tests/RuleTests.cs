using System.Drawing;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha;
using ZalnoFen.AstutePictureManager.Collections;
using ZalnoFen.AstutePictureManager.ImageProcessing;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class RuleTests
    {
        private static Utility.PixelDataInfo State(int width)
        {
            return new Utility.PixelDataInfo { BitmapSize = new Size(width, 1) };
        }

        [Fact]
        public void EditLogUndoesRedoesAndStopsAtTheStart()
        {
            var log = new EditLogLineStack();
            log.Add(State(1));
            log.Add(State(2));

            Assert.Equal(2, log.Back(State(3)).BitmapSize.Width);
            Assert.Equal(1, log.Back(State(2)).BitmapSize.Width);
            Assert.False(log.CanUndoEdit);
            // Past the start the current state comes back and the redo side keeps its entries.
            Assert.Equal(1, log.Back(State(1)).BitmapSize.Width);
            Assert.True(log.CanRedoEdit);

            Assert.Equal(2, log.Next(State(1)).BitmapSize.Width);
            Assert.Equal(3, log.Next(State(2)).BitmapSize.Width);
            Assert.False(log.CanRedoEdit);
            Assert.Equal(3, log.Next(State(3)).BitmapSize.Width);

            // A new edit after an undo drops what could be redone.
            log.Back(State(3));
            log.Add(State(4));
            Assert.False(log.CanRedoEdit);

            Assert.Equal(1, log.ReturnZeroEdit(State(5)).BitmapSize.Width);
            Assert.False(log.CanUndoEdit);
            Assert.Equal(6, log.ReturnZeroEdit(State(6)).BitmapSize.Width);
        }

        [Fact]
        public void GrayscaleWritesOnlyInsideTheThreadRectangle()
        {
            // Two pixels a row, B G R order, rows padded to a stride of 8.
            var info = new Utility.PixelDataInfo
            {
                Stride = 8,
                Source = new byte[] { 50, 100, 200, 10, 20, 30, 7, 7, 50, 100, 200, 10, 20, 30, 7, 7 },
                Destination = new byte[16],
                BitmapSize = new Size(2, 2),
            };
            var rect = new Utility.MutliThreadInfo { Rectangle = new Rectangle(0, 1, 1, 1) };

            // With a gamma of 1.0 the HDTV method is the plain weighted sum.
            Grayscale.Processing(GrayscaleType.HDTV, rect, info, 1.0);

            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 0, 119, 119, 119, 0, 0, 0, 0, 0 }, info.Destination);
        }
    }
}
