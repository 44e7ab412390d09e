using UnityEngine;

public class XDataMiniMap_Move : MonoBehaviour
{

	// Use this for initialization
	void Awake ()
	{
	    // The registration key is the class name, so renaming this class affects the binding.
	    CodeUpdateManager.Instance.bind(this.GetType().Name,this.gameObject);
	}
}
