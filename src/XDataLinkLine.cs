/*
 * On Awake, passes its runtime class name and GameObject to the CodeUpdateManager singleton's
 * bind.
 */
using UnityEngine;
using Instance;

public class XDataLinkLine : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
