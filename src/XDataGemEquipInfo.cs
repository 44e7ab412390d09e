// Holder of the equipped gem info (XDataHeroGemManagePanel).
using UnityEngine;

public class XDataGemEquipInfo : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
