/*
 * Holds a select item type, a highlight object, a selection callback and a disable flag; Awake
 * passes its runtime class name and GameObject to CodeUpdateManager's bind. Unity does not
 * serialize the Action callback, so only code can set it.
 */
using System;
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataUIItemSelectState : MonoBehaviour
    {
        public SelectItemDefine.ItemType selectItemType;
        
        // 选中高亮区域
        public GameObject highLight = null;
        
        // 选中后的回调事件
        public Action<GameObject> onSelected = null;

        // 选中后禁用
        public bool disableAfterSelected = true;

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        // Use this for initialization
        void Start()
        {
        }
    }
}
