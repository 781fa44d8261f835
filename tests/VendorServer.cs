/*
 * Builds a fresh temporary folder with an update description and a connection-check file. It then
 * starts the Python server script on a port the system chooses and reads that port from the
 * server's first output line. Callers point the program at Port and can change files under Root
 * while the server runs. Dispose kills the process, waits for it to exit, and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace ZalnoFen.AstutePictureManager.Tests
{
    /// <summary>Runs stubs/vendor_server.py on a free loopback port with its files in a temporary folder.</summary>
    internal sealed class VendorServer : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "vendor-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;
        private readonly Process process;

        public string Reports => Path.Combine(this.Root, "reports.txt");

        public VendorServer(string updateNumber)
        {
            Directory.CreateDirectory(Path.Combine(this.Root, "dl"));
            Directory.CreateDirectory(Path.Combine(this.Root, "report"));
            File.WriteAllText(Path.Combine(this.Root, "dl", "update_info.xml"),
                "<?xml version=\"1.0\" encoding=\"Shift_JIS\"?>\n<applications><application><name>Astute Picture Manager</name>"
                + "<number version=\"9.9.0.0\">" + updateNumber + "</number><item>速くなりました</item></application></applications>",
                Encoding.GetEncoding("shift_jis"));
            // The check passes while this holds "OK", and a test empties the file to make it fail.
            File.WriteAllText(Path.Combine(this.Root, "report", "connection_check.txt"), "OK");
            // The script is found four folders above the test assembly's folder.
            var script = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(VendorServer).Assembly.Location), "../../../../stubs/vendor_server.py"));
            this.process = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" --port 0 --root \"{this.Root}\" --reports \"{this.Reports}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // This blocks until the server prints its first line, which carries the port it bound
            // for --port 0.
            var line = this.process.StandardOutput.ReadLine();
            // For a line ending ":43125" the port is 43125, and if no ":digits" appears, int.Parse
            // throws.
            this.Port = int.Parse(System.Text.RegularExpressions.Regex.Match(line, @":(\d+)").Groups[1].Value);
        }

        public void Dispose()
        {
            if (!this.process.HasExited) this.process.Kill();
            // Waiting after Kill keeps the folder from being deleted while the process still holds
            // it.
            this.process.WaitForExit();
            Directory.Delete(this.Root, true);
        }
    }
}
