/*
 * Holds an Animation and sound id, and binds itself to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataJiDiEffectController : MonoBehaviour 
{
	public Animation Anim;
	public int	SoundId;

	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
	
	void Start () 
	{
		
	}  
}
