/*
 * Panel that holds a talent info reference and hands its type name and GameObject to
 * CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataHeroTalentManagePanel : XDataNGUIBasePanel
{
    public XDataTalentInfo xTalentInfo;
    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
