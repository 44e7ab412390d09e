/*
 * Empty ScriptableObject asset type that carries no data of its own.
 */
using UnityEngine;

namespace evvaRa.AssetBundle
{
	public class AssetBundleInfoData : ScriptableObject 
	{
		public AssetBundleInfoData()
		{
		}
	}
}
