/*
 * Holds an index and a context of type T for one state; since the context setter is private,
 * SetContext is the only way to set it from outside.
 */
namespace cybeZo.TFSM
{
    /// <summary>
    /// 状态基类, 由具体状态重写; 默认允许切换
    /// </summary>
    public abstract class TState<T>
    {
        public int Index { get; set; }

        protected T Context { get; private set; }

        public virtual void SetContext(T context)
        {
            Context = context;
        }

        public virtual bool CanInterrupt(int iIndex) { return true; }
        public virtual bool TryChange() { return true; }
        public virtual bool OnEnter() { return true; }
        public virtual bool OnExit() { return true; }
        public virtual int Update(float fElapseTime) { return 0; }
        public virtual void FixedUpdate(float fElapseTime) { }

        /// <summary>
        /// Only the context is cleared here, so a recycled state must get SetContext again before
        /// its hooks read Context.
        /// </summary>
        public virtual void Dispose(bool bShouldRecycle)
        {
            Context = default(T);
        }
    }
}
