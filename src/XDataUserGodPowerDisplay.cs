/*
 * Its only code is Awake, which hands its type name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;


public class XDataUserGodPowerDisplay : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
