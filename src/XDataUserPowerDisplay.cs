/*
 * In Awake, passes its runtime type name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;


public class XDataUserPowerDisplay : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
