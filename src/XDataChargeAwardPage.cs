/*
 * A plain MonoBehaviour that passes its type name and GameObject to CodeUpdateManager.bind in
 * Awake.
 */
using UnityEngine;

public class XDataChargeAwardPage : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
