/*
 * Holds five float tuning values, each with a default that Inspector values override. Awake
 * registers the GameObject with the CodeUpdateManager singleton by class name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataFreeMoveCameraController : MonoBehaviour
	{
		public float dragStrength = 0.02f;

		public float dragDeadRange = 2f;

		public float reverseForce = 500f;

		public float attachRadius = 5f;

		public float attachSpeed = 5f;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
