/*
 * Static helpers for scene objects. They instantiate loaded resources, toggle renderers and
 * material alpha, find transforms by name, and estimate an object's radius and height from its
 * collider. They also measure distances between objects with bounds and parent new objects with a
 * reset local transform. All methods are stateless and act only on their arguments.
 */
using System;
using UnityEngine;

namespace cybeZo.Helper
{
	public static class selneRoObjectUtility
	{
		public static UnityEngine.Object CreatResourceInstance(string strPathName)
		{
			// A null load result and any exception from loading or instantiating are both logged
			// and turned into a null return, so callers only need a null check.
			try
			{
				UnityEngine.Object pObject = FS.Load(strPathName);
				if (pObject == null)
				{
					UnityEngine.Debug.LogError(string.Format("Error: Load res {0} fail", strPathName));
					return null;
				}
				return GameObject.Instantiate(pObject);
			}
			catch (System.Exception ex)
			{
				UnityEngine.Debug.LogError(string.Format("Error: Load res {0} fail", strPathName));
				return null;
			}
		}

		public static UnityEngine.Object CreatResourceInstance(string strPathName, Vector3 position)
		{
			try
			{
				UnityEngine.Object pObject = FS.Load(strPathName);
				if (pObject == null)
				{
					UnityEngine.Debug.LogError(string.Format("Error: Load res {0} fail", strPathName));
					return null;
				}
				return GameObject.Instantiate(pObject, position, Quaternion.identity);
			}
			catch (System.Exception ex)
			{
				UnityEngine.Debug.LogError(string.Format("Error: Load res {0} fail", strPathName));
				return null;
			}
		}

		public static void SetObjectVisible(GameObject gameObject, bool bVisible)
		{
			// GetComponentsInChildren includes the object itself and, by default, skips inactive
			// children.
			Renderer[] objectRenders = gameObject.GetComponentsInChildren<Renderer>();
			foreach (Renderer visibleRender in objectRenders)
			{
				visibleRender.enabled = bVisible;
			}
		}

		public static void SetObjectAlpha(GameObject gameObject, float fAlpha)
		{
			Renderer[] renders = gameObject.GetComponentsInChildren<Renderer>();
			for (int i = 0; i < renders.Length; i++)
			{
				{
					Color SetAlpha;
					// Renderer.materials gives this renderer its own material instances, so the
					// alpha change affects only this object.
					for (int j = 0; j < renders[i].materials.Length; j++)
					{
						SetAlpha = renders[i].materials[j].color;

						SetAlpha.a = fAlpha;
						// Negative alpha is raised to 0; values above 1 are kept as given.
						if (SetAlpha.a < 0)
							SetAlpha.a = 0;

						renders[i].materials[j].color = SetAlpha;
					}
				}
			}

			return;
		}

		public static Transform FindTransform(Transform parent, string name)
		{
			// Searches depth first, checking a parent before its children, and the first match in
			// child order wins; returns null when no node matches.
			if (parent.name == name)
			{
				return parent;
			}

			for (int i = 0; i < parent.childCount; i++)
			{
				Transform childFindCase = FindTransform(parent.GetChild(i), name);
				if (childFindCase != null)
				{
					return childFindCase;
				}
			}
			return null;
		}

		public static float GetBoundRaidus(GameObject obj)
		{
			float height;
			return GetBoundRaidusAndHeight(obj, out height);
		}

		public static float GetBoundRaidusAndHeight(GameObject obj, out float height)
		{
			// Colliders are tried in the order capsule, sphere, box, and with none of them the
			// radius falls back to 0.5. Only a capsule supplies a height; otherwise height is 0.
			CapsuleCollider capsuleCol = obj.GetComponent<CapsuleCollider>();
			if (capsuleCol != null)
			{
				height = capsuleCol.height;
				return capsuleCol.radius;
			}

			height = 0.0f;
			SphereCollider sphereCol = obj.GetComponent<SphereCollider>();
			if (sphereCol != null)
			{
				return sphereCol.radius;
			}

			BoxCollider boxCol = obj.GetComponent<BoxCollider>();
			if (boxCol != null)
			{
				Vector3 boxSize = boxCol.size;
				// Returns the larger of the box size's x and y.
				return Mathf.Max(boxSize.x, boxCol.size.y);
			}

			// 默认返回
			return 0.5f;
		}

