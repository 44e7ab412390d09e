/*
 * In Awake, registers its type name and GameObject through CodeUpdateManager.bind.
 */
using UnityEngine;


public class XDataCheckPowerPanel : XDataNGUIBasePanel {

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
