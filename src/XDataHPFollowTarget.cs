/*
 * Holds target and camera fields; Awake passes its type name and GameObject to
 * CodeUpdateManager.bind.
 */
using UnityEngine;

public class XDataHPFollowTarget : MonoBehaviour 
{
	public Transform target;
	public Camera gameCamera;
	public Camera uiCamera;
	public bool		disableIfInvisible;
	
	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
	
	void Start () 
	{
		
	}
}
