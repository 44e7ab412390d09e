/*
 * Store item holder for discount, new and time tag objects; Awake passes its runtime class name
 * and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

public class XDataTagedStoreItem : MonoBehaviour
{
    public GameObject objDiscountTag;
    public GameObject objNewTag;
    public GameObject objTimeTag;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
