/*
 * Checks that the help file and release notes are copied beside the built assembly. The help file
 * must begin with the ITSF signature of compiled HTML help, and the notes must mention 1.0.0.0.
 */
using System.IO;
using System.Text;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class HelpAndAboutTests
    {
        [Fact]
        public void HelpFileAndReleaseNotesShipBesideTheProgram()
        {
            // ShowSystemFile opens these names in the folder of the running assembly.
            var dir = Path.GetDirectoryName(typeof(ControlOperator).Assembly.Location);
            var help = File.ReadAllBytes(Path.Combine(dir, "astute picture manager help.chm"));
            Assert.Equal("ITSF", Encoding.ASCII.GetString(help, 0, 4));
            Assert.Contains("1.0.0.0", File.ReadAllText(Path.Combine(dir, "リリースノート.txt")));
        }
    }
}
