/*
 * Holds two string lists of server-side category values, for hero types and gem types, plus a
 * popup menu reference. It registers with CodeUpdateManager.bind in Awake.
 */
using UnityEngine;


public class XDataStorePopupMenuPanel : XDataNGUIBasePanel
{
    public string[] StoreHeroType; //英雄种类列表 服务器传输的值
    public string[] StoreGemType; //宝石种类列表 服务器传输的值
	public XDataPopupMenuPanel popupMenu;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
	
}
