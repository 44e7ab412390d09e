/*
 * Starts and stops a Java-side engine through static calls on one shared class handle, logging
 * after each call returns.
 */
using UnityEngine;

public class SBEngineMgr{
	private static AndroidJavaClass klass = new AndroidJavaClass ("com.dw.Unity.SBEngineMgr");
	public static int StartSBEngine(){
		int ret = klass.CallStatic<int>("StartSBEngine");
		Debug.Log ("StartSBEngine");
		return ret;
	}

	public static void StopSBEngine(){
		klass.CallStatic ("StopSBEngine");
		Debug.Log ("StopSBEngine");
	}
}
