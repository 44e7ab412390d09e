/*
 * Registers its class name and game object with CodeUpdateManager on Awake, and holds no fields.
 */
using UnityEngine;

public class XDataWeaponViewCamera : MonoBehaviour
{
    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }
}
