/*
 * Holds a content label and passes its type name to CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

public class XDataTipsDisplay : MonoBehaviour {
	public UILabel	lbContent;
	

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
