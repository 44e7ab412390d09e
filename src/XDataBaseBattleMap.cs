// Holder base of the mini-map variants (XDataMiniMap_3v3, XDataMiniMap_God).
using UnityEngine;

public class XDataBaseBattleMap : MonoBehaviour
{
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
