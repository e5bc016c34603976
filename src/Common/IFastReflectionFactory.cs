/*
 * Builds a fast reflection accessor or invoker for a reflection member key.
 */
namespace DSkin.Common
{
    public interface IFastReflectionFactory<TKey, TValue>
    {
        TValue Create(TKey key);
    }
}
