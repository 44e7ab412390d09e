/*
 * During Awake, passes this panel's type name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;

public class XDataServerInfoPanel : XDataNGUIBasePanel
{

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}

	void Start () {
	}   
}
