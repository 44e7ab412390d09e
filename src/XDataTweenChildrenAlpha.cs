/*
 * Holds NGUI tween settings and from/to alpha values, and appears in the component menu under
 * NGUI/Tween/ChildrenAlpha; Awake passes its runtime class name and GameObject to
 * CodeUpdateManager's bind.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Instance;

[AddComponentMenu("NGUI/Tween/ChildrenAlpha")]
public class XDataTweenChildrenAlpha : MonoBehaviour
{
	[HideInInspector] public UITweener.Method method = UITweener.Method.Linear;
	[HideInInspector] public UITweener.Style style = UITweener.Style.Once;
	[HideInInspector] public float delay = 0.0f;
	[HideInInspector] public bool steeperCurves = false;
	[HideInInspector] public int tweenGroup = 0;
	/// <summary>
	/// Keyframe takes time, value, inTangent and outTangent, so the curve runs from (0,0) to (1,1)
	/// with slope 1 at both keys, which is a straight ramp.
	/// </summary>
	[HideInInspector] public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
	[HideInInspector] public bool ignoreTimeScale = true;
	[HideInInspector] public float duration = 1f;
	[HideInInspector] public List<EventDelegate> onFinished = new List<EventDelegate>();
	/// <summary>
	/// Both default to 1, so they start out equal; Range limits Inspector edits to between 0 and 1.
	/// </summary>
	[Range(0f, 1f)] public float from = 1f;
	[Range(0f, 1f)] public float to = 1f;
	
	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
	
	// Use this for initialization
	void Start()
	{
	}
}
