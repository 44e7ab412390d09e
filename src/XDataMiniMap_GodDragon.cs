using UnityEngine;

public class XDataMiniMap_GodDragon : MonoBehaviour
{

    // Use this for initialization
    void Awake()
    {
        // Binding uses the runtime type name; renaming this class changes its registration key.
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
