/*
 * Pairs a red point object with a WarnPlaceType, and passes its type name to
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

//提示显示
public class XDataWarnDisplay : MonoBehaviour {

    public GameObject RedPoint;
    public WarnPlaceType Type;

    void Awake ()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
