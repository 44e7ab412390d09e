/*
 * Holds two UILabel references and a UISprite set in the Inspector. Awake registers the GameObject
 * with the CodeUpdateManager singleton, keyed by the runtime type name.
 */
using selneRo.UI;
using UnityEngine;
using selneRo.AssetSecure;
using selneRo.Project.Assets.UI.Utility;
using selneRo.Project.BattleView;
using selneRo.Project.Networks;
using selneRo.Project;
using selneRo.Unity;
using selneRo.Procedure;

public class XDataReliveCD : MonoBehaviour
{
	public UILabel Label_CDTime;

	public UILabel Label_Millisecond;

	public UISprite ReliveCD;

	private void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
	}
}
