using UnityEngine;

public class XDataMiniMap_God : XDataBaseBattleMap
{

    // Use this for initialization
    void Awake()
    {
        // Registers as XDataMiniMap_God rather than under the base map type name.
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
