/*
 * Holds a count direction, a display format and an onChanged EventDelegate list, defaulting to
 * counting down in hours, minutes and seconds; Awake binds it to CodeUpdateManager.
 */
using UnityEngine;
using System.Collections.Generic;
public class XDataUITimer : MonoBehaviour 
{
	public enum TimeType
	{
		CountUp,
		CountDown,
	}
	public enum TimeFormat 
	{
		Second,
		Minutes_Second,
		Hour_Minutes_Second,
	}
	//=====public attribute=====
	public TimeType 	CurrentTimeType = TimeType.CountDown;
	public TimeFormat	CurrentTimeFormat=TimeFormat.Hour_Minutes_Second;
	public List<EventDelegate> onChanged = new List<EventDelegate>();

	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
