/*
 * Bridges location, photo selection and local notifications to static methods of one Java class
 * through a shared handle. Location enters through setLocationInfo, which parses a text reply into
 * two static fields that getLatitude and getLongitude then read; both report 0 until the first
 * successful parse.
 */
using UnityEngine;
using System;

public class SysServer {
	#region
	private static AndroidJavaClass klassLocation = new AndroidJavaClass ("com.dw.Unity.SysServerMgr");
	public static void SetRetMsg(string className,string methodName){
		klassLocation.CallStatic("setSysServerRetMsg",className, methodName);
	}
	//Location
	private static long _latitude = 0;
	private static long _longitude = 0;
	/// <summary>
	/// dataRecv must hold two integers split at the first comma, so "31,121" gives latitude 31 and
	/// longitude 121. Without a comma IndexOf returns -1 and Substring throws, and "31.2" makes
	/// Convert.ToInt32 throw. Latitude is parsed into a local first, so a failure in either part
	/// leaves both fields unchanged.
	/// </summary>
	public static void setLocationInfo(string dataRecv){
		int pos = dataRecv.IndexOf(',');
		string latitudeStr = dataRecv.Substring(0, pos);
		string longitudeStr = dataRecv.Substring(pos+1);
		int latitude = Convert.ToInt32 (latitudeStr);
		_longitude = Convert.ToInt32 (longitudeStr);
		_latitude = latitude;
	}

	public static long getLatitude(){
		return _latitude;
	}

	public static long getLongitude(){
		return _longitude;
	}

	public static bool RequestGetLocation(){
		bool ret = klassLocation.CallStatic<bool> ("RequestGetLocation");
		Debug.Log ("RequestGetLocation");
		return ret;
	}

	 public static bool IsLocationServicesEnabled(){
		bool ret = klassLocation.CallStatic<bool>("IsLocationServicesEnabled");
		Debug.Log ("IsLocationServicesEnabled");
		return ret;
	}

	private enum OpenSelPhotoState{
		eOpenSelPhotoState_OK						=	0,
		eOpenSelPhotoState_Fail						=	-1,
		eOpenSelPhotoState_Media_Access_Deny		=	-2,
		eOpenSelPhotoState_Media_Remove				=	-3,
	}

	public static int OpenSelPhotoView(int tag)	{	//	拍照或选择图片
		int ret = klassLocation.CallStatic<int> ("openSelectPhotoView",tag); 
		Debug.Log ("openSelectPhotoView");
		return ret;
	}

	public static string GetPhotoImgPath()	{	//	拍照或选择图片后获得相关数据
		string ret = klassLocation.CallStatic<string> ("getPhotoImgPath"); 
		Debug.Log ("openSelectPhotoView/"+ret);
		return ret;
	}

	public static string GetDeviceToken(){
		return string.Empty;
	}

	/// <summary>
	/// Passed to Java as its int value, so None is 0 up to min at 5 by position; reordering changes
	/// what Java receives.
	/// </summary>
	public enum RepeatType{
		RepeatType_None = 0,
		RepeatType_Day,
		RepeatType_Week,
		RepeatType_Month,
		RepeatType_Hour,
		RepeatType_min
	}

	public static void SetLocalNotification(string text, int hour, int min, int sec, RepeatType type){
		// The int returned by the Java call is discarded.
		klassLocation.CallStatic<int>("setLocalNotification", text, hour, min, sec, (int)type);
		Debug.Log ("SetLocalNotification");
	}

	public static void CancelAllLocalNotifications(){
		klassLocation.CallStatic<int>("cancelAllLocalNotifications");
		Debug.Log ("CancelAllLocalNotifications");
	}

	#endregion
}
