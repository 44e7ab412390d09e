/*
 * Keeps a red point object reference and passes its type name and GameObject to
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

public class XDataMessageButton : MonoBehaviour {

    public GameObject objRedPoint;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
