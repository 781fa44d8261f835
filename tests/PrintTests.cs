/*
 * Drives the print dialog of an opened 400 x 250 picture through its controls and checks that a
 * new PDF appears in the cups-pdf output folder. The handler queued with Answer runs inside the
 * dialog while EventActions.PrintImageFile waits on it. The handler stores the printer name, the
 * rate and width texts, and the print position in the captured locals. Those locals are asserted
 * only after the call returns.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class PrintTests
    {
        [Fact]
        public void PrintToThePdfPrinter()
        {
            // cups-pdf writes into the PDF folder of the user's own home (tests/run.sh names it).
            var outDir = Environment.GetEnvironmentVariable("CUPS_PDF_DIR");
            Directory.CreateDirectory(outDir);
            // Listing the PDFs that already exist lets Except(before) find only the file this test
            // produces, so leftovers from earlier runs are ignored.
            var before = Directory.GetFiles(outDir, "*.pdf");
            using (var app = new TestApp())
            {
                TestApp.Image(Path.Combine(app.Pictures, "print.png"), 400, 250, Color.Blue);
                app.Start();
                app.Open("print.png");
                string printer = null;
                string[] place = null;
                string[] size = null;
                app.Answer(f =>
                {
                    // A rate too large to read is the largest rate, four times this picture.
                    var autoSize = (CheckBox)TestApp.Find(f, "autoSizeCheckBox");
                    autoSize.Checked = false;
                    var rate = (TextBox)TestApp.Find(f, "viewRateTextBox");
                    rate.Text = "99999999999";
                    rate.Modified = true;
                    // This reads the texts back after the oversized rate was entered, giving "400"
                    // and "1600", which is four times the 400-pixel width.
                    size = new[] { rate.Text, TestApp.Find(f, "widthTextBox").Text };
                    autoSize.Checked = true;
                    printer = (string)((ComboBox)TestApp.Find(f, "printerListComboBox")).SelectedItem;
                    // 横 and then 縦.
                    foreach (var handler in new[] { "landscapeCheckBox_Click", "portraitCheckBox_Click" })
                        f.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    TestApp.Click("printButton")(f);
                    place = new[] { TestApp.Find(f, "leftPointTextBox").Text, TestApp.Find(f, "topPointTextBox").Text };
                });

                // This opens the print dialog modally, and the TestApp timer answers it with the
                // handler above.
                EventActions.PrintImageFile(app.Ctrl);

                // The expected place values are (827 - 400) / 2 = 213.5 and (1169 - 250) / 2 =
                // 459.5, with the halves dropped.
                Assert.Equal("PDF", printer);
                Assert.Equal(new[] { "400", "1600" }, size);
                // Centred on an A4 portrait page of 827 x 1169 hundredths of an inch.
                Assert.Equal(new[] { "213", "459" }, place);
                // WaitFor pumps messages for up to ten seconds, because cups-pdf writes the file
                // outside this process.
                Assert.True(TestApp.WaitFor(() => Directory.GetFiles(outDir, "*.pdf").Except(before).Any()));
                // The file can appear before it is fully written, so the test pauses briefly
                // before reading it.
                System.Threading.Thread.Sleep(500);
                var pdf = Encoding.ASCII.GetString(File.ReadAllBytes(Directory.GetFiles(outDir, "*.pdf").Except(before).Single()));
                // Removing the spaces lets both "/Subtype /Image" and "/Subtype/Image" match.
                Assert.Contains("/Subtype/Image", pdf.Replace(" ", string.Empty));
            }
        }
    }
}
