using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	/// <summary>
	/// Holds a target GameObject and two string fields assigned in the Inspector. Awake binds the
	/// GameObject to CodeUpdateManager by runtime type name.
	/// </summary>
	public class XDataDragOverListener : MonoBehaviour
	{
		public GameObject dragOverEventTarget;

		public string dragOverFunc;

		public string dragOutFunc;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
