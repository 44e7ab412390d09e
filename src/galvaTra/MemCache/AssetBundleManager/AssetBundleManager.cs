using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using cybeZo;

using Object = UnityEngine.Object;

namespace galvaTra.MemCache.AssetBundleManager
{
	public static class AssetBundleHelper
	{
		private static readonly string m_ssPathURL =
			#if (UNITY_EDITOR_WIN || UNITY_STANDALONE_WIN) && !UNITY_WP8 && !UNITY_WINRT
			Application.dataPath + "/Assets/MemCache/AssetBundles/";
		#else
		#if UNITY_IPHONE
		Application.dataPath + "/Assets/MemCache/AssetBundles/";
		#else
		#if UNITY_ANDROID
		Application.dataPath + "!assets/";
		#else
		string.Format("{0}/assets/", Application.dataPath);
		#endif
		#endif
		#endif
		public static Object GetAssetResource(string strPackName, string strAssetName)
		{
			string strPath = string.Format("{0}{1}.unity3d", m_ssPathURL, strPackName);
			return TSingleton<AssetBundleManager>.GetInstance().GetResource(strPath, strAssetName);
		}
	}

	public class AssetBundleManager : TSingleton<AssetBundleManager>, IDisposable
	{
		private Dictionary<string, AssetBundleReader> m_dicAssets;

		public AssetBundleManager()
		{
			m_dicAssets = new Dictionary<string, AssetBundleReader>();
		}

		public void Dispose()
		{
			foreach (var vals in m_dicAssets)
			{
				vals.Value.Dispose();
			}
			m_dicAssets.Clear();
		}

		public Object GetResource(string strPackName, string strAssetName)
		{
			AssetBundleReader bundle = GetAssetReader(strPackName);
			if (bundle != null)
			{
				if (strAssetName == string.Empty)
				{
					return null;
				}
				return bundle.GetAsset(strAssetName);
			}
			return null;
		}

		public AssetBundleReader GetAssetReader(string strPackName)
		{
			if (strPackName == string.Empty)
			{
				return null;
			}
			if (m_dicAssets.ContainsKey(strPackName))
				return m_dicAssets[strPackName];

			AssetBundleReader reader = new AssetBundleReader(strPackName);
			m_dicAssets.Add(strPackName, reader);
			return reader;
		}
	}

	public class AssetBundleReader
	{
		private string m_strResPath = string.Empty;
		private Object[] m_listRes = null;
		private List<string> m_listResNames = new List<string>();

		protected AssetBundleReader()
		{

		}

		public AssetBundleReader(string strResPath)
			: this()
		{
			if (strResPath == string.Empty)
			{
				return;
			}
			m_strResPath = strResPath;
			AssetBundle bundle = AssetBundle.CreateFromFile(m_strResPath);
			if (bundle != null)
			{
				m_listRes = bundle.LoadAll();
				bundle.Unload(false);

				for (int i = 0; i < m_listRes.Length; i++)
				{
					m_listResNames.Add(m_listRes[i].name);
				}
			}
		}

		public string ResourcePath
		{
			get { return m_strResPath; }
		}
		public IList<string> ResourcesList
		{
			get
			{
				return m_listResNames.AsReadOnly();
			}
		}

		public Object GetAsset(string strAssetName)
		{
			if (m_listRes == null)
			{
				return null;
			}
			for (int i = 0; i < m_listRes.Length; i++)
			{
				if (m_listRes[i].name == strAssetName)
				{
					return m_listRes[i];
				}
			}
			return null;
		}

		public void Dispose()
		{
			m_listRes = null;
			m_strResPath = string.Empty;
		}
	}
}
