/*
 * Passes its type name and GameObject to CodeUpdateManager.bind on Awake.
 */
using UnityEngine;

public class XDataDeviceLight : MonoBehaviour 
{
	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
	
	void Start ()
	{
		
	}
}
