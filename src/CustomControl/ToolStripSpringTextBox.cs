/*
 * A ToolStrip text box that widens to fill the row space its owner strip leaves after all other
 * visible items, sharing that space evenly with any other boxes of the same type on the strip.
 * Layout asks for this width through GetPreferredSize, so the box resizes whenever the strip lays
 * itself out again.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZalnoFen.AstutePictureManager.CustomControl
{
    /// <summary>
    /// 幅が自動調節するToolStripTextBoxクラス
    /// </summary>
    public class ToolStripSpringTextBox : ToolStripTextBox
    {
        #region フィールド

        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region メソッド

        /// <summary>
        /// UI に寸法変更 (サイズ変更) の必要が生じた場合に呼び出されます。
        /// </summary>
        /// <param name="constrainingSize">長方形サイズ。</param>
        /// <returns>寸法変更されたフォームの新しいサイズが保存された、表示寸法の情報。</returns>
        public override Size GetPreferredSize(Size constrainingSize)
        {
            // Overflowed items and vertical strips have no row width to fill, so they get the
            // plain default size.
            if (IsOnOverflow || Owner.Orientation == Orientation.Vertical)
            {
                return DefaultSize;
            }

            int width = Owner.DisplayRectangle.Width;
            if (Owner.OverflowButton.Visible)
            {
                // オーバーフロー（>>)ボタンの分だけ幅を引いておく。
                width = width - Owner.OverflowButton.Width - Owner.OverflowButton.Margin.Horizontal;
            }

            int springItemCount = 0;

            // 自身を含む、最大の幅を取得していない ToolStripItem の合計幅を取得する
            foreach (ToolStripItem item in Owner.Items)
            {
                if (!item.IsOnOverflow)
                {
                    // Spring boxes, this one included, take only their margins off the total,
                    // because their own widths are the result being worked out.
                    if (item is ToolStripSpringTextBox)
                    {
                        springItemCount++;
                        width -= item.Margin.Horizontal;
                    }
                    else
                    {
                        width = width - item.Width - item.Margin.Horizontal;
                    }
                }
            }

            // SpringTextBox が複数個ある場合は、幅を等分
            if (springItemCount > 1)
            {
                // Example: display width 500, one other item 100 wide with 4 px of horizontal
                // margin, and two spring boxes with 2 px of margin each: 500 - 104 - 4 = 392, so
                // each box gets 196. Integer division drops any remainder.
                width /= springItemCount;
            }

            // DefaultSize 未満にはしない
            if (width < DefaultSize.Width)
            {
                width = DefaultSize.Width;
            }

            // Height comes from the base text box; only the width is replaced.
            Size preferredSize = base.GetPreferredSize(constrainingSize);
            preferredSize.Width = width;
            return preferredSize;
        }

        /// <summary>
        /// アンマネージ リソースを解放します
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。
        /// アンマネージ リソースだけを破棄する場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
