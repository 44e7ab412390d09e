/*
 * Wraps device queries behind static getters that check Application.platform on every call. On iOS
 * they call native functions linked into the player through DllImport("__Internal"). On Android,
 * getVersion, getIDFA and GetDeviceType call static methods on one shared Java class. On any other
 * platform they return a fixed fallback: an empty string, -1, 0, false, a constant ID or the
 * unknown device type. Nothing is cached besides the Java class handle, so the getters can be
 * called in any order.
 */
using System.Runtime.InteropServices;
using UnityEngine;
// this class is designed to get device information
public class Device {

    #region get device information
    /// <summary>
    /// GetDeviceType casts the native integer straight to this enum, so members map to 0, 1, 2 and
    /// so on by position; inserting or reordering a member changes which name a given native value
    /// produces.
    /// </summary>
    public enum eDeviceType {
        eDeviceType_Unkonw_Type,

        eDeviceType_iPhone_1G,
        eDeviceType_iPhone_3G,      
        eDeviceType_iPhone_3GS,      
        eDeviceType_iPhone_4,        
        eDeviceType_iPhone_4S,     
        eDeviceType_iPhone_5,        
        eDeviceType_iPhone_5C,            
        eDeviceType_iPhone_5S,         
        eDeviceType_iPhone_6_Plus,    
        eDeviceType_iPhone_6,        
        eDeviceType_Verizon_iPhone_4,

        eDeviceType_iPod_Touch_1G,    
        eDeviceType_iPod_Touch_2G,   
        eDeviceType_iPod_Touch_3G,    
        eDeviceType_iPod_Touch_4G,   
        eDeviceType_iPod_Touch_5G,    

        eDeviceType_iPad,             
        eDeviceType_iPad_2_WIFE,     
        eDeviceType_iPad_2_GSM,       
        eDeviceType_iPad_2_CDMA,      
        eDeviceType_iPad_mini,       
        eDeviceType_iPad_mini_2G,     
        eDeviceType_iPad_3,          
        eDeviceType_iPad_4,           
        eDeviceType_iPad_Air,        

        eDeviceType_Simulator,        
    }

    /// <summary>
    /// Created by the static initializer and shared by the Android branches of getVersion, getIDFA
    /// and GetDeviceType.
    /// </summary>
    private static AndroidJavaClass klass = new AndroidJavaClass("com.dw.Unity.SysServerMgr");

    public static string getUUID() {
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            return _GetUUID ();
        }
        return string.Empty;
    }

    public static string getMacAddress() {
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            return _GetMacAddress();
        }
        return string.Empty;
    }
    public static string getVersion() {
        if (Application.platform == RuntimePlatform.Android) {
            return klass.CallStatic<string>("getVersion");
        } else if (Application.platform == RuntimePlatform.IPhonePlayer) {
            return _GetVersion();
        }
        return string.Empty;
    }

    public static string getIDFA(){
        if (Application.platform == RuntimePlatform.Android) {
            // On Android the value comes from the Java method named getMac.
            return klass.CallStatic<string>("getMac");
        }
        else if( Application.platform == RuntimePlatform.IPhonePlayer ){
            return _IDFA();
        }
        // Platforms other than Android and iOS get this fixed GUID-shaped constant, where the
        // other getters return an empty string.
        return "1E2DFA89-496A-47FD-9941-DF1FC4E6484A";
    }

    [DllImport("__Internal")]
    private static extern string _GetUUID();
    [DllImport("__Internal")]
    private static extern string _GetMacAddress();
    [DllImport("__Internal")]
    private static extern string _GetVersion();
    [DllImport("__Internal")]
    private static extern string _IDFA();
    [DllImport("__Internal")]
    private static extern string _GetIp();
    [DllImport("__Internal")]
    private static extern string _GetPort();

    public static string getIp(){
        if (Application.platform == RuntimePlatform.IPhonePlayer){
            return _GetIp();
        }
        return string.Empty;
    }

    public static int getPort() {
        int port = -1;
        if (Application.platform == RuntimePlatform.IPhonePlayer){
            // TryParse writes 0 into port when the native string is not an integer, so on iOS
            // "8080" gives 8080 and "abc" gives 0; -1 comes back only on other platforms.
            int.TryParse(_GetPort(), out port);
        }
        return port;
    }
    [DllImport("__Internal")]
    private static extern bool _IsPad();
    public  static bool IsPad() {
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            return _IsPad();
        }
        return false;
    }

    [DllImport("__Internal")]
    private static extern int _GetNetworkState();
    public static int GetNetworkState() {
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            return _GetNetworkState();
        }
        return 0;
    }

    [DllImport("__Internal")]
    private static extern int _GetDeviceType();
    public static string GetDeviceType() {
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            // A native value with no matching member, say 99, makes ToString return the digits
            // "99"; 0 gives "eDeviceType_Unkonw_Type".
            return ((eDeviceType)_GetDeviceType()).ToString();
        } else if (Application.platform == RuntimePlatform.Android) {
            return klass.CallStatic<string>("getDeviceType");
        }
        return eDeviceType.eDeviceType_Unkonw_Type.ToString();
    }
    #endregion
}
