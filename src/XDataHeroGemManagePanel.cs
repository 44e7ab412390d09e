/*
 * Panel that holds the gem equip info, an inscription page chooser and the page's total
 * attributes, and hands its type name and GameObject to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataHeroGemManagePanel : XDataNGUIBasePanel
{
    public XDataGemEquipInfo xGemEquipInfo;
    public XDataChooseInscriptionPage xGemPageList;
    public selneRo.Project.UIScript.XDataInscriptionPageAttrTotal xPageAttr;
    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
