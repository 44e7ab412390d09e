/*
 * Searches the parents for a centring helper and defers to it, doing nothing if that helper is
 * disabled. Without one, it shifts a clipped parent panel so the clicked object lands at the
 * panel's origin. OnClick springs there gradually, while OnClickImm jumps there at once.
 */
using UnityEngine;

/// <summary>
/// Clicking on the object will center the scroll view on it.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Center Scroll View on Click")]
public class UICenterOnClick : MonoBehaviour
{
	/// <summary>
	/// Perform the centering upon click.
	/// </summary>

	void OnClick ()
	{
		UICenterOnChild cent = NGUITools.FindInParents<UICenterOnChild>(gameObject);
		UIPanel p = NGUITools.FindInParents<UIPanel>(gameObject);

		if (cent != null)
		{
			if (cent.enabled) cent.CenterOn(transform);
		}
		else if (p != null && p.clipping != UIDrawCall.Clipping.None)
		{
			UIScrollView sv = p.GetComponent<UIScrollView>();
			// Negating the object's position in panel space gives the panel offset that brings it
			// to the origin, e.g. an object at (120, 40) yields (-120, -40).
			Vector3 offset = -p.cachedTransform.InverseTransformPoint(transform.position);
			// A locked axis keeps the panel's current coordinate, so only scrollable axes move.
			if (sv != null && !sv.canMoveHorizontally) offset.x = p.cachedTransform.localPosition.x;
			if (sv != null && !sv.canMoveVertically) offset.y = p.cachedTransform.localPosition.y;
			SpringPanel.Begin(p.cachedGameObject, offset, 6f);
		}
	}
	
	void OnClickImm ()
	{
		UICenterOnChild cent = NGUITools.FindInParents<UICenterOnChild>(gameObject);
		UIPanel p = NGUITools.FindInParents<UIPanel>(gameObject);

		if (cent != null)
		{
			if (cent.enabled) cent.CenterOn(transform);
		}
		else if (p != null && p.clipping != UIDrawCall.Clipping.None)
		{
			UIScrollView sv = p.GetComponent<UIScrollView>();
			Vector3 offset = -p.cachedTransform.InverseTransformPoint(transform.position);
			if (sv != null && !sv.canMoveHorizontally) offset.x = p.cachedTransform.localPosition.x;
			if (sv != null && !sv.canMoveVertically) offset.y = p.cachedTransform.localPosition.y;
			// Strength 600 plus AdvanceTowardsPosition moves the panel immediately instead of over
			// frames.
			SpringPanel.Begin(p.cachedGameObject, offset, 600.0f).AdvanceTowardsPosition();
		}
	}
}
