/*
 * Contract for a controller of a context T, with frame and fixed-step updates, a visibility hook,
 * reset and recyclable disposal.
 */
namespace cybeZo.Helper
{
    public interface IController<T> : IDisposable2
    {
        T Context { get; set; }
        bool Enable { get; set; }
        int Update(float fElpaseTime);
        int FixedUpdate(float fElpaseTime);
        void onCVisible(bool bCVisible);
        void Reset();
    }
}
