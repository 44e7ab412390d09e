/*
 * Carries a single animation speed value as a public field.
 */
namespace galvaTra.GameObjectController.AnimationController
{
	//动画属性
	public class AnimationProp
	{
		public float fSpeed;
	}
}
