/*
 * Holds the MiniMap and MiniMap_3v3 objects for the inspector and binds to CodeUpdateManager by
 * class name on Awake.
 */
using UnityEngine;

public class XDataMiniMapManager : MonoBehaviour
{

    public GameObject MiniMap;
    public GameObject MiniMap_3v3;

    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
