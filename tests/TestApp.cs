using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalnoFen.AstutePictureManager.Alpha;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalnoFen.AstutePictureManager.Tests
{
    /// <summary>
    /// Starts the program in a temporary home as Program.Main joins it, and answers each modal
    /// window it opens with the next queued handler (a window with no handler left is cancelled).
    /// </summary>
    internal sealed class TestApp : IDisposable
    {
        public readonly string Root;
        public readonly string Pictures;
        public ControlOperator Ctrl;
        public MainForm Window => this.Ctrl.MainWindow;
        /// <summary>Captions of the modal windows that were answered, in order.</summary>
        public readonly List<string> Shown = new List<string>();
        /// <summary>Texts of the message boxes that were answered, in order.</summary>
        public readonly List<string> Messages = new List<string>();

        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public TestApp()
        {
            // Under the home folder, as a user's pictures are, so that the folder dialog reaches them.
            this.Root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "apm-" + Guid.NewGuid().ToString("N"));
            this.Pictures = Path.Combine(this.Root, "Pictures");
            Directory.CreateDirectory(this.Pictures);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(this.Root, "config"));
            Environment.SetEnvironmentVariable("XDG_PICTURES_DIR", this.Pictures);
            this.timer.Tick += this.AnswerModal;
            // A picture left on the clipboard by an earlier test would change what the dialogs offer.
            Clipboard.Clear();
        }

        /// <summary>Creates the controller and the main window as Program.Main does, and shows it.</summary>
        public TestApp Start()
        {
            this.Ctrl = new ControlOperator();
            this.Ctrl.MainWindow = new MainForm(this.Ctrl);
            this.Window.Show();
            Application.DoEvents();
            this.timer.Start();
            return this;
        }

        public static string Image(string path, int width, int height, Color color, ImageFormat format = null)
        {
            using (var bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(color);
                bmp.Save(path, format ?? ImageFormat.Png);
            }
            return path;
        }

        /// <summary>Starts with one picture, drawn by draw, in the home folder and opens it.</summary>
        public static TestApp Opened(int width, int height, Action<Graphics> draw, string name = "a.png")
        {
            var app = new TestApp();
            using (var bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                using (var g = Graphics.FromImage(bmp)) draw(g);
                bmp.Save(Path.Combine(app.Pictures, name), name.EndsWith(".jpg") ? ImageFormat.Jpeg : name.EndsWith(".gif") ? ImageFormat.Gif : ImageFormat.Png);
            }
            app.Start();
            app.Open(name);
            return app;
        }

        public string[] ListedNames => this.Window.ImageListView.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        /// <summary>Selects the list item with that text, as a click on it does.</summary>
        public void Select(string text)
        {
            foreach (ListViewItem item in this.Window.ImageListView.Items) item.Selected = item.Text == text;
        }

        /// <summary>Opens the list item with that text, as a double-click on it does.</summary>
        public void Open(string text)
        {
            this.Select(text);
            Alpha.AnonymousMethod.EventActions.LoadSelectedListItem(this.Ctrl);
        }

        public Color Pixel(int x, int y) => this.Ctrl.ImagePixelData.GetPixel(x, y);

        /// <summary>A main-menu item by its designer name.</summary>
        public ToolStripMenuItem MenuItem(string name) => Items(this.Window.TotalMenuStrip.Items).Single(i => i.Name == name);

        private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items) =>
            items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(Items(i.DropDownItems)));

        /// <summary>The last request that the shell stand-in (stubs/shell.c) recorded.</summary>
        public static string LastShellRequest()
        {
            var log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".shell-stub.log");
            return File.Exists(log) ? File.ReadAllLines(log).Last() : null;
        }

        public void Answer(params Action<Form>[] handlers)
        {
            foreach (var h in handlers) this.answers.Enqueue(h);
        }

        public static Action<Form> Press(DialogResult result) => f => f.DialogResult = result;

        /// <summary>Chooses a path in a file or folder dialog and presses OK.</summary>
        public static Action<Form> Choose(string path) => f =>
        {
            var owner = f.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
            if (owner is FolderBrowserDialog folder) folder.SelectedPath = path;
            else
            {
                // Mono's file dialog makes thumbnails of the pictures in a thread that deadlocks
                // with a close before it is done, so the test waits as a user would.
                var until = DateTime.Now.AddSeconds(2);
                WaitFor(() => DateTime.Now > until);
                // It reads the name from its editable combo box when OK is pressed.
                Descendants(f).OfType<ComboBox>().First(c => c.Text == Path.GetFileName(((FileDialog)owner).FileName)).Text = path;
            }
            f.AcceptButton.PerformClick();
        };

        public static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>Types a name into EditNameDialog and presses OK.</summary>
        public static Action<Form> Name(string name, bool folder = false) => f =>
        {
            if (folder) ((CheckBox)Find(f, "createFolderCheckBox")).Checked = true;
            Find(f, "nameTextBox").Text = name;
            Click("acceptButton")(f);
        };

        /// <summary>Calls a private member of the main window, as its event wiring does.</summary>
        public object Call(string method, params object[] args) =>
            typeof(MainForm).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this.Window, args);

        public T Field<T>(string name) =>
            (T)typeof(MainForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this.Window);

        /// <summary>Leaves a window open, so that the windows it opens get the next handlers.</summary>
        public static readonly Action<Form> Leave = f => { };

        /// <summary>Runs the message loop until the condition holds or ten seconds pass.</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>Raises a key's character on a control, as typing it does; true when the control refuses it.</summary>
        public static bool KeyPress(Control control, char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { e });
            return e.Handled;
        }

        public static Action<Form> Click(string button) => f => ((Button)Find(f, button)).PerformClick();

        public static Control Find(Form form, string name) => form.Controls.Find(name, true).Single();

        private void AnswerModal(object sender, EventArgs e)
        {
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != this.Window && f.Visible && !this.handled.Contains(f));
            if (form == null) return;
            this.handled.Add(form);
            this.Shown.Add(form.Text);
            var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (text != null) this.Messages.Add((string)text.GetValue(form));
            // The handler runs after this tick returns, so a window it opens is answered too.
            var answer = this.answers.Count > 0 ? this.answers.Dequeue() : Press(DialogResult.Cancel);
            form.BeginInvoke((Action)(() =>
            {
                // A handler that fails closes its window, so the test fails instead of hanging.
                try { answer(form); }
                catch (Exception ex) { this.Shown.Add(ex.Message); form.DialogResult = DialogResult.Cancel; }
            }));
        }

        public void Dispose()
        {
            this.timer.Stop();
            if (this.Ctrl != null) this.Window.Dispose();
            Application.DoEvents();
            try { Directory.Delete(this.Root, true); } catch (IOException) { }
        }
    }
}
