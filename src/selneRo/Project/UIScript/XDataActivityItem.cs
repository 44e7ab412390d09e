/*
 * Holds title and content labels, a frame sprite, a text root and two spacing values for one
 * activity entry. In Awake, it registers its namespace-free type name with CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataActivityItem : MonoBehaviour {
		/// <summary>
		/// Defaults to 80 on x and 20 on y; the serialized Inspector value overrides these, as it
		/// does for FrameEdgeSpace's 30.
		/// </summary>
		public Vector2 LabelEdgeSpaceFromFrame = new Vector2(80,20);
		public int FrameEdgeSpace = 30;
		
		public UILabel lbTitle;
		public UILabel lbContent;
		public UISprite sprFrame;
		public  Transform textRoot;	
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
