/*
 * Holds a page root, a page animation and four audio IDs for opening and closing the left and
 * right boxes. In Awake, it passes its namespace-free type name and GameObject to
 * CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataTreasurePanel : MonoBehaviour
	{

        public GameObject objPageRoot;//Toggle
        /// <summary>
        /// All four box audio IDs start at 0 until they are set in the Inspector.
        /// </summary>
        public int OpenLeftBoxAudioID = 0;
        public int OpenRightBoxAudioID = 0;
        public int CloseLeftBoxAudioID = 0;
        public int CloseRightBoxAudioID = 0;

		public Animation pageAnim;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
	}
}
