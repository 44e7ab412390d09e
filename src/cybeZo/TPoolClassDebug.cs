namespace cybeZo
{
    /// <summary>
    /// TPoolClass的调试版本, 池行为相同
    /// </summary>
    public class TPoolClassDebug<T> : TPoolClass<T> where T : class, new()
    {
    }
}
