/*
 * Checks TControllerManager<string> using Move, a controller that logs each call into the shared
 * static Log (cleared by the constructor), plus two subclasses so runtime types differ. Context
 * and Enable set on the manager reach its controllers, including ones added later and ones inside
 * a nested manager. Updates run in add order only while the manager is enabled.
 */
using System.Collections.Generic;
using cybeZo.Helper;
using Xunit;

namespace Game.Tests
{
    public class ControllerManagerTests
    {
        static readonly List<string> Log = new List<string>();

        // stands in for a game controller: logs what reaches it
        class Move : IController<string>
        {
            public string Context { get; set; }
            public bool Enable { get; set; }
            public bool Disposed;
            /// <summary>
            /// Uses the runtime type name, so subclasses log under their own names.
            /// </summary>
            string N { get { return GetType().Name; } }
            public int Update(float f) { Log.Add(N + ".Update(" + f + ")"); return 1; }
            public int FixedUpdate(float f) { Log.Add(N + ".FixedUpdate(" + f + ")"); return 1; }
            public void onCVisible(bool b) { Log.Add(N + ".Visible(" + b + ")"); }
            public void Reset() { Log.Add(N + ".Reset"); }
            /// <summary>
            /// Holds the flag passed in, so it is true only after a recycling Dispose.
            /// </summary>
            public void Dispose(bool bShouldRecycle) { Disposed = bShouldRecycle; Log.Add(N + ".Dispose"); }
        }
        class Attack : Move { }
        class FastMove : Move { }

        public ControllerManagerTests() { Log.Clear(); }

        [Fact]
        public void ManagerPassesContextEnableAndUpdatesToItsControllersInAddOrder()
        {
            var mgr = new TControllerManager<string>();
            mgr.Context = "hero";
            mgr.Enable = true;
            var move = new Move();
            var attack = new Attack();
            var inner = new TControllerManager<string>();
            Assert.True(mgr.AddController(move));
            Assert.True(mgr.AddController(inner));
            Assert.True(inner.AddController(attack));   // nested after the outer already set Context/Enable
            Assert.Equal("hero", move.Context);
            Assert.True(move.Enable);
            Assert.Equal("hero", attack.Context);
            Assert.True(attack.Enable);

            // The manager answers 0 even though each controller returned 1.
            Assert.Equal(0, mgr.Update(2f));
            Assert.Equal(0, mgr.FixedUpdate(1f));
            mgr.Context = "boss";
            Assert.Equal(new[] { "Move.Update(2)", "Attack.Update(2)", "Move.FixedUpdate(1)", "Attack.FixedUpdate(1)" }, Log);
            // A Context set after adding still reaches the nested manager's controller.
            Assert.Equal("boss", attack.Context);
            Assert.Same(move, mgr.GetController<Move>());
            Assert.Same(inner, mgr.GetController<TControllerManager<string>>());
        }

        [Fact]
        public void DisabledManagerSkipsUpdatesButForwardsVisibilityAndReset()
        {
            var mgr = new TControllerManager<string>();
            var move = new Move();
            mgr.AddController(move);
            // A new manager starts disabled and passes that state on at AddController.
            Assert.False(move.Enable);
            mgr.Update(1f);
            mgr.FixedUpdate(1f);
            mgr.onCVisible(false);
            mgr.Reset();
            mgr.Enable = true;
            Assert.True(move.Enable);
            mgr.Enable = false;
            Assert.False(move.Enable);
            // While the manager is disabled, only visibility and Reset reach the controller.
            Assert.Equal(new[] { "Move.Visible(False)", "Move.Reset" }, Log);
        }

        [Fact]
        public void SameTypeRefusedRemovalKeepsControllerAndDisposeEmpties()
        {
            var mgr = new TControllerManager<string>();
            mgr.Enable = true;
            Move move = new Move(), fast = new FastMove();
            Assert.True(mgr.AddController(move));
            // A second Move is refused, since only one controller is held per runtime type.
            Assert.False(mgr.AddController(new Move()));
            Assert.True(mgr.AddController(fast));       // subclass is another runtime type
            Assert.Same(move, mgr.GetController<Move>()); // first match in add order
            Assert.Null(mgr.GetController<Attack>());

            mgr.RemoveController(move);
            // Removal does not dispose the controller.
            Assert.False(move.Disposed);
            // With Move removed, GetController<Move> finds the FastMove, so lookup matches
            // subclasses too.
            Assert.Same(fast, mgr.GetController<Move>());
            mgr.Dispose(true);
            // Dispose(true) disposes what is still held, not the controller removed earlier.
            Assert.True(fast.Disposed);
            Assert.False(move.Disposed);
            Log.Clear();
            mgr.Update(1f);
            // After Dispose nothing is held, so Update reaches no controller.
            Assert.Empty(Log);
            Assert.Null(mgr.GetController<Move>());
        }
    }
}
