/*
 * Holds time labels, a sprite, and a diamond icon with its number and description labels, all
 * assigned in the Inspector. Awake binds the GameObject to CodeUpdateManager by class name.
 */
using Mono.Data.SqliteClient;
using selneRo.UI;
using UnityEngine;
using selneRo.AssetSecure;
using XTable;
using selneRo.Project.Assets.UI.Utility;
using selneRo.Project.BattleView;
using selneRo.Project.Networks;
using selneRo.Project;
using selneRo.Unity;
using selneRo.Procedure;

public class XDataReliveCDTimeDisplay : MonoBehaviour
{
	public UILabel Label_CDTime;

	public UILabel Label_Millisecond;

	public UISprite ReliveCD;

	public UISprite DiamondIcon;

	public UILabel DiamondNum;

	public UILabel DiamondDesc;

	/// <summary>
	/// Unity calls Awake before Start, so the bind has already happened by the time Start runs.
	/// </summary>
	private void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
	}

	private void Start()
	{
	}
}
