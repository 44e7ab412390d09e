// Holder of the inscription page chooser (XDataHeroGemManagePanel, XDataSelectHeroPanel).
using UnityEngine;

public class XDataChooseInscriptionPage : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
