/*
 * A back-and-forth history where Next and Back trade the current value for a stored one.
 */
namespace ZalnoFen.AstutePictureManager.Collections
{
    /// <summary>
    /// 前後に移動できる履歴のスタックを表します。
    /// </summary>
    public interface ILineStack<T>
    {
        void Add(T data);

        T Next(T current);

        T Back(T current);

        void Clear();
    }
}
