/*
 * Keeps a list of left-side button objects for a menu panel, and on Awake passes its class name
 * and game object to CodeUpdateManager.
 */
using UnityEngine;
using System.Collections.Generic;

using selneRo.Project.UIScript;

public class XDataMenuPanel : XDataNGUIBasePanel
{
	public List<GameObject> objLeftButtons = new List<GameObject>();

	private void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
	}

	private void Start()
	{
	}
}
