// Stands in for UnityEngine.Resources, TextAsset, ScriptableObject and Texture2D, and holds the rule that turns a data file into an asset.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string full = Application.dataPath + "/Resources/" + path;
            // Reads files on disk under dataPath/Resources, matching the file name without its
            // extension and ignoring letter case, and returns the first in ordinal order that
            // loads as the asked type; Unity reads assets built into the player.
            return AssetFile.Find(Path.GetDirectoryName(full), Path.GetFileName(full)).Select(f => AssetFile.Load(f, systemTypeInstance)).FirstOrDefault(o => o != null);
        }

        /// <summary>
        /// Returns nothing and only forces a garbage collection; Unity's version returns an
        /// AsyncOperation and unloads assets no longer referenced.
        /// </summary>
        public static void UnloadUnusedAssets()
        {
            GC.Collect();
        }
    }

    public class TextAsset : Object
    {
        byte[] m_bytes;

        internal TextAsset(string name, byte[] bytes)
        {
            m_name = name;
            m_bytes = bytes;
        }

        public byte[] bytes
        {
            get { return m_bytes; }
        }

        public string text
        {
            get { return new StreamReader(new MemoryStream(m_bytes)).ReadToEnd(); }
        }
    }

    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type)
        {
            // Only runs the type's constructor, public or not; Unity's CreateInstance also calls
            // Awake and OnEnable on the new object.
            return (ScriptableObject)Activator.CreateInstance(type, true);
        }

        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }
    }

    public class Texture : Object
    {
    }

    /// <summary>
    /// Texture and Texture2D are empty here, with no size or pixels, unlike Unity's.
    /// </summary>
    public sealed class Texture2D : Texture
    {
    }

    // Data file -> asset: .json is a ScriptableObject config {"type": full type name, its fields...};
    // art (by requested type or extension) is a blank placeholder; any other file is a TextAsset.
    internal static class AssetFile
    {
        static readonly string[] s_clipExt = { ".wav", ".mp3", ".ogg" }, s_texExt = { ".png", ".jpg", ".tga" };

        internal static string[] Files(string dir)
        {
            if (dir == null || !Directory.Exists(dir)) return new string[0];
            string[] files = Directory.GetFiles(dir);
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        internal static string[] Find(string dir, string name)
        {
            return Files(dir).Where(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)).ToArray();
        }

        internal static Object Load(string file, Type type)
        {
            type = type ?? typeof(Object);
            string name = Path.GetFileNameWithoutExtension(file), ext = Path.GetExtension(file).ToLowerInvariant();
            Object o;
            if (type == typeof(GameObject) || (type == typeof(Object) && ext == ".prefab")) o = GameObject.CreateAsset(name);
            else if (type == typeof(AudioClip) || (type == typeof(Object) && s_clipExt.Contains(ext))) o = new AudioClip();
            else if (type == typeof(Texture2D) || type == typeof(Texture) || (type == typeof(Object) && s_texExt.Contains(ext))) o = new Texture2D();
            else if (ext == ".json" && type != typeof(TextAsset)) o = Config(File.ReadAllText(file));
            else o = new TextAsset(name, File.ReadAllBytes(file));
            if (o == null || !type.IsInstanceOfType(o)) return null;
            o.name = name;
            return o;
        }

        static readonly JsonSerializerOptions s_json = new JsonSerializerOptions
        {
            IncludeFields = true,
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true,
            Converters = { new JsonStringEnumConverter() },
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { Serialized } },
        };

        static Object Config(string json)
        {
            string typeName = JsonDocument.Parse(json, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true })
                .RootElement.GetProperty("type").GetString();
            Type t = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).OrderBy(a => string.IsNullOrEmpty(a.Location))
                .Select(a => a.GetType(typeName)).FirstOrDefault(x => x != null);
            if (t == null || !typeof(ScriptableObject).IsAssignableFrom(t)) throw new InvalidDataException("config type not found: " + typeName);
            return (Object)JsonSerializer.Deserialize(json, t, s_json);
        }

        // Unity's serialization rule: public or [SerializeField] fields only, no engine object references;
        // configs are made through ScriptableObject.CreateInstance, rows may have non-public constructors.
        static void Serialized(JsonTypeInfo ti)
        {
            if (ti.Kind != JsonTypeInfoKind.Object) return;
            foreach (JsonPropertyInfo p in ti.Properties.ToList())
            {
                FieldInfo f = p.AttributeProvider as FieldInfo;
                if (f == null || f.IsNotSerialized || typeof(Object).IsAssignableFrom(f.FieldType)) ti.Properties.Remove(p);
            }
            for (Type t = ti.Type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsDefined(typeof(SerializeField), false) || typeof(Object).IsAssignableFrom(f.FieldType)) continue;
                    JsonPropertyInfo p = ti.CreateJsonPropertyInfo(f.FieldType, f.Name);
                    p.Get = f.GetValue;
                    p.Set = f.SetValue;
                    ti.Properties.Add(p);
                }
            }
            if (typeof(ScriptableObject).IsAssignableFrom(ti.Type)) ti.CreateObject = () => ScriptableObject.CreateInstance(ti.Type);
            else if (ti.CreateObject == null && !ti.Type.IsAbstract && !ti.Type.IsValueType) ti.CreateObject = () => Activator.CreateInstance(ti.Type, true);
        }
    }
}
