using System.Collections.Generic;
using ZalnoFen.AstutePictureManager.Alpha;

namespace ZalnoFen.AstutePictureManager.Collections
{
    /// <summary>
    /// 画像の編集履歴(元に戻す/やり直し)を保持するスタックを提供します。
    /// </summary>
    public class EditLogLineStack : ILineStack<Utility.PixelDataInfo>
    {
        public bool CanUndoEdit { get; private set; }
        public bool CanRedoEdit { get; private set; }

        private Stack<Utility.PixelDataInfo> undoStack = new Stack<Utility.PixelDataInfo>();
        private Stack<Utility.PixelDataInfo> redoStack = new Stack<Utility.PixelDataInfo>();

        public EditLogLineStack()
        {
            this.CanUndoEdit = false;
            this.CanRedoEdit = false;
        }

        public void Add(Utility.PixelDataInfo data)
        {
            // A new edit clears the redo history.
            this.undoStack.Push(data);
            this.redoStack.Clear();
            this.CanUndoEdit = this.undoStack.Count > 0;
            this.CanRedoEdit = this.redoStack.Count > 0;
        }

        public Utility.PixelDataInfo Next(Utility.PixelDataInfo current)
        {
            try
            {
                // With nothing to redo, Pop throws and current is given back unchanged.
                Utility.PixelDataInfo p = this.redoStack.Pop();
                this.undoStack.Push(current);
                this.CanUndoEdit = this.undoStack.Count > 0;
                this.CanRedoEdit = this.redoStack.Count > 0;
                return p;
            }
            catch
            {
                return current;
            }
        }

        public Utility.PixelDataInfo Back(Utility.PixelDataInfo current)
        {
            try
            {
                Utility.PixelDataInfo p = this.undoStack.Pop();
                // The current state is kept so that a later Next can come back to it.
                this.redoStack.Push(current);
                this.CanUndoEdit = this.undoStack.Count > 0;
                this.CanRedoEdit = this.redoStack.Count > 0;
                return p;
            }
            catch
            {
                return current;
            }
        }

        /// <summary>
        /// 最初に記録された状態(読み込み時の画像)を返して、履歴を空にします。
        /// </summary>
        public Utility.PixelDataInfo ReturnZeroEdit(Utility.PixelDataInfo current)
        {
            // The bottom of the undo stack is the oldest entry; with no entry, current is given back.
            Utility.PixelDataInfo zero = current;
            foreach (Utility.PixelDataInfo p in this.undoStack)
            {
                zero = p;
            }
            this.Clear();
            return zero;
        }

        public void Clear()
        {
            this.undoStack.Clear();
            this.redoStack.Clear();
            this.CanUndoEdit = false;
            this.CanRedoEdit = false;
        }
    }
}
