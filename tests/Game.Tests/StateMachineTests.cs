/*
 * Tests TFStateMachine, which holds states by integer index and switches between them, and
 * FSMGroup, which holds machines by index and passes context, listeners, changes and updates on to
 * them. LogState writes each hook it receives into the shared Ctx log as index.hook and returns
 * answers the test sets. The log therefore shows the order in which a change calls the outgoing
 * state, the incoming state and the listeners. The tests cover that order, which false answers
 * block a change, what force bypasses, removal and disposal, and the answers for unknown indexes.
 */
using System.Collections.Generic;
using cybeZo.TFSM;
using Xunit;

namespace Game.Tests
{
    public class StateMachineTests
    {
        class Ctx { public List<string> Log = new List<string>(); }

        // stands in for a game state: logs each hook to its context and answers as set
        class LogState : TState<Ctx>
        {
            /// <summary>
            /// Each flag is the answer its matching hook returns. Disposed records that Dispose
            /// ran.
            /// </summary>
            public bool Interrupt = true, Try = true, Exit = true, Enter = true, Disposed;
            public Ctx Seen { get { return Context; } }
            /// <summary>
            /// Index is the number the state was added under, so entries read like 2.OnEnter.
            /// </summary>
            void L(string s) { Context.Log.Add(Index + "." + s); }
            public override bool CanInterrupt(int iIndex) { L("CanInterrupt(" + iIndex + ")"); return Interrupt; }
            public override bool TryChange() { L("TryChange"); return Try; }
            public override bool OnExit() { L("OnExit"); return Exit; }
            public override bool OnEnter() { L("OnEnter"); return Enter; }
            /// <summary>
            /// Returns ten times the index, so the machine's Update result shows which state ran.
            /// </summary>
            public override int Update(float fElapseTime) { L("Update(" + fElapseTime + ")"); return Index * 10; }
            public override void FixedUpdate(float fElapseTime) { L("FixedUpdate"); }
            /// <summary>
            /// Calls the base method so its own disposal work still runs.
            /// </summary>
            public override void Dispose(bool bShouldRecycle) { Disposed = true; base.Dispose(bShouldRecycle); }
        }

        [Fact]
        public void GroupChangesStateThroughInterruptTryExitNotifyEnter()
        {
            var ctx = new Ctx();
            var group = new FSMGroup<Ctx>();
            var fsm = new TFStateMachine<Ctx>();
            LogState idle = new LogState(), run = new LogState();
            Assert.True(fsm.AddState(1, idle));
            Assert.True(fsm.AddState(2, run));
            Assert.True(group.AddFSM(0, fsm));
            group.SetContext(ctx);
            // The listener receives the new index first and then the previous one.
            group.AddStateChangeListener(0, (cur, last) => ctx.Log.Add("heard " + cur + "<-" + last));

            Assert.True(group.ChangeState(0, 1, false));
            Assert.True(group.ChangeState(0, 2, false));
            group.Update(2f);
            group.FixedUpdate(0.02f);

            // On the first change, from no state (reported as 0), the order is the target's
            // TryChange, then the listeners, then OnEnter. On the second, the current state's
            // CanInterrupt gets the target index, then come the target's TryChange, the current
            // state's OnExit, the listeners and the new OnEnter. Update and FixedUpdate reach only
            // the current state.
            Assert.Equal(new[] { "1.TryChange", "heard 1<-0", "1.OnEnter",
                "1.CanInterrupt(2)", "2.TryChange", "1.OnExit", "heard 2<-1", "2.OnEnter",
                "2.Update(2)", "2.FixedUpdate" }, ctx.Log);
            Assert.Equal(2, group.CurrentStateIndex(0));
            Assert.Equal(1, group.PrevStateIndex(0));
            Assert.Same(run, group.CurrentState(0));
            Assert.Same(idle, group.PrevState(0));
            // Returns run's Update result, 2 * 10.
            Assert.Equal(20, fsm.Update(0f));
            // States added before SetContext still receive the group's context.
            Assert.Same(ctx, idle.Seen);
        }

