/*
 * Tags an item with an equipment slot type and registers its type name and GameObject via
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

public class XDataItemComponent : MonoBehaviour
{
    /// <summary>
    /// Members start at 1, so a field that was never assigned holds 0, which matches none of them.
    /// </summary>
    public enum ItemType
    {
        Head = 1,
        Body = 2,
        Shoes = 3,
        Wrist = 4,
        Back = 5,
        Weapon = 6,
        Other = 7
    }
    public ItemType type;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }


    void Start()
    {
    }


}
