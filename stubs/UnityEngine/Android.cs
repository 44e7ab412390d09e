// Stands in for Unity's Java bridge (AndroidJavaClass) and the game's Java classes com.dw.Unity.SysServerMgr / SBEngineMgr.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    // Calls a static method of the Java class, played by the C# class of the same full name below.
    public class AndroidJavaClass
    {
        readonly string m_className;

        public AndroidJavaClass(string className)
        {
            m_className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Invoke(methodName, typeof(void), args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)Invoke(methodName, typeof(T), args);
        }

        object Invoke(string methodName, Type returnType, object[] args)
        {
            if (Application.platform != RuntimePlatform.Android) throw new Exception("JNI: no Java VM on " + Application.platform);
            Type klass = typeof(AndroidJavaClass).Assembly.GetType(m_className);
            if (klass == null) throw new Exception("java.lang.ClassNotFoundException: " + m_className);
            MethodInfo m = klass.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static, args.Select(a => a.GetType()).ToArray());
            if (m == null || m.ReturnType != returnType) throw new Exception("java.lang.NoSuchMethodError: no static method " + methodName + " returning " + returnType.Name + " in " + m_className);
            try
            {
                return m.Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        // UnitySendMessage(receiver, method, data): the named object gets the message, if it exists.
        internal static void SendMessage(string[] receiver, string data)
        {
            GameObject go = receiver != null ? GameObject.Find(receiver[0]) : null;
            if (go == null) Debug.LogError("UnitySendMessage: object " + (receiver != null ? receiver[0] : "(none)") + " not found");
            else go.SendMessage(receiver[1], data);
        }
    }
}

namespace com.dw.Unity
{
    public static class SysServerMgr
    {
        static string[] s_sysRet, s_qrRet;
        static string s_photo = "";
        // The device's last location fix as "latitude,longitude" whole numbers; null while location services are off.
        public static int[] fix;
        public static readonly List<(string text, int hour, int min, int sec, int repeat)> notifications = new List<(string, int, int, int, int)>();

        public static string getVersion()
        {
            Assembly app = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Assembly-CSharp") ?? Assembly.GetEntryAssembly();
            return app.GetName().Version.ToString();
        }

        public static string getMac()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length == 6);
            return nic == null ? "" : string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        public static string getDeviceType()
        {
            return Environment.MachineName;
        }

        public static void setSysServerRetMsg(string obj, string method)
        {
            s_sysRet = new[] { obj, method };
        }

        public static bool IsLocationServicesEnabled()
        {
            return fix != null;
        }

        public static bool RequestGetLocation()
        {
            if (fix == null) return false;
            AndroidJavaClass.SendMessage(s_sysRet, fix[0] + "," + fix[1]);
            return true;
        }

        // Picks the newest image in the device's camera folder: 0 ok, -1 none there, -3 no media.
        public static int openSelectPhotoView(int tag)
        {
            string dir = Path.Combine(Application.persistentDataPath, "DCIM");
            if (!Directory.Exists(dir)) return -3;
            FileInfo img = new DirectoryInfo(dir).GetFiles().Where(f => f.Extension == ".png" || f.Extension == ".jpg").OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault();
            if (img == null) return -1;
            s_photo = img.FullName.Replace('\\', '/');
            return 0;
        }

        public static string getPhotoImgPath()
        {
            return s_photo;
        }

        public static int setLocalNotification(string text, int hour, int min, int sec, int repeat)
        {
            notifications.Add((text, hour, min, sec, repeat));
            return notifications.Count;
        }

        public static int cancelAllLocalNotifications()
        {
            int n = notifications.Count;
            notifications.Clear();
            return n;
        }

        public static void setQRCoderRetMsg(string obj, string method)
        {
            s_qrRet = new[] { obj, method };
        }

        // The scanner opens only when a receiver object is named to report the scanned text to.
        public static int openQRCoder(int mode)
        {
            return s_qrRet != null && !string.IsNullOrEmpty(s_qrRet[0]) ? 1 : 0;
        }

        // Writes the URL's QR code as a dim x dim PNG (larger if the code needs it), module size rounded down, centred.
        public static string createQRImage(string url, int dim)
        {
            if (dim < 0) throw new ArgumentException("java.lang.IllegalArgumentException: Requested dimensions are too small: " + dim);
            var m = new QRCoder.QRCodeGenerator().CreateQrCode(url, QRCoder.QRCodeGenerator.ECCLevel.M).ModuleMatrix;
            int n = m.Count, size = Math.Max(dim, n), scale = size / n, pad = (size - n * scale) / 2;
            byte[] raw = new byte[size * (size + 1)];
            for (int y = 0; y < size; y++)
            {
                for (int x = 0; x < size; x++)
                {
                    int mx = (x - pad) / scale, my = (y - pad) / scale;
                    bool dark = x >= pad && y >= pad && mx < n && my < n && m[my][mx];
                    raw[y * (size + 1) + 1 + x] = dark ? (byte)0 : (byte)255;
                }
            }
            string path = Path.Combine(Application.persistentDataPath, "qrcode.png").Replace('\\', '/');
            using (FileStream f = File.Create(path))
            {
                f.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
                Chunk(f, "IHDR", Be(size).Concat(Be(size)).Concat(new byte[] { 8, 0, 0, 0, 0 }).ToArray());
                MemoryStream z = new MemoryStream();
                using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Optimal, true)) zs.Write(raw);
                Chunk(f, "IDAT", z.ToArray());
                Chunk(f, "IEND", new byte[0]);
            }
            return path;
        }

        static byte[] Be(int v)
        {
            return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] body = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            uint c = 0xFFFFFFFF;
            foreach (byte b in body)
            {
                c ^= b;
                for (int k = 0; k < 8; k++) c = (c >> 1) ^ (0xEDB88320u & (uint)-(int)(c & 1));
            }
            s.Write(Be(data.Length));
            s.Write(body);
            s.Write(Be((int)~c));
        }
    }

    public static class SBEngineMgr
    {
        static bool s_running;

        // 0 when the engine starts, -1 when it is already running.
        public static int StartSBEngine()
        {
            if (s_running) return -1;
            s_running = true;
            return 0;
        }

        public static void StopSBEngine()
        {
            s_running = false;
        }
    }
}
