/*
 * Holds inspector references for a popup menu (widgets, prefab, root, alpha tween, string
 * contents, length limit); Awake binds it to CodeUpdateManager.
 */
using UnityEngine;
using System.Collections.Generic;

public class XDataPopupMenuPanel : MonoBehaviour 
{
	//======Attribute======
	public GameObject 	SwitchButton;
	public UIWidget 	frame;
	public UILabel 		selectedValue;
	public GameObject 	prefab;
	public Transform 	Root;
	public TweenAlpha 	popupItemsAlpha;
	public UIWidget 	bg;
	public List<string> contents;
	public int			LengthLimit;
	
	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
