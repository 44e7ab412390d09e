/*
 * Holds a red point object and registers its type name and GameObject with CodeUpdateManager.bind
 * in Awake.
 */
using UnityEngine;

public class XDataUserSuggestBtn : MonoBehaviour
{
    public GameObject objRedPoint;

    void Awake ()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
