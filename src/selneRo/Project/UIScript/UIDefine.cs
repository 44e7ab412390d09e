// Part of UIDefine: the prefix of the UI prefab paths and the store panel prefab.
namespace selneRo.Project.UIScript
{
    public partial class UIDefine
    {
        public const string UIPrefabPath = "UIPrefab/";
        public static string StorePanelPrefab = UIPrefabPath + "MainInterface/Store/StorePanel";
    }
}
