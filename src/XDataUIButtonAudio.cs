/*
 * Pairs one trigger with one audio id, defaulting to OnClick and -1, and binds itself to
 * CodeUpdateManager on Awake.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Interaction/Button Audio")]
public class XDataUIButtonAudio : MonoBehaviour 
{
	public enum Trigger 
	{
		OnClick,
		OnMouseOver,
		OnMouseOut,
		OnPress,
		OnRelease,
		OnCenter,
	}
	
	public Trigger trigger = Trigger.OnClick;
	public int AudioID=-1;

	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
	
	void Start () 
	{
		
	}
}
