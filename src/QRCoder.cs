/*
 * Forwards QR requests to static methods of a Java class through one shared handle and returns
 * their results; GetGameFlag alone stays in C#.
 */
using UnityEngine;

public class QRCoder{
	private static AndroidJavaClass klass = new AndroidJavaClass ("com.dw.Unity.SysServerMgr");
	public static string GetGameFlag(){
		return "norbevo_game_hero";
	}

	public static void SetRetMsg(string className,string methodName){
		klass.CallStatic("setQRCoderRetMsg",className, methodName);
	}

	public static string CreateQRImage(string aVeryLongURL, int qrcodeImageDimension){
		return klass.CallStatic<string> ("createQRImage",aVeryLongURL, qrcodeImageDimension);
	}

	public static bool OpenQRCoder(){
		int ret = klass.CallStatic<int> ("openQRCoder",0);
		// Only a Java result of exactly 1 counts as success; 0, -1 or any other value gives false.
		return ret == 1 ? true :false;
	}
}