        [Fact]
        public void ChangeStateRefusalsAndWhatForceSkips()
        {
            var ctx = new Ctx();
            var fsm = new TFStateMachine<Ctx>();
            LogState a = new LogState(), b = new LogState();
            fsm.AddState(1, a);
            fsm.AddState(2, b);
            fsm.SetContext(ctx);
            int heard = 0;
            fsm.AddStateChangeListener((cur, last) => heard++);
            Assert.True(fsm.ChangeState(1, false));

            Assert.False(fsm.ChangeState(1, true));   // same index
            Assert.False(fsm.ChangeState(9, true));   // unknown
            a.Interrupt = false;
            // CanInterrupt false on the current state blocks an unforced change.
            Assert.False(fsm.ChangeState(2, false));
            a.Interrupt = true;
            b.Try = false;
            // TryChange false on the target blocks it as well.
            Assert.False(fsm.ChangeState(2, false));
            a.Exit = false;
            Assert.False(fsm.ChangeState(2, true));   // OnExit blocks even a forced change
            Assert.Same(a, fsm.CurrentState);
            // Listeners heard only the first change, the one that succeeded.
            Assert.Equal(1, heard);

            a.Exit = true;
            b.Enter = false;
            Assert.False(fsm.ChangeState(2, true));   // forced past CanInterrupt/TryChange; OnEnter's false is returned
            // Even though OnEnter refused, the switch has already been made and the listeners have
            // been told.
            Assert.Same(b, fsm.CurrentState);
            Assert.Same(a, fsm.PrevState);
            Assert.Equal(2, heard);
        }

        [Fact]
        public void AddRemoveAndDispose()
        {
            var fsm = new TFStateMachine<Ctx>();
            fsm.SetContext(new Ctx());
            LogState a = new LogState(), b = new LogState();
            // A null state is refused, and so is a second state under an index already in use.
            Assert.False(fsm.AddState(1, null));
            Assert.True(fsm.AddState(1, a));
            Assert.False(fsm.AddState(1, b));
            Assert.True(fsm.AddState(2, b));
            fsm.ChangeState(1, false);
            int heard = 0;
            fsm.AddStateChangeListener((cur, last) => heard++);

            // Removing the current state disposes it and leaves no current state, so Update then
            // returns 0.
            fsm.RemoveState(1);
            Assert.True(a.Disposed);
            Assert.Null(fsm.CurrentState);
            Assert.Null(fsm.GetState(1));
            Assert.Equal(0, fsm.Update(1f));
            // With no current state, a change to 2 succeeds. It is heard once, because the
            // listener was added after the change to 1.
            Assert.True(fsm.ChangeState(2, false));
            Assert.Equal(1, heard);

            // Dispose disposes every remaining state, which also clears their context, and empties
            // the machine.
            fsm.Dispose();
            Assert.True(b.Disposed);
            Assert.Null(b.Seen);
            Assert.Equal(0, fsm.StateCount);
            Assert.Null(fsm.CurrentState);
        }

        [Fact]
        public void GroupRejectsNullOrDuplicateAndAnswersUnknownIndex()
        {
            var group = new FSMGroup<Ctx>();
            var fsm = new TFStateMachine<Ctx>();
            var s = new LogState();
            fsm.AddState(3, s);
            var ctx = new Ctx();
            group.SetContext(ctx);
            // A null machine is refused, and so is a second machine under index 0.
            Assert.False(group.AddFSM(0, null));
            Assert.True(group.AddFSM(0, fsm));
            Assert.False(group.AddFSM(0, new TFStateMachine<Ctx>()));
            Assert.Same(ctx, s.Seen);                 // added machine takes the group's context
            Assert.Equal(-1, group.CurrentStateIndex(0)); // machine with no current state

            // Unknown machine indexes answer false, -1 or null rather than throwing.
            Assert.False(group.ChangeState(99, 3, false));
            Assert.Equal(-1, group.CurrentStateIndex(99));
            Assert.Equal(-1, group.PrevStateIndex(99));
            Assert.Null(group.CurrentState(99));
            Assert.Null(group.PrevState(99));

            // Disposing the group disposes its machines' states, after which index 0 reports -1.
            group.Dispose();
            Assert.True(s.Disposed);
            Assert.Equal(-1, group.CurrentStateIndex(0));
        }
    }
}
