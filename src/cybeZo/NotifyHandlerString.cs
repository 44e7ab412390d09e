/*
 * Declares a callback delegate that receives a single path string.
 */
namespace cybeZo
{
    public delegate void NotifyHandlerString(string path);
}
