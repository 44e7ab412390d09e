// Stands in for UniLua (LuaAPI, ILuaState, ThreadStatus, CSharpFunctionDelegate, NameFuncPair): a Lua state
// over a MoonSharp 2.0.0 Script, with UniLua's value stack for C# functions (index 1 = first argument, -1 = top).
using System.Collections.Generic;
using MoonSharp.Interpreter;

namespace UniLua
{
    public delegate int CSharpFunctionDelegate(ILuaState lua);

    public enum ThreadStatus { LUA_OK = 0, LUA_ERRRUN = 2, LUA_ERRSYNTAX = 3 }

    public struct NameFuncPair
    {
        public string Name;
        public CSharpFunctionDelegate Func;
        public NameFuncPair(string name, CSharpFunctionDelegate func) { Name = name; Func = func; }
    }

    public interface ILuaState
    {
        void L_OpenLibs();
        void L_RequireF(string moduleName, CSharpFunctionDelegate openFunc, bool global);
        ThreadStatus L_DoString(string s);
        void L_NewLib(NameFuncPair[] define);
        void GetGlobal(string name);
        void PushInteger(int n);
        int ToInteger(int index);
        string ToString(int index);
    }

    public static class LuaAPI
    {
        public static ILuaState NewState() { return new LuaState(); }
    }

    class LuaState : ILuaState
    {
        readonly Script m_script = new Script(CoreModules.None);
        readonly List<DynValue> m_stack = new List<DynValue>();
        int m_base;

        public void L_OpenLibs() { m_script.Globals.RegisterCoreModules(CoreModules.Preset_Complete); }

        // openFunc gets the module name as its argument; its top result goes to package.loaded[name] (and _G[name] if global) and stays on the stack.
        public void L_RequireF(string moduleName, CSharpFunctionDelegate openFunc, bool global)
        {
            DynValue module = Call(openFunc, new[] { DynValue.NewString(moduleName) });
            if (module.Type == DataType.Tuple) module = module.Tuple.Length > 0 ? module.Tuple[0] : DynValue.Nil;
            if (module.Type == DataType.Void) module = DynValue.Nil;
            Table loaded = SubTable(SubTable(m_script.Globals, "package"), "loaded");
            loaded.Set(moduleName, module);
            if (global) m_script.Globals.Set(moduleName, module);
            m_stack.Add(module);
        }

        // On failure the error text is pushed, for ToString(-1).
        public ThreadStatus L_DoString(string s)
        {
            // A chunk that runs without error leaves nothing on the stack in this stub, whereas
            // Lua's luaL_dostring leaves the chunk's return values there.
            try { m_script.DoString(s); return ThreadStatus.LUA_OK; }
            catch (SyntaxErrorException e) { m_stack.Add(DynValue.NewString(e.DecoratedMessage ?? e.Message)); return ThreadStatus.LUA_ERRSYNTAX; }
            catch (InterpreterException e) { m_stack.Add(DynValue.NewString(e.DecoratedMessage ?? e.Message)); return ThreadStatus.LUA_ERRRUN; }
        }

        public void L_NewLib(NameFuncPair[] define)
        {
            Table lib = new Table(m_script);
            foreach (NameFuncPair pair in define)
            {
                CSharpFunctionDelegate f = pair.Func;
                lib.Set(pair.Name, DynValue.NewCallback((ctx, args) => Call(f, args.GetArray()), pair.Name));
            }
            m_stack.Add(DynValue.NewTable(lib));
        }

        public void GetGlobal(string name) { m_stack.Add(m_script.Globals.Get(name)); }

        public void PushInteger(int n) { m_stack.Add(DynValue.NewNumber(n)); }

        public int ToInteger(int index) { double? d = At(index).CastToNumber(); return d.HasValue ? (int)d.Value : 0; }

        public string ToString(int index) { return At(index).CastToString(); }

        DynValue At(int index)
        {
            int i = index > 0 ? m_base + index - 1 : m_stack.Count + index;
            return i >= m_base && i < m_stack.Count ? m_stack[i] : DynValue.Nil;
        }

        // Runs f in a new frame holding args and returns the n values it reports as results.
        DynValue Call(CSharpFunctionDelegate f, DynValue[] args)
        {
            int oldBase = m_base;
            m_base = m_stack.Count;
            m_stack.AddRange(args);
            try
            {
                int n = f(this);
                DynValue[] ret = m_stack.GetRange(m_stack.Count - n, n).ToArray();
                return n == 0 ? DynValue.Void : n == 1 ? ret[0] : DynValue.NewTuple(ret);
            }
            finally
            {
                m_stack.RemoveRange(m_base, m_stack.Count - m_base);
                m_base = oldBase;
            }
        }

        Table SubTable(Table t, string key)
        {
            DynValue v = t.Get(key);
            if (v.Type != DataType.Table) { v = DynValue.NewTable(m_script); t.Set(key, v); }
            return v.Table;
        }
    }
}
