/*
 * Disposal that takes a flag for whether the object should be recycled.
 */
namespace cybeZo
{
    public interface IDisposable2
    {
        void Dispose(bool bShouldRecycle);
    }
}
