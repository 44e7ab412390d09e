/*
 * Passes its type name and GameObject to CodeUpdateManager.bind on Awake.
 */
using UnityEngine;

public class XDataUICenterShow : MonoBehaviour 
{
	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
	
	void Start () 
	{
		
	}
}
