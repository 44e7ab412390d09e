using UnityEngine;

namespace cybeZo
{
    /// <summary>
    /// Resource file system: in bundle mode (the same switch as AbResLoadTask.IsAbMode) assets come
    /// from the data bundles that AbResMgr.LoadDataResAb puts in m_ResourceABs (slot i holds mods[i]:
    /// Shaders, behaviour, configs, LuaRoot, UIPrefab), found by the last part of their path;
    /// what no loaded bundle holds, and everything outside bundle mode, comes from Resources.
    /// </summary>
    public static class FS
    {
        const int SLOT_CONFIGS = 2, SLOT_LUA = 3, SLOT_UI = 4;

        public static AssetBundle[] m_ResourceABs = new AssetBundle[5];

        public static bool IS_AB = AbMgr.AbResLoadTask.IsAbMode();

        public static Object Load(string path)
        {
            return Load(-1, path, typeof(Object));
        }

        public static Object LoadUI(string path)
        {
            return Load(SLOT_UI, path, typeof(Object));
        }

        public static Object LoadConfigInstance(string path)
        {
            return Load(SLOT_CONFIGS, path, typeof(ScriptableObject));
        }

        public static byte[] LoadLua(string path)
        {
            TextAsset text = Load(SLOT_LUA, path, typeof(TextAsset)) as TextAsset;
            return text != null ? text.bytes : null;
        }

        static Object Load(int slot, string path, System.Type type)
        {
            string name = path.Substring(path.LastIndexOf('/') + 1);
            for (int i = 0; IS_AB && i < m_ResourceABs.Length; ++i)
            {
                if ((slot < 0 || slot == i) && m_ResourceABs[i] != null)
                {
                    Object obj = m_ResourceABs[i].Load(name, type);
                    if (obj != null)
                    {
                        return obj;
                    }
                }
            }
            return Resources.Load(path, type);
        }

        public static void ClearResourceAB(int index)
        {
            if (m_ResourceABs[index] != null)
            {
                m_ResourceABs[index].Unload(false);
                m_ResourceABs[index] = null;
            }
        }

        public static void ClearResourceABs()
        {
            for (int i = 0; i < m_ResourceABs.Length; ++i)
            {
                ClearResourceAB(i);
            }
        }

        public static void UnloadUnusedAssets()
        {
            Resources.UnloadUnusedAssets();
        }
    }
}
