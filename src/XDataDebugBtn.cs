/*
 * On Awake, hands this game object to CodeUpdateManager keyed by its class name.
 */
using UnityEngine;

public class XDataDebugBtn : MonoBehaviour
{

    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
