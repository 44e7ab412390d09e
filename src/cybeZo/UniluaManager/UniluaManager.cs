/*
 * Runs each Lua script once, from the bytes FS.LoadLua returns, and hands out the same Lua state
 * on later requests for that script. The cache key is the name prefixed with LuaRoot/ and stripped
 * of its extension. On a miss, a new state gets the standard libraries, an optional C# module and
 * the script run from UTF-8 text. The state is cached only if every step succeeds.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using UniLua;
using cybeZo;

namespace cybeZo.UniluaManager
{
    /// <summary>
    /// UniluaManager unilua管理器，建立了脚本map，从包管理方面
    /// 读取脚本进行调用，
    /// 同时完成对状态机的维持和删除。
    /// </summary>
    public class UniluaManager : TSingleton<UniluaManager>, IDisposable
    {
        private Dictionary<string, ILuaState> m_dicStates = new Dictionary<string, ILuaState>();
        private static string LUA_ROOT = "LuaRoot/";

        public void Dispose()
        {
            // Only drops the cached references, so later requests build new states.
            m_dicStates.Clear();
        }

        /// <summary>
        /// 从资源包中得到指定lua文件，如果不存在返回null
        /// </summary>
        /// <param name="strFileName">lua文件全路径为：LuaRoot/strFileName</param>
        /// <returns>如果找到指定lua文件返回一个状态机</returns>
        public ILuaState GetStateFromPackage(string strFileName)
        {
            return GetStateFromPackage(strFileName, "", null, false);
        }

        /// <summary>
        /// 从资源包中得到指定lua文件，如果不存在返回null
        /// </summary>
        /// <param name="strFileName">lua文件全路径为：LuaRoot/+strFileName</param>
        /// <param name="modelName">初始化的名字</param>
        /// <param name="openFunc">初始化的函数</param>
        /// <param name="global">是否全局注册</param>
        /// <returns>如果找到指定lua文件返回一个状态机</returns>
        public ILuaState GetStateFromPackage(string strFileName, string modelName, CSharpFunctionDelegate openFunc, bool global)
        {
            ILuaState luastate = null;
            // As a worked example, ui/main.lua becomes LuaRoot/ui/main, so the same script
            // requested with or without its extension shares one state.
            strFileName = LUA_ROOT + strFileName;
            int iExIndex = strFileName.LastIndexOf('.');
            if (iExIndex > 0)
            {
                strFileName = strFileName.Substring(0, iExIndex);
            }

            if (!m_dicStates.ContainsKey(strFileName))
            {
                luastate = LuaAPI.NewState();
                try
                {
                    luastate.L_OpenLibs();
                }
                catch (Exception ex)
                {
                    UnityEngine.Debug.LogError(string.Format("L_OpenLibs Load lua {0} failed {1}", strFileName, ex));
                    return null;
                }

                // The module is registered before the script runs, so the script can use it. The
                // short overload passes an empty name and null, which skips this step. On a cache
                // hit these arguments are ignored.
                if (string.Empty != modelName && null != openFunc)
                {
                    //加入关闭初始化
                    luastate.L_RequireF(modelName, openFunc, global);
                }

                byte[] bytes = FS.LoadLua(strFileName);

                if(null == bytes)
                {
                    return null;
                }

                try
                {
                    ThreadStatus status = luastate.L_DoString(Encoding.UTF8.GetString(bytes));
                    // A non-OK status becomes an exception carrying the value on top of the Lua
                    // stack, so script errors take the same logging path as other failures.
                    if (ThreadStatus.LUA_OK != status)
                        throw new Exception(luastate.ToString(-1));
                }
                catch (Exception ex)
                {
                    UnityEngine.Debug.LogError(string.Format("Load lua {0} failed {1}", strFileName, ex));
                    return null;
                }
                // Reached only when every step succeeded. Each failure above returns null without
                // caching, so the next request retries from scratch.
                m_dicStates.Add(strFileName, luastate);
                return luastate;
            }
            else
            {
                return m_dicStates[strFileName];
            }
        }
    }
}
