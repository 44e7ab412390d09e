using UnityEngine;

/// <summary>
/// Exposes a Frame widget to the inspector and binds to CodeUpdateManager by class name on Awake.
/// </summary>
public class XDataMiniMap_Tower : MonoBehaviour
{
    public UIWidget Frame;


	// Use this for initialization
	void Awake ()
	{
	    CodeUpdateManager.Instance.bind(this.GetType().Name,this.gameObject);
	}

    void Start()
    {
    }
}
