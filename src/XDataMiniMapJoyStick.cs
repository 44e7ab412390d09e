/*
 * Exposes the JoyPos transform to the inspector and binds to CodeUpdateManager by class name on
 * Awake.
 */
using UnityEngine;

public class XDataMiniMapJoyStick : MonoBehaviour
{

    public Transform JoyPos;

    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
