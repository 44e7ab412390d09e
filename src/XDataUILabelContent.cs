/*
 * Holds label and content-id arrays hidden from the inspector; Awake binds it to
 * CodeUpdateManager.
 */
using UnityEngine;

public class XDataUILabelContent : MonoBehaviour 
{
	//===========Arrtibute===========
	[HideInInspector]
	public UILabel[] UILabels;
	[HideInInspector]
	public int[] ContentIDs;
	
	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
