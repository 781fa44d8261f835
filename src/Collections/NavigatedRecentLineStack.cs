/*
 * Keeps browser-style back and forward history in two stacks. The caller passes the item it is
 * leaving: Back and Next push it onto the opposite stack and return the item popped, and Add
 * starts a new branch by clearing forward history. The two flags mirror whether each stack holds
 * anything.
 */
using System.Collections.Generic;

namespace ZalnoFen.AstutePictureManager.Collections
{
    /// <summary>
    /// ナビゲーション履歴を保持するスタックを提供します。
    /// </summary>
    public class NavigatedRecentLineStack : ILineStack<string>
    {
        public bool CanPreviousNavigate { get; private set; }
        public bool CanForwardNavigate { get; private set; }

        private Stack<string> prvNaviStack = new Stack<string>();
        private Stack<string> fwdNaviStack = new Stack<string>();

        public NavigatedRecentLineStack()
        {
            this.CanPreviousNavigate = false;
            this.CanForwardNavigate = false;
        }

        /// <summary>
        /// Any new visit drops all forward entries, so Next is unavailable until Back is called
        /// again.
        /// </summary>
        public void Add(string data)
        {
            this.prvNaviStack.Push(data);
            this.fwdNaviStack.Clear();
            this.CanPreviousNavigate = this.prvNaviStack.Count > 0;
            this.CanForwardNavigate = this.fwdNaviStack.Count > 0;
        }

        public string Next(string current)
        {
            try
            {
                string p = this.fwdNaviStack.Pop();
                this.prvNaviStack.Push(current);
                this.CanPreviousNavigate = this.prvNaviStack.Count > 0;
                this.CanForwardNavigate = this.fwdNaviStack.Count > 0;
                return p;
            }
            catch
            {
                // An empty stack makes Pop throw; the catch returns an empty string with both
                // stacks and flags unchanged, since nothing was pushed before the throw.
                return string.Empty;
            }
        }

        public string Back(string current)
        {
            try
            {
                string p = this.prvNaviStack.Pop();
                this.fwdNaviStack.Push(current);
                this.CanPreviousNavigate = this.prvNaviStack.Count > 0;
                this.CanForwardNavigate = this.fwdNaviStack.Count > 0;
                return p;
            }
            catch
            {
                return string.Empty;
            }
        }

        public void Clear()
        {
            this.prvNaviStack.Clear();
            this.fwdNaviStack.Clear();
            this.CanPreviousNavigate = false;
            this.CanForwardNavigate = false;
        }
    }
}
