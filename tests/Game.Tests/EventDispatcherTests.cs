/*
 * Checks TEventDispatcher<string>, which keeps separate listener tables for int and string keys,
 * so raising int 5 never reaches a listener added under "5". Handlers made by H append
 * "name:sender" to a shared log, which makes call order directly comparable. The tests cover add
 * order, removing one occurrence at a time, ignoring unknown keys, and Dispose emptying both
 * tables.
 */
using System;
using System.Collections.Generic;
using cybeZo;
using Xunit;

namespace Game.Tests
{
    public class EventDispatcherTests
    {
        readonly List<string> m_log = new List<string>();

        /// <summary>
        /// Each call builds a new delegate over its own closure. A handler removed through a fresh
        /// H call therefore matches none that were added.
        /// </summary>
        EventHandler<EventArgs> H(string name)
        {
            return (sender, e) => m_log.Add(name + ":" + sender);
        }

        [Fact]
        public void IntAndStringKeysReachOnlyTheirOwnListenersInAddOrder()
        {
            var d = new TEventDispatcher<string>();
            EventHandler<EventArgs> h1 = H("h1"), h2 = H("h2"), h3 = H("h3");
            d.AddListener(5, h1);
            d.AddListener("5", h2);
            d.AddListener(5, h3);

            d.RaiseEvent(5, "hero", EventArgs.Empty);
            Assert.Equal(new[] { "h1:hero", "h3:hero" }, m_log);

            m_log.Clear();
            d.RaiseEvent("5", "boss", EventArgs.Empty);
            Assert.Equal(new[] { "h2:boss" }, m_log);
        }

        [Fact]
        public void RemoveTakesOneOccurrenceAndEmptyOrUnknownKeysAreIgnored()
        {
            var d = new TEventDispatcher<string>();
            EventHandler<EventArgs> h1 = H("h1"), h2 = H("h2");
            d.AddListener(1, h1);
            d.AddListener(1, h1);
            d.AddListener(1, h2);
            // h1 was added twice, so removing it once leaves one copy, and raising logs h1 then
            // h2.
            d.RemoveListener(1, h1);
            d.RemoveListener(1, H("never"));
            d.RaiseEvent(1, "a", EventArgs.Empty);
            Assert.Equal(new[] { "h1:a", "h2:a" }, m_log);

            d.RemoveListener(1, h1);
            d.RemoveListener(1, h2);
            // Removing from a key that has no listeners, whether int or string, does nothing and
            // does not throw.
            d.RemoveListener(7, h1);
            d.RemoveListener("7", h1);
            m_log.Clear();
            d.RaiseEvent(1, "a", EventArgs.Empty);
            d.RaiseEvent("7", "a", EventArgs.Empty);
            Assert.Empty(m_log);

            // a key emptied by removal starts a new chain
            d.AddListener(1, h2);
            d.RaiseEvent(1, "b", EventArgs.Empty);
            Assert.Equal(new[] { "h2:b" }, m_log);
        }

        [Fact]
        public void DisposeDropsBothTables()
        {
            var d = new TEventDispatcher<string>();
            d.AddListener(2, H("i"));
            d.AddListener("s", H("s"));
            // After Dispose, raising on either kind of key reaches no listener.
            d.Dispose();
            d.RaiseEvent(2, "x", EventArgs.Empty);
            d.RaiseEvent("s", "x", EventArgs.Empty);
            Assert.Empty(m_log);
        }
    }
}
