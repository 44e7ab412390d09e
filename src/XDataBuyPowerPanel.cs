/*
 * Passes its type name and GameObject to CodeUpdateManager's bind during Awake.
 */
using UnityEngine;

public class XDataBuyPowerPanel : XDataNGUIBasePanel {
	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
