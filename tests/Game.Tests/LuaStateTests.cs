/*
 * Checks UniluaManager.GetStateFromPackage, which runs a Lua file and caches its state. Later
 * lookups hit the cache whether or not they give the .lua or .txt extension. OpenCalc registers a
 * calc table whose add counts its calls in m_adds, so the tests can tell a fresh run from a cached
 * one. FreshManager destroys and recreates the singleton so each test starts with an empty cache.
 */
using System;
using System.IO;
using cybeZo;
using cybeZo.UniluaManager;
using UniLua;
using Xunit;

namespace Game.Tests
{
    public class LuaStateTests
    {
        int m_adds;

        // stands in for the game's C# module: calc.add(a, b)
        int OpenCalc(ILuaState lua)
        {
            // Returns 1 because L_NewLib leaves the new table on the stack as the module value.
            lua.L_NewLib(new[] { new NameFuncPair("add", Add) });
            return 1;
        }

        int Add(ILuaState lua)
        {
            m_adds++;
            // The two arguments sit at stack indexes 1 and 2, and their sum is the single return
            // value.
            lua.PushInteger(lua.ToInteger(1) + lua.ToInteger(2));
            return 1;
        }

        static int Global(ILuaState lua, string name)
        {
            lua.GetGlobal(name);
            // GetGlobal pushes the value, so it is read from the stack top at -1.
            return lua.ToInteger(-1);
        }

        static UniluaManager FreshManager()
        {
            TSingleton<UniluaManager>.Destory();
            return TSingleton<UniluaManager>.GetInstance();
        }

        [Fact]
        public void ScriptWithModuleRunsOnceAndItsStateIsHandedOutAgain()
        {
            using (new AssetMode(false))
            {
                UniluaManager mgr = FreshManager();
                ILuaState lua = mgr.GetStateFromPackage("ui/main.lua", "calc", OpenCalc, false);
                Assert.NotNull(lua);
                Assert.Equal(12, Global(lua, "total"));
                // main.lua calls add three times. The count is still 3 after the later lookups, so
                // the script did not run again.
                Assert.Equal(3, m_adds);
                Assert.Same(lua, mgr.GetStateFromPackage("ui/main"));
                Assert.Same(lua, TSingleton<UniluaManager>.GetInstance().GetStateFromPackage("ui/main.txt", "calc", OpenCalc, false));
                Assert.Equal(3, m_adds);
            }
        }

        [Fact]
        public void ScriptWithoutModuleAndDisposeDropsTheCache()
        {
            using (new AssetMode(false))
            {
                UniluaManager mgr = FreshManager();
                ILuaState lua = mgr.GetStateFromPackage("config.lua");
                Assert.Equal(6, Global(lua, "move_speed"));
                Assert.Same(lua, mgr.GetStateFromPackage("config"));
                mgr.Dispose();
                // After Dispose the same name yields a new state, and a file that does not exist
                // gives null.
                Assert.NotSame(lua, mgr.GetStateFromPackage("config"));
                Assert.Null(mgr.GetStateFromPackage("nothing/here.lua"));
            }
        }

        [Fact]
        public void ScriptErrorIsLoggedAndNotCached()
        {
            using (new AssetMode(false))
            {
                UniluaManager mgr = FreshManager();
                TextWriter err = Console.Error;
                var log = new StringWriter();
                Console.SetError(log);
                ILuaState lua;
                try { lua = mgr.GetStateFromPackage("ui/main"); }   // require "calc" fails without the module
                finally { Console.SetError(err); }
                Assert.Null(lua);
                // The failure goes to Console.Error and null is returned. The failed state is not
                // cached, so passing the module afterwards loads the same script.
                Assert.Contains("Load lua LuaRoot/ui/main failed", log.ToString());
                Assert.Contains("calc", log.ToString());

                lua = mgr.GetStateFromPackage("ui/main", "calc", OpenCalc, true);
                Assert.Equal(12, Global(lua, "total"));
                Assert.Equal(3, m_adds);
            }
        }
    }
}
