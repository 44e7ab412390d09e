/*
 * References three effect objects, LowEffect, GoodEffect and PrefectEffect, and binds its class
 * name and game object to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataSettingEffectController : MonoBehaviour
{
    public GameObject LowEffect;
    public GameObject GoodEffect;
    public GameObject PrefectEffect;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }
}
