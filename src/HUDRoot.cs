using UnityEngine;

/// <summary>
/// 用于组织XUIMonoOneHP预制的总根
/// 便于编辑器中设计美工师美化tween动效
/// </summary>
[AddComponentMenu("NGUI/Examples/HUD Root")]
public class HUDRoot : MonoBehaviour
{
    /// <summary>
    /// Static fields, so the most recently woken HUDRoot replaces them; they stay null until one
    /// wakes.
    /// </summary>
    public static GameObject go;
    public static Transform cachedTrans;

	// Use this for initialization
	void Awake ()
	{
        go = gameObject;
        cachedTrans = transform;
	}
}
