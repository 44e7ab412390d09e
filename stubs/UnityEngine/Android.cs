// Stands in for Unity's Java bridge (AndroidJavaClass) and the game's Java classes com.dw.Unity.SysServerMgr / SBEngineMgr.
using System;
using System.Collections.Generic;
using System.IO;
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

        // Writes the URL's QR code as a PNG made by the QRCoder package, whole pixels per module, as near dim x dim as that gives.
        public static string createQRImage(string url, int dim)
        {
            if (dim < 0) throw new ArgumentException("java.lang.IllegalArgumentException: Requested dimensions are too small: " + dim);
            QRCoder.QRCodeData data = new QRCoder.QRCodeGenerator().CreateQrCode(url, QRCoder.QRCodeGenerator.ECCLevel.M);
            int scale = Math.Max(1, (int)Math.Round((double)dim / data.ModuleMatrix.Count));
            string path = Path.Combine(Application.persistentDataPath, "qrcode.png").Replace('\\', '/');
            File.WriteAllBytes(path, new QRCoder.PngByteQRCode(data).GetGraphic(scale));
            return path;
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
