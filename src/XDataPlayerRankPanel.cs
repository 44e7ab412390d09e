/*
 * Panel that holds an array of rank item objects and hands its type name to CodeUpdateManager on
 * Awake.
 */
using UnityEngine;

public class XDataPlayerRankPanel : XDataNGUIBasePanel
{
    public GameObject[] rankItems;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
