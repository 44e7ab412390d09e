// Stands in for UnityEngine.AssetBundle and Caching: a bundle is a folder named *.unity3d whose files are its assets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
        string m_dir;
        readonly Dictionary<string, Object> m_loaded = new Dictionary<string, Object>();

        internal AssetBundle(string dir)
        {
            m_dir = dir;
            m_name = Path.GetFileName(dir);
        }

        public static AssetBundle CreateFromFile(string path)
        {
            return path != null && path.EndsWith(".unity3d", StringComparison.OrdinalIgnoreCase) && Directory.Exists(path) ? new AssetBundle(path) : null;
        }

        public Object mainAsset
        {
            // The first asset found in the folder serves as the main asset, whereas Unity returns
            // the one chosen when the bundle was built.
            get { return LoadAll().FirstOrDefault(); }
        }

        public Object Load(string name, Type type)
        {
            return m_dir == null ? null : AssetFile.Find(m_dir, name).Select(f => Asset(f, type)).FirstOrDefault(o => o != null);
        }

        public Object[] LoadAll()
        {
            return m_dir == null ? new Object[0] : AssetFile.Files(m_dir).Select(f => Asset(f, typeof(Object))).Where(o => o != null).ToArray();
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object o in m_loaded.Values) DestroyImmediate(o);
            }
            m_loaded.Clear();
            m_dir = null;
            DestroyImmediate(this);
        }

        // One asset object per file, as long as it fits the requested type.
        Object Asset(string file, Type type)
        {
            Object o;
            if (m_loaded.TryGetValue(file, out o) && type.IsInstanceOfType(o)) return o;
            o = AssetFile.Load(file, type);
            if (o != null && !m_loaded.ContainsKey(file)) m_loaded[file] = o;
            return o;
        }
    }

    public static class Caching
    {
        internal static string path
        {
            get { return Application.persistentDataPath + "/WWWCache"; }
        }

        public static bool CleanCache()
        {
            if (Directory.Exists(path)) Directory.Delete(path, true);
            // Always true in this stub, while Unity's CleanCache gives false when the cache is in
            // use.
            return true;
        }
    }
}
