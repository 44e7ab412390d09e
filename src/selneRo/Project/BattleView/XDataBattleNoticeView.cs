/*
 * Declares no fields. Its only work is in Awake, which hands its class name and GameObject to the
 * CodeUpdateManager singleton's bind.
 */
using Mono.Data.SqliteClient;
using selneRo.UI;
using UnityEngine;
using XTable;
using selneRo.Project.Assets.UI.Utility;
using selneRo.Project.Networks;
using selneRo.Project;

namespace selneRo.Project.BattleView
{
	public class XDataBattleNoticeView : MonoBehaviour
	{
		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
