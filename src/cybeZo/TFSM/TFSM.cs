/*
 * Runs groups of state machines that share one context object. FSMGroup keeps machines by int
 * index and passes its context to each machine when it is added and again whenever SetContext
 * replaces it. It forwards Update and FixedUpdate to every machine and routes state queries and
 * changes to one machine by index. Each TFStateMachine holds a list of states identified by their
 * own Index and ticks only the current state. On a successful change, it records the previous
 * state and reports the new index through its notifier.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace cybeZo.TFSM
{
    /// <summary>
    /// FSMGroup
    /// </summary>
    public class FSMGroup<T> : IDisposable
    {
        /// <summary>
        /// This table is iterated with foreach in Update, FixedUpdate, SetContext and Dispose, so
        /// adding machines from inside those calls throws InvalidOperationException.
        /// </summary>
        private Dictionary<int, TFStateMachine<T>> m_dicFSM;
        private T m_context = default(T);

        public FSMGroup()
        {
            m_dicFSM = new Dictionary<int, TFStateMachine<T>>();
        }

        public void Dispose()
        {
            foreach (KeyValuePair<int, TFStateMachine<T>> item in m_dicFSM)
            {
                item.Value.Dispose();
            }
            m_dicFSM.Clear();
            m_context = default(T);
        }

        public void SetContext(T context)
        {
            m_context = context;

            foreach (KeyValuePair<int, TFStateMachine<T>> item in m_dicFSM)
            {
                item.Value.SetContext(context);
            }
        }

        /// <summary>
        /// A null machine or an index already in use is rejected with false. An accepted machine
        /// gets the group's current context before it is stored.
        /// </summary>
        public bool AddFSM(int iIndex, TFStateMachine<T> fsm)
        {
            if (fsm == null)
            {
                return false;
            }
            if (m_dicFSM.ContainsKey(iIndex))
            {
                return false;
            }

            fsm.SetContext(m_context);
            m_dicFSM.Add(iIndex, fsm);
            return true;
        }

        /// <summary>
        /// The int each machine's Update returns is discarded here.
        /// </summary>
        public void Update(float fElapseTime)
        {
            foreach (KeyValuePair<int, TFStateMachine<T>> item in m_dicFSM)
            {
                item.Value.Update(fElapseTime);
            }
        }

        public void FixedUpdate(float fElapseTime)
        {
            foreach (KeyValuePair<int, TFStateMachine<T>> item in m_dicFSM)
            {
                item.Value.FixedUpdate(fElapseTime);
            }
        }

        public bool ChangeState(int iIndex, int State, bool bForce)
        {
            TFStateMachine<T> sm = _FindFSM(iIndex);
            if (sm == null)
            {
                return false;
            }

            return sm.ChangeState(State, bForce);
        }

        public TState<T> CurrentState(int iIndex)
        {
            TFStateMachine<T> sm = _FindFSM(iIndex);
            if (sm == null)
            {
                return null;
            }

            return sm.CurrentState;
        }

        /// <summary>
        /// A result of -1 means either no machine at iIndex or a machine with no current state.
        /// </summary>
        public int CurrentStateIndex(int iIndex)
        {
            TFStateMachine<T> sm = _FindFSM(iIndex);
            if (sm == null)
            {
                return -1;
            }

            return sm.CurrentState == null ? -1 : sm.CurrentState.Index;
        }

        public TState<T> PrevState(int iIndex)
        {
            TFStateMachine<T> sm = _FindFSM(iIndex);
            if (sm == null)
            {
                return null;
            }

            return sm.PrevState;
        }

        public int PrevStateIndex(int iIndex)
        {
            TFStateMachine<T> sm = _FindFSM(iIndex);
            if (sm == null)
            {
                return -1;
            }

            return sm.PrevState == null ? -1 : sm.PrevState.Index;
        }

        public void AddStateChangeListener(int iIndex, UnityAction<int, int> listener)
        {
            TFStateMachine<T> sm = _FindFSM(iIndex);
            if (sm == null)
            {
                return;
            }

            sm.AddStateChangeListener(listener);
        }

        public void RemoveStateChangeListener(int iIndex, UnityAction<int, int> listener)
        {
            TFStateMachine<T> sm = _FindFSM(iIndex);
            if (sm == null)
            {
                return;
            }

            sm.RemoveStateChangeListener(listener);
        }

        private TFStateMachine<T> _FindFSM(int iIndex)
        {
            TFStateMachine<T> fsm = null;
            if (m_dicFSM.TryGetValue(iIndex, out fsm))
            {
                return fsm;
            }
            return null;
        }
    }

    /// <summary>
    /// TFStateMachine
    /// </summary>
    public class TFStateMachine<T> : IDisposable
    {
        private T m_context = default(T);
        private TState<T> m_curState;
        private TState<T> m_lastState;
        private List<TState<T>> m_listStates;
        private TSimpleNotifier<int> m_stateChangeNotify;

        public TFStateMachine()
        {
            m_listStates = new List<TState<T>>();
            m_curState = null;
            m_lastState = null;
            m_stateChangeNotify = new TSimpleNotifier<int>();
        }

        public int StateCount
        {
            get { return m_listStates.Count; }
        }

        /// <summary>
        /// Disposes every state and removes all change listeners, leaving no states, so AddState
        /// must refill the machine before use.
        /// </summary>
        public void Dispose()
        {
            for (int index = 0; index < m_listStates.Count; ++index)
            {
                m_listStates[index].Dispose(true);
            }
            m_listStates.Clear();
            m_stateChangeNotify.RemoveAllListener();

            m_curState = null;
            m_lastState = null;
            m_context = default(T);
        }

        public TState<T> GetState(int targetindex)
        {
            return _FindState(targetindex);
        }

        /// <summary>
        /// The old context is released through _OnRemoveContext before the states see the new one,
        /// and _OnSetContext runs last. T is compared with null, so a non-nullable value-type
        /// context always counts as non-null, even at its default. Both hooks therefore always run
        /// for such types.
        /// </summary>
        public void SetContext(T context)
        {
            if (m_context != null)
            {
                _OnRemoveContext(m_context);
            }

            m_context = context;
            for (int i = 0; i < m_listStates.Count; ++i)
            {
                m_listStates[i].SetContext(m_context);
            }

            if (m_context != null)
            {
                _OnSetContext(m_context);
            }
        }

        /// <summary>
        /// Rejects null and duplicate indexes. The state receives the machine's current context and
        /// takes iIndex as its Index, which is how _FindState, ChangeState and the notifier
        /// identify it.
        /// </summary>
        public bool AddState(int iIndex, TState<T> state)
        {
            if (state == null)
            {
                return false;
            }
            TState<T> ts = _FindState(iIndex);
            if (ts != null)
            {
                return false;
            }

            state.SetContext(m_context);
            state.Index = iIndex;
            m_listStates.Add(state);
            return true;
        }

        /// <summary>
        /// Removing the current or previous state only clears that reference. OnExit is not called
        /// and no change is reported, so the machine has no current state until the next
        /// ChangeState.
        /// </summary>
        public void RemoveState(int iIndex)
        {
            TState<T> state = _FindState(iIndex);
            if (state != null)
            {
                if (m_curState == state)
                {
                    m_curState = null;
                }
                if (m_lastState == state)
                {
                    m_lastState = null;
                }
                state.Dispose(true);
                m_listStates.Remove(state);
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and any failure returns false before anything changes: same
        /// index as current, the current state's CanInterrupt, lookup, the new state's TryChange,
        /// then the current state's OnExit. bForce skips only CanInterrupt and TryChange, so OnExit
        /// can still block a forced change. With current 1 and target 2, if 1.CanInterrupt(2),
        /// 2.TryChange() and 1.OnExit() are all true, last becomes 1 and current becomes 2.
        /// Listeners then hear 2, and the result is 2.OnEnter().
        /// </summary>
        public bool ChangeState(int iIndex, bool bForce)
        {
            if (m_curState != null && m_curState.Index == iIndex)
            {
                return false;
            }

            if (m_curState != null && !bForce && !m_curState.CanInterrupt(iIndex))
            {
                return false;
            }

            TState<T> newState = _FindState(iIndex);
            if (newState == null)
            {
                return false;
            }
            if (!bForce && !newState.TryChange())
            {
                return false;
            }
            if (m_curState != null && !m_curState.OnExit())
            {
                return false;
            }

            m_lastState = m_curState;
            m_curState = newState;
            // Listeners are notified before OnEnter, and the switch stands even if OnEnter then
            // returns false.
            m_stateChangeNotify.Value = m_curState.Index;

            return m_curState.OnEnter();
        }

        public TState<T> CurrentState
        {
            get { return m_curState; }
        }

        public TState<T> PrevState
        {
            get { return m_lastState; }
        }

        /// <summary>
        /// Returns the current state's Update result, or 0 when there is no current state.
        /// </summary>
        public int Update(float fElapseTime)
        {
            if (m_curState != null)
            {
                return m_curState.Update(fElapseTime);
            }
            return 0;
        }

        public void FixedUpdate(float fElapseTime)
        {
            if (m_curState != null)
            {
                m_curState.FixedUpdate(fElapseTime);
            }
        }

        public void AddStateChangeListener(UnityAction<int, int> listener)
        {
            m_stateChangeNotify.AddListener(listener);
        }

        public void RemoveStateChangeListener(UnityAction<int, int> listener)
        {
            m_stateChangeNotify.RemoveListener(listener);
        }

        protected T Context
        {
            get { return m_context; }
        }

        protected virtual void _OnSetContext(T context) { }
        protected virtual void _OnRemoveContext(T context) { }

        /// <summary>
        /// Linear scan in which the first state with a matching Index wins; AddState keeps indexes
        /// unique.
        /// </summary>
        protected TState<T> _FindState(int iIndex)
        {
            if (m_listStates.Count < 1)
            {
                return null;
            }
            for (int i = 0; i < m_listStates.Count; ++i)
            {
                if (m_listStates[i].Index == iIndex)
                {
                    return m_listStates[i];
                }
            }

            return null;
        }
    }
}
