/*
 * On Awake, passes its runtime class name and GameObject to the bind method of the
 * CodeUpdateManager singleton.
 */
using UnityEngine;
using Instance;

public class XDataAutoPlayNGUITween : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
