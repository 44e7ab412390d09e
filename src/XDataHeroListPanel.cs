/*
 * Keeps a parent Transform and a hero prefab reference, and registers its type name and GameObject
 * with CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

public class XDataHeroListPanel : MonoBehaviour
{
    public Transform root;
    public GameObject heroPrefab;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
  
}
