/*
 * Holds a scale target, a move direction (vertical by default), scale limits of 0.8 to 1.2, and a
 * distance of 350. In Awake, it passes its type name to CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataItemScale : MonoBehaviour {
		public Transform scaleTarget;
		public MoveDirection			mMoveDirection = MoveDirection.Vertical;
		public float maxScale = 1.2f;
		public float minScale = 0.8f;
		public float maxScaleDistance = 350f;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		
		
		
	}
}