		public static float GetBoundHigh(GameObject obj)
		{
			CapsuleCollider capsuleCol = obj.GetComponent<CapsuleCollider>();
			if (capsuleCol != null)
			{
				return capsuleCol.height;
			}
			return 0.0f;
		}

		public static float DistanceWithBound(Vector3 pt1, float fBound1, Vector3 pt2, float fBound2)
		{
			float fResult = Vector3.Distance(pt1, pt2);
			fResult -= fBound1;
			fResult -= fBound2;

			// This is the gap between the two bound surfaces and is never negative. Centres 5
			// apart with bounds 1 and 1.5 give 2.5, and overlapping bounds give 0.
			return Mathf.Max(fResult, 0.0f);
		}

		public static bool DistanceInScopeWithBound(Vector3 pt1, float fBound1, Vector3 pt2, float fBound2, float fScope)
		{
			Vector3 delta = pt2 - pt1;
			float fSqr = delta.sqrMagnitude;

			float fDelta = fBound1 + fBound2 + fScope;
			// Compares squared lengths to avoid a square root. A delta of (3, 0, 4) has square 25,
			// and bounds 1 and 1 with scope 3 give 5*5 = 25, so the check passes on the boundary.
			return (fSqr - fDelta * fDelta) <= 0.0f;
		}

		public static float Vector3To2DistanceWithBound(Vector3 pt1, float fBound1, float high1, Vector3 pt2, float fBound2, float high2)
		{
			high1 = Mathf.Max(high1, high2);
			// Both points are flattened to y = 0, so the distance is horizontal and the heights do
			// not change the result.
			pt1 = _GetVector2Postion(pt1, high1);
			pt2 = _GetVector2Postion(pt2, high1);

			float fResult = Vector3.Distance(pt1, pt2);
			fResult -= fBound1;
			fResult -= fBound2;

			return Mathf.Max(fResult, 0.0f);
		}

		private static Vector3 _GetVector2Postion(Vector3 pos, float high)
		{
			if (high < pos.y)
			{
				pos = new Vector3(pos.x, 0.0f, pos.z);
			}
			else
			{
				pos = new Vector3(pos.x, 0.0f, pos.z);
			}

			return pos;
		}

		#region 通用

		//递归修改layer
		public static void ChangeLayersRecursively(Transform transform, string name)
		{
			// Applies the same layer to every descendant, depth first.
			transform.gameObject.layer = LayerMask.NameToLayer(name);
			for (int i = 0; i < transform.childCount; i++)
			{
				ChangeLayersRecursively(transform.GetChild(i), name);
			}
		}
		/*
		 * 以父节点parent为transform，创建自身GameObject并返回，位置还原，层与父节点同
		 */
		public static GameObject selneRoAddChild(GameObject parent)
		{
			GameObject go = new GameObject();
			// With a null parent, the new object stays at the scene root with the default
			// transform and layer.
			if (parent != null)
			{
				Transform t = go.transform;
				t.parent = parent.transform;
				t.localPosition = Vector3.zero;
				t.localRotation = Quaternion.identity;
				t.localScale = Vector3.one;
				go.layer = parent.layer;
			}

			return go;
		}
		/*
		 * 以父节点parent为transform，创建自身GameObject并返回，位置还原，层与父节点同
		 * 传入prefab实例
		 */
		public static GameObject selneRoAddChild(GameObject parent, GameObject prefab)
		{
			// The copy is made even when parent is null, and it then stays unparented with the
			// prefab's transform.
			GameObject go = (GameObject.Instantiate(prefab) as GameObject);
			selneRoAddChildImp(parent, go);

			return go;
		}
		/*
		 * 接上，将已有实例go设置层级
		 */
		public static void selneRoAddChildImp(GameObject parent, GameObject go)
		{
			if (go != null && parent != null)
			{
				Transform t = go.transform;
				t.parent = parent.transform;
				t.localPosition = Vector3.zero;
				t.localRotation = Quaternion.identity;
				t.localScale = Vector3.one;
				// Only go itself takes the parent's layer; its children, such as those from a
				// prefab, keep their own.
				go.layer = parent.layer;
			}
		}
		#endregion

	}
}
