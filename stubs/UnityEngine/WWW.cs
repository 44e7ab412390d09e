// Stands in for UnityEngine.WWW: reads file:// URLs and plain paths from disk at construction, done on the next frame; bundle folders give an AssetBundle.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        string m_bundleDir;
        AssetBundle m_bundle;

        public WWW(string url) : this(url, LocalPath(url))
        {
        }

        WWW(string url, string path)
        {
            bytes = new byte[0];
            if (path == null) error = "Unsupported URL: " + url;
            else if (File.Exists(path)) bytes = File.ReadAllBytes(path);
            else if (Directory.Exists(path) && path.EndsWith(".unity3d", StringComparison.OrdinalIgnoreCase)) m_bundleDir = path;
            else error = "Couldn't open file " + path;
            m_frame = Time.frameCount;
        }

        // Read at construction, but done only from the next frame on, as a download is.
        readonly int m_frame;
        public bool isDone { get { return Time.frameCount > m_frame; } }
        public string error { get; private set; }
        public byte[] bytes { get; private set; }

        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }

        public AssetBundle assetBundle
        {
            get { return m_bundle ?? (m_bundle = m_bundleDir != null ? new AssetBundle(m_bundleDir) : null); }
        }

        public void Dispose()
        {
            bytes = new byte[0];
            m_bundleDir = null;
        }

        // The cache holds a copy of each bundle folder per file name and version, under Caching.path.
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            string path = LocalPath(url), name = url.Substring(url.LastIndexOf('/') + 1);
            string cached = Caching.path + "/" + version + "/" + name;
            if (!Directory.Exists(cached) && path != null && Directory.Exists(path) && name.EndsWith(".unity3d", StringComparison.OrdinalIgnoreCase))
                Copy(path, cached);
            return new WWW(url, Directory.Exists(cached) ? cached : path);
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        }

        static string LocalPath(string url)
        {
            if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                string p = url.Substring(7);
                if (p.Length > 2 && p[0] == '/' && p[2] == ':') return p.Substring(1);
                while (p.StartsWith("//")) p = p.Substring(1);
                return p;
            }
            return url.Contains(":/") && !(url.Length > 2 && url[1] == ':') ? null : url;
        }
    }
}
