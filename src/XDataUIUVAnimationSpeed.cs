/*
 * Holds X and Y speed values; Awake binds the component to CodeUpdateManager.
 */
using UnityEngine;

public class XDataUIUVAnimationSpeed : MonoBehaviour 
{
	//=====public attribute=====
	public float SpeedX;
	public float SpeedY;

	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	} 
	
	void Start () 
	{
	}
}
