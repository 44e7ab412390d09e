/*
 * Checks that AssetBundleHelper.GetAssetResource reads named assets out of the ui bundle folder
 * under Application.dataPath, through the BundleCache singleton that the constructor and Dispose
 * destroy so no test sees another's cache.
 */
using System;
using cybeZo;
using galvaTra.MemCache.AssetBundleManager;
using UnityEngine;
using Xunit;
using BundleCache = galvaTra.MemCache.AssetBundleManager.AssetBundleManager;

namespace Game.Tests
{
    // Bundle data: Assets/assets/ui.unity3d/.
    public class AssetBundleHelperTests : IDisposable
    {
        public AssetBundleHelperTests()
        {
            Application.dataPath = AppContext.BaseDirectory + "Assets";
            TSingleton<BundleCache>.Destory();
        }

        public void Dispose()
        {
            TSingleton<BundleCache>.Destory();
        }

        [Fact]
        public void NamedAssetIsReadFromItsBundle()
        {
            UnityEngine.Object button = AssetBundleHelper.GetAssetResource("ui", "Button");
            Assert.IsType<GameObject>(button);
            Assert.Equal("Button", button.name);
            Assert.IsType<Texture2D>(AssetBundleHelper.GetAssetResource("ui", "Icon"));
        }

        [Fact]
        public void ReaderIsKeptPerBundleAndMissesGiveNull()
        {
            UnityEngine.Object panel = AssetBundleHelper.GetAssetResource("ui", "Panel");
            Assert.Same(panel, AssetBundleHelper.GetAssetResource("ui", "Panel"));
            // Bundle ui resolves to dataPath/assets/ui.unity3d, and the singleton hands back the
            // same object.
            Assert.Same(panel, TSingleton<BundleCache>.GetInstance().GetResource(Application.dataPath + "/assets/ui.unity3d", "Panel"));
            Assert.Null(AssetBundleHelper.GetAssetResource("ui", "Missing"));
            // An empty name, an unknown bundle and an empty bundle path all give null.
            Assert.Null(AssetBundleHelper.GetAssetResource("ui", ""));
            Assert.Null(AssetBundleHelper.GetAssetResource("nobundle", "Button"));
            Assert.Null(TSingleton<BundleCache>.GetInstance().GetResource("", "Button"));
        }
    }
}
