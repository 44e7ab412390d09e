/*
 * Has no fields; Awake binds its class name and game object to CodeUpdateManager.
 */
using UnityEngine;

public class XDataStoreSpecialHeroItem : MonoBehaviour
{
    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }

    private void Start()
    {
    }
}
