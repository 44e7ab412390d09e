/*
 * Adds no fields to XDataNGUIBasePanel. Its Awake binds the GameObject to CodeUpdateManager under
 * the runtime type name.
 */
using selneRo;
using selneRo.Networks;
using UnityEngine;
using selneRo.AssetSecure;
using selneRo.Procedure;
using selneRo.Project;
using selneRo.Project.Networks;
using selneRo.UI;

public class XDataReportPanel : XDataNGUIBasePanel
{
	private void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
	}
}
