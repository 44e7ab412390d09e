/*
 * On Awake, binds this game object to CodeUpdateManager under its class name.
 */
using UnityEngine;

public class XDataBattleMapWarn : MonoBehaviour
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
