/*
 * In Awake, this panel hands its runtime type name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;

public class XDataPVERoomPanel : XDataNGUIBasePanel
{

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }

	void Start () {
	
	}   
}
