/*
 * Holds a tips type and a button object, and passes its type name to CodeUpdateManager.bind in
 * Awake.
 */
using UnityEngine;

public class XDataUITipsDisplay : MonoBehaviour {
	public UITipsTypeDefine type;
	public GameObject button;
	
	
	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
