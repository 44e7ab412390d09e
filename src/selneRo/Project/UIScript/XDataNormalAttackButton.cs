/*
 * Holds two integer sound IDs and a SphereCollider reference. Awake registers the GameObject with
 * CodeUpdateManager by runtime type name.
 */
using UnityEngine;
using selneRo.Project.Skill;

namespace selneRo.Project.UIScript
{
	public class XDataNormalAttackButton : MonoBehaviour
	{
		public int UpSound;

		public int DownSound;

		public SphereCollider buttonCollider;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
