/*
 * Exposes a red-point object and binds its class name and game object to CodeUpdateManager in
 * Awake.
 */
using UnityEngine;

public class XDataPackageAwardBtn : MonoBehaviour
{

    public GameObject objPackageRedPoint;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }
}
