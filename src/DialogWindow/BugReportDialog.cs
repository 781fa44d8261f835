/*
 * Collects the user's operating system, .NET Framework and a free-text bug description, then posts
 * them as URL-encoded form data over HTTP. On construction, the OS is detected from
 * Environment.OSVersion and the framework from registry subkeys, and matching combo items are
 * preselected by index. Send checks the text, disables the controls and runs PostBugReport on a
 * new thread. Results and errors are marshalled back to the UI thread with Invoke. The caller sets
 * the public WebProxy and Credential fields before sending, and closing is refused while the
 * sending thread is running.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Windows.Forms;

using Microsoft.Win32;

namespace ZalnoFen.AstutePictureManager.DialogWindow
{
  public partial class BugReportDialog : Form
  {
    /// <summary>
    /// The background thread started by sendButton_Click. BugReportDialog_FormClosing reads its
    /// state to block closing mid-send.
    /// </summary>
    private Thread thread;
    /// <summary>
    /// Decides whether Credential is attached to the outgoing requests; only Manual attaches it.
    /// </summary>
    private Alpha.Utility.ProxyMode proxyMode;

    /// <summary>
    /// プロキシを使用する場合のネットワーク アクセス サーバー情報を取得または設定します。
    /// </summary>
    public IWebProxy WebProxy;

    /// <summary>
    /// プロキシを使用する場合のネットワーク アクセス用の資格情報を取得または設定します。
    /// </summary>
    public NetworkCredential Credential;

    public BugReportDialog(Alpha.Utility.ProxyMode proxyMode)
    {
      // InitializeComponent must run first, because InitializeComponentStatus sets SelectedIndex
      // on combo boxes it creates.
      this.InitializeComponent();
      this.InitializeComponentStatus();

      this.proxyMode = proxyMode;
    }

    /// <summary>
    /// デザイナで設定できないプロパティ項目を示す。
    /// </summary>
    private void InitializeComponentStatus()
    {
      // Each detector's result is used directly as an item index, so every enum value it can
      // return must match an item's position in the designer list.
      OSSelectionComboBox.SelectedIndex = this.GetOperationSystemVersion();
      FWSelectionComboBox.SelectedIndex = this.GetDotNETFrameworkVersion();
    }

    /// <summary>
    /// ご利用中のオペレーションシステムを返します。
    /// </summary>
    private int GetOperationSystemVersion()
    {
      var os = Environment.OSVersion;

      // Windows 2000 and Server 2003 (major 5, minor other than 1) and any major version other
      // than 5 or 6 fall through to Others.
      switch (os.Version.Major)
      {
        case 5:// Windows 2000 / XP / Server 2003
          if (os.Version.Minor == 1)
          {// Windows XP
            // This is read from machine scope. Null or "x86" counts as 32-bit XP; anything else,
            // such as "AMD64", is reported as the SP2-or-earlier/64-bit item whatever its service
            // pack.
            string processor_architecture = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE", EnvironmentVariableTarget.Machine);
            if (processor_architecture == null || processor_architecture == "x86")
            {
              // Only the exact string "Service Pack 3" matches; for example, "Service Pack 2"
              // gives WindowsXP_SP2_65.
              if ("Service Pack 3".Equals(os.ServicePack))
              {
                return (int)Constant.OperationSystem.WindowsXP_SP3;
              }
              else
              {
                return (int)Constant.OperationSystem.WindowsXP_SP2_65;
              }
            }
            else
            {
              return (int)Constant.OperationSystem.WindowsXP_SP2_65;
            }
          }
          break;

        case 6:// Windows Vista / 7
          if (os.Version.Minor == 0)
          {// Windows Vista
            // Any service pack string such as "Service Pack 1" or "Service Pack 2" maps to the
            // SP1-or-later item. An empty string means RTM.
            if (os.ServicePack.StartsWith("Service Pack "))
            {
              return (int)Constant.OperationSystem.WindowsVista_SP1_x;
            }
            else
            {
              return (int)Constant.OperationSystem.WindowsVista;
            }
          }
          else if (os.Version.Minor == 1)
          {// Windows 7
            return (int)Constant.OperationSystem.Windows7;
          }
          break;
      }
      return (int)Constant.OperationSystem.Others;
    }

    /// <summary>
    /// インストールされている .NET Framework のバージョンを返します。
    /// </summary>
    private int GetDotNETFrameworkVersion()
    {
      // サブキーの検索
      const string path = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\";

      // 配下のサブキーを列挙、比較する  
      using (RegistryKey localKey = Registry.LocalMachine.OpenSubKey(path, false))
      {
        // Stays "v0.0" when no subkey starts with "v". The method then returns DotNETFramework30.
        var maxValue = "v0.0";
        var maxSp = 0;
        if (localKey != null)
        {
          // 配下サブキーの一覧を取得  
          var arrayKey = localKey.GetSubKeyNames();

          // This keeps the last "v"-prefixed subkey in the order GetSubKeyNames returns them,
          // together with that key's SP value, rather than comparing versions.
          for (var i = 0; i < arrayKey.Length; ++i)
          {
            using (RegistryKey childKey = Registry.LocalMachine.OpenSubKey(path + arrayKey[i], false))
            {
              if ((childKey != null) && (arrayKey[i].StartsWith("v")))
              {
                maxValue = arrayKey[i];
                // A missing SP value becomes 0.
                maxSp = (int)(childKey.GetValue("SP") ?? 0);
                childKey.Close();
              }
            }
          }
          localKey.Close();
          // SP 0 gives 3.5 RTM, SP 1 gives 3.5 SP1, and any other SP value gives the Windows 7
          // item.
          if ("v3.5".Equals(maxValue))
          {
            // 見つけたサブキーからサービスパックインストール済みのものを検索  
            if (maxSp == 0)
            {
              // インストールされている .NET Framework
              return (int)Constant.DotNETFramework.DotNETFramework35;
            }
            else if (maxSp == 1)
            {
              return (int)Constant.DotNETFramework.DotNETFramework35SP1;
            }
            else
            {
              return (int)Constant.DotNETFramework.DotNETFramework35SP1OnWindows7;
            }
          }
          else if (maxValue.StartsWith("v4"))
          {
            return (int)Constant.DotNETFramework.DotNETFramework40;
          }
        }
      }

      return (int)Constant.DotNETFramework.DotNETFramework30;
    }

    /// <summary>
    /// 指定した内容にそったバグレポートを送信します。
    /// </summary>
    /// <param name="oprationSystem">オペレーションシステムの種類</param>
    /// <param name="framework">.NET Frameworkの種類</param>
    private bool PostBugReport(String oprationSystem, String framework)
    {
      try
      {
        // Encodingを作成する
        var enc = System.Text.Encoding.UTF8;

        // クエリ文字列にして渡す値を作成する
        var name = HttpUtility.UrlEncode("astute_picture_manager", enc);
        // Each field is UTF-8 URL-encoded so spaces, '&' and Japanese text survive in the form
        // body. For example, the date "2010/01/02 03:04:05" is sent with '/', ' ' and ':'
        // percent-escaped.
        var app = HttpUtility.UrlEncode(Assembly.GetExecutingAssembly().GetName().Version.ToString(), enc);
        var os = HttpUtility.UrlEncode(oprationSystem, enc);
        var fw = HttpUtility.UrlEncode(framework, enc);
        var date = HttpUtility.UrlEncode(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), enc);

        // クエリ文字列を作成する
        var formData = "name=" + name + "&app=" + app + "&os=" + os + "&fw=" + fw + "&date=" + date +
                       "&content=" + HttpUtility.UrlEncode(bugInfoTextBox.Text, enc);

        // クエリ文字列をバイト配列に変換する
        var byteData = enc.GetBytes(formData);

        // フォーム送信先のUrl
        var urlString = @"http://www.bugreport-host.example/report/";
        // Webリクエストを作成する
        var webRequest = WebRequest.Create(urlString + "reportwriter.php");

        // メソッドにPOSTを指定
        webRequest.Method = "POST";
        // ContentTypeにapplication/x-www-form-urlencodedを指定する
        webRequest.ContentType = "application/x-www-form-urlencoded";
        // タイムアウトを設定する
        webRequest.Timeout = byteData.Length * 50;
        // ContentLengthにリクエストするデータのバイト数を設定する
        webRequest.ContentLength = byteData.Length;
        // プロキシを設定する
        webRequest.Proxy = WebProxy;

        // In other proxy modes the request's Credentials are left as WebRequest.Create set them.
        if (Alpha.Utility.ProxyMode.Manual.Equals(proxyMode))
        {
          webRequest.Credentials = Credential;
        }

        // 入力ストリームを取得する
        using (Stream inputStream = webRequest.GetRequestStream())
        {
          // 送信先に送信する（送信したデータを受信することはできない）
          inputStream.Write(byteData, 0, byteData.Length);
        }
        // 送信結果の応答を解放して、接続を次の要求に空ける
        webRequest.GetResponse().Close();

        // TCP接続不可能の場合は即時処理をし、時間のかかる処理のみバックグラウンドで実行する。
        // C#の通信系ではメソッドの第二引数にオブジェクトを渡す場合は専用の状態オブジェクトを用意する
        var checkRequest = (HttpWebRequest)WebRequest.Create(urlString + "connection_check.txt");
        // The connectivity check gets a fixed 5000 ms. The POST timeout above scales with the body
        // at 50 ms per byte, so a 200-byte body gets 10000 ms.
        checkRequest.Timeout = 5 * 1000;
        checkRequest.Proxy = WebProxy;
        if (Alpha.Utility.ProxyMode.Manual.Equals(proxyMode))
        {
          checkRequest.Credentials = Credential;
        }
        // This check runs asynchronously. The method returns true once the form data has been
        // written, without waiting for this response. A failure inside the callback happens on
        // another thread, outside this try block, and is shown there in the same way.
        checkRequest.BeginGetResponse(ar =>
        {
          try
          {
            // AsyncState is the checkRequest passed as BeginGetResponse's second argument.
            var request = (HttpWebRequest)ar.AsyncState;
            using (var response = (HttpWebResponse)request.EndGetResponse(ar))
            {
              using (var streamReader = new StreamReader(response.GetResponseStream(), enc))
              {
                // An empty response body is treated as a failed connection. The IOException sends
                // it to the catch below so it is reported like any other error.
                if (streamReader.ReadToEnd().Equals(string.Empty))
                {
                  throw new IOException();
                }
              }
            }
          }
          catch (Exception ex)
          {
            ShowPostError(ex);
          }
        }, checkRequest);
        // True means the form was written and the POST response closed without an exception. False
        // means an error has already been shown.
        return true;
      }
      catch (Exception ex)
      {
        ShowPostError(ex);
      }
      return false;
    }

    /// <summary>
    /// 送信の失敗をエラーメッセージで表示します。
    /// </summary>
    private void ShowPostError(Exception ex)
    {
      // Invoke needs a window handle, so nothing is shown if the form's handle does not exist.
      // Invoke blocks the calling worker thread until the message box is dismissed.
      if (IsHandleCreated)
      {
        Invoke((MethodInvoker)(() =>
        {
          MessageBox.Show(this, ex.Message, @"Error :: " + ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }));
      }
    }

    /// <summary>
    /// 全ての項目の活性状態を変更します。
    /// </summary>
    private void SetEnabledOfControls(bool value)
    {
      OSHeaderLabel.Enabled = OSSelectionComboBox.Enabled = value;
      FWHeaderLabel.Enabled = FWSelectionComboBox.Enabled = value;
      bugInfoLabel.Enabled = bugInfoTextBox.Enabled = value;
      // The cancel button is disabled too, so the dialog cannot be dismissed through it while a
      // report is in flight.
      sendButton.Enabled = cancelButton.Enabled = value;
    }

    /// <summary>
    /// 内容を送信するボタンのクリックイベント用メソッド
    /// </summary>
    private void sendButton_Click(object sender, EventArgs e)
    {
      // Only an exactly empty text is rejected; text made only of spaces is sent.
      if (string.Empty.Equals(bugInfoTextBox.Text))
      {
        MessageBox.Show(this, "バグ・不具合・エラーの詳細情報がテキストボックスに\r\n入力されていません。",
                        @"Error :: Blank Send Contents", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      // The selected items' display strings are read here on the UI thread and captured by the
      // lambda, so the worker thread never touches the combo boxes.
      var os = OSSelectionComboBox.SelectedItem.ToString();
      var fw = FWSelectionComboBox.SelectedItem.ToString();

      SetEnabledOfControls(false);
      thread = new Thread(() =>
      {
        var successed = this.PostBugReport(os, fw);
        // The form may have lost its handle by the time the post finishes. The check avoids Invoke
        // without a handle.
        if (IsHandleCreated)
        {
          Invoke((MethodInvoker)(() =>
          {
            SetEnabledOfControls(true);
            if (successed)
            {
              // DialogResult takes the message box's OK result, so the caller sees OK after a
              // successful send. On failure the controls are re-enabled and the dialog stays open
              // for a retry.
              DialogResult = MessageBox.Show(this, "バグレポートの送信が完了しました。",
                                             "バグレポート送信完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
              Close();
            }
          }));
        }
      });
      thread.Start();
    }

    /// <summary>
    /// ダイアログのクローズイベント用メソッド
    /// </summary>
    private void BugReportDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing is cancelled only while the thread's state equals exactly Running. Once the thread
      // has finished, or if it was never started, the dialog closes normally.
      if (thread != null && thread.ThreadState.Equals(ThreadState.Running))
      {
        e.Cancel = true;
      }
    }
  }
}
