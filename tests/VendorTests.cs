/*
 * Tests update checks and bug reports against VendorServer. The controller reaches the server
 * through a manual proxy on the loopback port. In each exchange, the first queued handler answers
 * the program's own window, and the later handlers answer the message boxes it opens, in the order
 * they appear. Messages and Shown grow across calls, so each assertion indexes the entry its step
 * added.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;

namespace ZalnoFen.AstutePictureManager.Tests
{
    public class VendorTests
    {
        private static void UseProxy(TestApp app, int port)
        {
            // Setting a manual proxy on loopback sends the requests to the local server rather
            // than the network.
            app.Ctrl.ProxyConnectionMode = Utility.ProxyMode.Manual;
            app.Ctrl.ProxyServerAddress = "127.0.0.1";
            app.Ctrl.ProxyServerPort = port;
        }

        [Fact]
        public void UpdateCheckTellsNewerUpToDateAndFailure()
        {
            using (var app = new TestApp().Start())
            {
                // The first server's port is kept so that the last check can target it after that
                // server has been disposed.
                int port;
                using (var server = new VendorServer("99.0"))
                {
                    UseProxy(app, port = server.Port);
                    // Leave keeps the first window open so that the result box gets the next
                    // handler, which answers No.
                    app.Answer(TestApp.Leave, TestApp.Press(DialogResult.No));
                    EventActions.SearchUpdate(app.Ctrl);
                    Assert.StartsWith("アプリケーションの最新版 9.9.0.0 が公開されています。", app.Messages[0]);
                    Assert.Contains("・速くなりました", app.Messages[0]);
                }
                using (var server = new VendorServer("0.5"))
                {
                    // With the number 0.5, the same update file reports that no update is needed.
                    UseProxy(app, server.Port);
                    app.Answer(TestApp.Leave, TestApp.Press(DialogResult.OK));
                    EventActions.SearchUpdate(app.Ctrl);
                    Assert.StartsWith("更新の必要はありません。", app.Messages[1]);
                }
                // The server is gone now.
                UseProxy(app, port);
                // Nothing listens on the old port now, so the search has to fail.
                app.Answer(TestApp.Leave, TestApp.Press(DialogResult.OK));
                EventActions.SearchUpdate(app.Ctrl);
                Assert.StartsWith("更新の検索に失敗しました。", app.Messages[2]);
            }
        }

        [Fact]
        public void BugReportArrivesAndEmptyTextIsRefused()
        {
            using (var app = new TestApp().Start())
            using (var server = new VendorServer("0.5"))
            {
                UseProxy(app, server.Port);
                app.Answer(
                    f =>
                    {
                        // The first click with the text box empty raises the error box, which the
                        // second handler closes. The next click sends the text, and the third
                        // handler closes the completion box.
                        TestApp.Click("sendButton")(f);
                        TestApp.Find(f, "bugInfoTextBox").Text = "画像が開けません";
                        TestApp.Click("sendButton")(f);
                    },
                    TestApp.Press(DialogResult.OK),
                    TestApp.Press(DialogResult.OK));
                EventActions.SendBugReport(app.Ctrl);

                // Shown[0] is the bug-report window itself, so the error box and the completion
                // box follow it at 1 and 2.
                Assert.Equal("Error :: Blank Send Contents", app.Shown[1]);
                Assert.Equal("バグレポート送信完了", app.Shown[2]);
                // The server writes the report file independently of this process, so the test
                // waits for it.
                Assert.True(TestApp.WaitFor(() => File.Exists(server.Reports)));
                var report = File.ReadAllText(server.Reports);
                Assert.Contains("content: 画像が開けません", report);
                Assert.Contains("os: ", report);
                Assert.Contains("fw: ", report);

                // A second report in the same run arrives too.
                app.Answer(Send("二回目"), TestApp.Press(DialogResult.OK));
                // The second report goes through the same window and server in the same run.
                EventActions.SendBugReport(app.Ctrl);
                Assert.True(TestApp.WaitFor(() => File.ReadAllText(server.Reports).Contains("content: 二回目")));

                // A failed connection check is shown in an error box.
                File.WriteAllText(Path.Combine(server.Root, "report", "connection_check.txt"), string.Empty);
                // The three handlers answer the report window and then up to two boxes, and the
                // last box shows the failed check.
                app.Answer(Send("三回目"), TestApp.Press(DialogResult.OK), TestApp.Press(DialogResult.OK));
                EventActions.SendBugReport(app.Ctrl);
                // The error box can appear after the call returns, so the test pumps messages
                // until its caption is recorded.
                Assert.True(TestApp.WaitFor(() => app.Shown.Contains("Error :: IOException")));
            }
        }

        /// <summary>
        /// This fills in the report text and presses send in a single handler.
        /// </summary>
        private static System.Action<Form> Send(string text) => f =>
        {
            TestApp.Find(f, "bugInfoTextBox").Text = text;
            TestApp.Click("sendButton")(f);
        };
    }
}
