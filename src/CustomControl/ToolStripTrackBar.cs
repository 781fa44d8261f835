/*
 * Embeds a WinForms TrackBar in a ToolStrip item. Its settings are exposed as pass-through
 * properties, and its Scroll and MouseDown events are raised again with this item as the sender.
 * The constructor hands a new TrackBar to ToolStripControlHost, which then calls
 * OnSubscribeControlEvents to attach the two private forwarding handlers.
 * OnUnsubscribeControlEvents detaches the same two handlers. Every property reads or writes the
 * hosted control directly, so this class keeps no state of its own beyond event subscribers and
 * the components container.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZalnoFen.AstutePictureManager.CustomControl
{
    /// <summary>
    /// ToolStripにTrackBarを埋め込んだ
    /// </summary>
    public class ToolStripTrackBar : ToolStripControlHost
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// TrackBarの値の変化イベント
        /// </summary>
        public event EventHandler Scroll;

        /// <summary>
        /// マウスのボタンを押してTrackBar内をクリックしたときのイベント
        /// </summary>
        public new event MouseEventHandler MouseDown;

        /// <summary>
        /// TrackBar
        /// </summary>
        public TrackBar TrackBar
        {
            // The cast holds because the constructor passes a new TrackBar to the base class, and
            // every property below reaches the control through this getter.
            get { return (TrackBar)Control; }
        }

        /// <summary>
        /// TrackBarの目盛り間隔
        /// </summary>
        public int TickFrequency
        {
            get { return TrackBar.TickFrequency; }
            set { TrackBar.TickFrequency = value; }
        }

        /// <summary>
        /// TrackBarの目盛りの配置
        /// </summary>
        public TickStyle TickStyle
        {
            get { return TrackBar.TickStyle; }
            set { TrackBar.TickStyle = value; }
        }

        /// <summary>
        /// TrackBarのサイズを自動調整するか否か
        /// </summary>
        public bool AutoSize
        {
            // This reads and writes the hosted TrackBar's AutoSize, not the size handling of the
            // ToolStripItem itself.
            get { return TrackBar.AutoSize; }
            set { TrackBar.AutoSize = value; }
        }

        /// <summary>
        /// TrackBarの最小値
        /// </summary>
        public int Minimum
        {
            get { return TrackBar.Minimum; }
            set { TrackBar.Minimum = value; }
        }

        /// <summary>
        /// TrackBarの最大値
        /// </summary>
        public int Maximum
        {
            get { return TrackBar.Maximum; }
            set { TrackBar.Maximum = value; }
        }

        /// <summary>
        /// TrackBarの現在値
        /// </summary>
        public int Value
        {
            get { return TrackBar.Value; }
            // TrackBar throws ArgumentOutOfRangeException for a Value outside Minimum..Maximum, so
            // when changing both the range and the value, set the range first.
            set { TrackBar.Value = value; }
        }

        /// <summary>
        /// TrackBarの幅
        /// </summary>
        public int Width
        {
            get { return TrackBar.Width; }
            // Width and Height go to the hosted TrackBar's own Width and Height properties.
            set { TrackBar.Width = value; }
        }

        /// <summary>
        /// TrackBarの高さ
        /// </summary>
        public int Height
        {
            get { return TrackBar.Height; }
            set { TrackBar.Height = value; }
        }
        /// <summary>
        /// TrackBarの小変更値
        /// </summary>
        public int SmallChange
        {
            get { return TrackBar.SmallChange; }
            set { TrackBar.SmallChange = value; }
        }
        /// <summary>
        /// TrackBarの大変更値
        /// </summary>
        public int LargeChange
        {
            get { return TrackBar.LargeChange; }
            set { TrackBar.LargeChange = value; }
        }


        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ToolStripTrackBar()
            : base(new TrackBar())
        {
            // ToolStripControlHost forwards BackColor to the hosted control, so the track bar is
            // painted in the standard system control colour.
            this.BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// コントロールのイベントを登録
        /// </summary>
        /// <param name="control">コントロール</param>
        protected override void OnSubscribeControlEvents(Control control)
        {
            // The base call comes first so the host keeps its standard control subscriptions, and
            // the two handlers added below only re-raise events.
            base.OnSubscribeControlEvents(control);
            TrackBar trackBar = (TrackBar)Control;
            trackBar.Scroll += new EventHandler(this.trackBar_Scroll);
            trackBar.MouseDown += new MouseEventHandler(this.trackBar_MouseDown);
        }

        /// <summary>
        /// コントロールのイベントを登録解除
        /// </summary>
        /// <param name="control">コントロール</param>
        protected override void OnUnsubscribeControlEvents(Control control)
        {
            // The same two handlers are removed here. Delegates compare equal by target and
            // method, so the newly constructed EventHandler still detaches the one attached
            // earlier.
            base.OnUnsubscribeControlEvents(control);
            TrackBar trackBar = (TrackBar)Control;
            trackBar.Scroll -= new EventHandler(this.trackBar_Scroll);
            trackBar.MouseDown -= this.trackBar_MouseDown;
        }

        /// <summary>
        /// TrackBarのスクロールイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void trackBar_Scroll(object sender, EventArgs e)
        {
            // Raising an event with no subscribers would throw NullReferenceException. The sender
            // is replaced by this item, so listeners see the ToolStripTrackBar and not the inner
            // TrackBar.
            if (this.Scroll != null)
                this.Scroll(this, e);
        }

        /// <summary>
        /// TrackBarでMouseDownイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void trackBar_MouseDown(object sender, MouseEventArgs e)
        {
            // This raises the MouseDown declared with new here, not the one inherited from
            // ToolStripItem. The MouseEventArgs are passed on unchanged, so the coordinates are
            // relative to the TrackBar's client area.
            if (MouseDown != null)
                this.MouseDown(this, e);
        }

        /// <summary>
        /// リソースの使用中のすべてのアンマネージ リソースを解放するか、リセットします
        /// </summary>
        /// <param name="disposing">破棄中の場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during managed disposal, and it stays null until
            // InitializeComponent has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Calling the base last lets ToolStripControlHost release the hosted TrackBar after
            // the local container is gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナーサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

}
