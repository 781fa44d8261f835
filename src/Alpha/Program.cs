using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZalnoFen.AstutePictureManager.Alpha;

/// <summary>
/// Single-instance entry point: the first copy holds a named mutex for its whole run, and later
/// copies only bring that copy's window forward and exit.
/// </summary>
static class Program
{
    /// <summary>その特定のウィンドウをどのように表示するかを、指定します。</summary>
    /// <param name="hWnd">ウィンドウのハンドルを渡さなければならない</param>
    /// <param name="nCmdShow">どのように表示するか("Program.cs参照")</param>
    /// <returns>呼び出し前にウィンドウが表示されていた場合は、戻り値は、0以外（TRUE）。呼び出し前にウィンドウが非表示になっていた場合は、戻り値は0（FALSE）。</returns>
    [DllImport("USER32.DLL", CharSet=CharSet.Auto)]
    private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

    /// <summary>ウィンドウをフォアグランド（最前面）にもってくる。</summary>
    /// <param name="hWnd">現在のフォアグラウンドのウィンドウをアクティブにしたいウィンドウのハンドル</param>
    /// <returns>ウィンドウがフォアグラウンドになった場合は0以外の値、場所でない場合は0。</returns>
    [DllImport("USER32.DLL", CharSet=CharSet.Auto)]
    private static extern bool SetForegroundWindow(IntPtr hWnd);

    /// <summary>
    /// アプリケーションのメイン エントリ ポイントです。
    /// </summary>
    [STAThread]
    static void Main()
    {
        #pragma warning disable IDE0017,IDE0059 // オブジェクトの初期化を簡潔に行う
        #region 二重起動要求で起動した時の挙動を操作する処理
        // Mutex：自分自身の名前を取得し、これと同名のミューテックスが作成されているかどうか調べ、二重起動ならば最初に起動したプロセスのウィンドウを最前面にアクティブにする。
        System.Threading.Mutex mutex = new(false, Application.ProductName); // 名前付きMutexの作成。
        // The process list is taken before the mutex test, so on a second launch it already holds
        // the running copy under the same process name.
        System.Diagnostics.Process thisProc = System.Diagnostics.Process.GetCurrentProcess();
        System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName(thisProc.ProcessName);// 同名のプロセスを取得し、プロセス数を調べる。
        int procID = thisProc.Id;           // 自分自身のプロセスIDを取得する

        // A zero timeout makes this a non-blocking test. True means no other copy owns the mutex
        // named after the product, so this process becomes the first instance.
        if (mutex.WaitOne(0, false))        // WaitOneで制御権を取得できるか（待機時間 ms） WaitOne(Int32, Boolean)
        {                                   // 二重起動されていない（制御権取得成功）
            #endregion Mutex：自分自身の名前を取得し、これと同名のミューテックスが作成されているかどうか調べ、二重起動ならば最初に起動したプロセスのウィンドウを最前面にアクティブにする。
            #pragma warning restore IDE0017,IDE0059 // オブジェクトの初期化を簡潔に行う
            #region 初回起動時用
            // 使い手側で変更の必要がない限りは次の２行をいじる必要はない。
            Application.EnableVisualStyles(); // 視覚効果を含む Windows XP のスタイルを有効にします。大抵の場合はここに記述する。
            // This must run before the first window is created. WinForms throws if it is called
            // after any control exists.
            Application.SetCompatibleTextRenderingDefault(false); // GDI レンダリングをサポートしたテキストは、WindowsFormsアプリケーションでは通常 false にして、WPFアプリケーションは true にする
            // The controller is built first and handed to the form, so the form can reach the
            // controller from its constructor onward.
            ControlOperator ctrl = new();
            ctrl.MainWindow = new MainForm(ctrl); // クラスのインスタンスをここで作る
            #endregion 初回起動時用
            // Blocks until the main window closes. The mutex stays owned for this whole time,
            // which keeps later launches on the else branch.
            Application.Run(ctrl.MainWindow); // Application.MainFormで伝えず（Element Bindings）、MainWindowのインスタンスを引数でふる。
            // The owner releases the mutex, so a copy that still holds a handle to it does not
            // leave it abandoned for the next launch.
            mutex.ReleaseMutex();
        }
        else // 二重起動された
        {
        #region 二重起動で起動した時
        // The program path alone gives a length of 1. A launch with arguments skips the notice and
        // only brings the first window forward.
        if (Environment.GetCommandLineArgs().Length == 1) // コマンドライン引数が与えられていないなら
        { // 引数不明で二重起動したなら
            Application.EnableVisualStyles(); // Windowsビジュアルスタイルを有効にする
            MessageBox.Show(Application.ProductName + " は既に実行されています。", "二重起動の防止", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion 二重起動で起動した時
        #region ウィンドウを最前面に
        // Every process with this name except the current one is raised, so a stray third launch
        // also brings the first window forward.
        foreach (System.Diagnostics.Process p in procs)
        {
            if (p.Id != procID)                         // 同じプロセスのIDではない時
            {
                // A value of 1 restores a minimised window before it is activated. Otherwise
                // SetForegroundWindow would activate a window that stays iconic.
                ShowWindow(p.MainWindowHandle, 1);      // ウィンドウの表示・非表示状態を制御:SW_SHOWNORMAL
                SetForegroundWindow(p.MainWindowHandle);// ウィンドウを最前面に表示しアクティブにする。
            }
            #endregion ウィンドウを最前面に
        }
        }
        // Keeps the mutex reachable until after Application.Run returns. Without this, the GC
        // could collect it mid-run and let a later launch acquire the name.
        GC.KeepAlive(mutex);                            // WaitOne(0, false)を使うとき、ガベッジコレクションされないようにする
        mutex.Close();                                  // mutexを解放して、削除したろ
    }
}
