/*
 * Base panel holding UIObjects and showSoundID; Awake passes its runtime class name and GameObject
 * to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

public class XDataNGUIBasePanel : MonoBehaviour
{
    public GameObject[] UIObjects;
    public int showSoundID = -1;

    void Awake()
    {
        // GetType() gives the runtime type, so a subclass instance passes its own class name.
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }

    // Use this for initialization
    void Start()
    {
    }
}
