/*
 * Collects types by simple name from loaded code and attaches them as components to GameObjects
 * that ask for them by name through bind. Requests made before the type table is ready are queued
 * per name and attached when UpdateNewCode finishes. The table is built from two assemblies loaded
 * from Resources text assets, or, with LocalCodeForDebug, from assemblies already loaded in the
 * current domain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class CodeUpdateManager : SingletonMonoBehavior<CodeUpdateManager>
{
    protected new virtual void Awake()
    {
        base.Awake();

        // The base Awake sets isExist for a duplicate whose GameObject is being destroyed; only
        // the first instance sets up and starts loading.
        if (!isExist)
        {
            UniLua.ILuaState _lua = UniLua.LuaAPI.NewState();
            _lua.L_OpenLibs();

            gameObject.AddComponent<AbMgr.AbResMgr>();
            StartCoroutine("UpdateNewCode");
        }
    }
    void OnDestroy()
    {
    }

    public bool LocalCodeForDebug = false;

    /// <summary>
    /// Set once the type table is built; until then bind queues its requests.
    /// </summary>
    bool completed = false;

    Dictionary<string, System.Type> typeList;

    public System.Collections.IEnumerator UpdateNewCode()
    {
        if (typeList == null)
        {
            typeList = new Dictionary<string, System.Type>();
            if (!LocalCodeForDebug)
            {
                string url = "hssetbundle";
                WWW www = new WWW(url);
                yield return www;
                www.Dispose();

                // Types from selneRoImpl are added first and win on a name clash with LocalImpl,
                // because later duplicates are skipped.
                TextAsset xGametxt = Resources.Load("selneRoImpl", typeof(TextAsset)) as TextAsset;        //载入游戏代码
                TextAsset localtxt = Resources.Load("LocalImpl", typeof(TextAsset)) as TextAsset;       //载入本地代码
                try
                {
                    Assembly mon = Assembly.Load(xGametxt.bytes);                                       //读取游戏代码
                    Type[] udpatetypes = mon.GetExportedTypes();
                    foreach (Type type in udpatetypes)
                    {
                        if (!typeList.ContainsKey(type.Name))
                        {
                            typeList.Add(type.Name, type);                                               //类收集成dictionary
                        }
                    }

                    mon = Assembly.Load(localtxt.bytes);                                                 //读取本地代码
                    udpatetypes = mon.GetExportedTypes();
                    foreach (Type type in udpatetypes)
                    {
                        if (!typeList.ContainsKey(type.Name))
                        {
                            typeList.Add(type.Name, type);                                              //类收集成dictionary
                        }
                    }
                }
                catch (Exception e)
                {
                    // An exception leaves whatever types were collected so far, and completed is
                    // still set below.
                    UnityEngine.Debug.LogError("error!!!***********" + e.StackTrace);
                }
            }
            else
            {
                AppDomain domain = AppDomain.CurrentDomain;
                if (domain == null)
                {
                    UnityEngine.Debug.LogError("currentDomain is null");
                }
                // Slot 0 takes the selneRo assembly and slot 1 takes Assembly-CSharp, so selneRo
                // types take precedence on equal names; GetTypes includes non-public types too.
                Assembly[] candi = new Assembly[2];
                Assembly[] assemblyInThisDomain = domain.GetAssemblies();
                foreach (Assembly assembly in assemblyInThisDomain)
                {
                    if (assembly != null)
                    {
                        string name = assembly.GetName().Name;
                        if (name == "selneRo")
                        {
                            candi[0] = assembly;
                        }
                        else if (name == "Assembly-CSharp")
                        {
                            candi[1] = assembly;
                        }
                    }
                }
                for (int i = 0; i < 2; i++)
                {
                    if (candi[i] == null)
                        continue;
                    Type[] updatetypes = candi[i].GetTypes();
                    foreach (Type type in updatetypes)
                    {
                        if (type != null)
                        {
                            if (!typeList.ContainsKey(type.Name))
                            {
                                typeList.Add(type.Name, type);
                            }
                        }
                    }
                }
            }
        }
        completed = true;

        // Queued requests are attached here, each looked up with the first five characters of its
        // key removed.
        if (bindTasks.Count != 0)
        {
            foreach (string key in bindTasks.Keys)
            {
                foreach (GameObject obj in bindTasks[key])
                {
                    obj.AddComponent(typeList[key.Substring(5)]);
                }
            }
            bindTasks.Clear();
        }
    }

    //代码加载完成之前等待挂载的GameObject
    Dictionary<string, List<GameObject>> bindTasks = new Dictionary<string, List<GameObject>>();

    public void bind(string typeName, GameObject obj)
    {
        // Before completion the request is queued. After completion, the component is added only
        // if the object lacks one of that type, and the name lookup drops the first five
        // characters.
        if (!completed)
        {
            addBindTask(typeName, obj);
        }
        else if (obj.GetComponent(typeList[typeName.Substring(5)]) == null)
        {
            obj.AddComponent(typeList[typeName.Substring(5)]);
        }
    }
    //把增加Component 作为一个小任务 在后面相应，等到真正加载的时候 才挂载相应component
    void addBindTask(string typeName, GameObject obj)
    {

        // A GameObject is queued once per type name, even if bind is called for it again.
        if (bindTasks.ContainsKey(typeName))
        {
            if (!bindTasks[typeName].Contains(obj))
                bindTasks[typeName].Add(obj);
        }
        else
        {
            List<GameObject> objs = new List<GameObject>();
            objs.Add(obj);
            bindTasks.Add(typeName, objs);
        }
    }
}
