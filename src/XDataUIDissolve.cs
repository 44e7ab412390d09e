/*
 * Holds a texture, three colours and a power value; ExecuteInEditMode makes Awake's
 * CodeUpdateManager binding run in the editor too.
 */
using UnityEngine;

[ExecuteInEditMode]
public class XDataUIDissolve : MonoBehaviour
{
	//=====public attribute=====
	public Texture2D	disTex;
	public Color		Color1 = Color.white;
	public Color		Color2 = Color.white;
	public Color		Color3 = Color.white;
	public float		DissolvePower = 0.75f;

	void Awake ()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
	
	void Start () 
	{
		
	}
}
