using UnityEngine;

/// <summary>
/// Exposes an Icon sprite and a Rim widget, and binds this game object to CodeUpdateManager by
/// class name on Awake.
/// </summary>
public class XDataMiniMap_Hero : MonoBehaviour
{
    public UISprite Icon;
    public UIWidget Rim;

	// Use this for initialization
	void Awake ()
	{
	    CodeUpdateManager.Instance.bind(this.GetType().Name,this.gameObject);
	}

    void Start()
    {
    }
}
