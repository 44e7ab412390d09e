/*
 * Keeps start and end positions, scaling factors and a list of child prefab objects as Inspector
 * data, registering its GameObject with CodeUpdateManager on Awake.
 */
using UnityEngine;
using System.Collections.Generic;
using selneRo.Unity.Generic.DataManager;

public class XDataSrcToDesPostion : MonoBehaviour
{
	#region public variables
	public Vector3 src;//原目标对象
	public Vector3 des;//终点目标对象
	
	public float delheadlength;//拉长的头
	public float Scalexy = 1;//XY压缩比例
	public float parentScale = 1;//父物体的缩放骗家
	
	public float SonLength = 1;//预制体的父物体长度
	/// <summary>
	/// Created empty at construction.
	/// </summary>
	public List<GameObject> SonObjList=new List<GameObject>();
	#endregion
	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, this.gameObject);
	}

    // Use this for initialization
    void Start()
    {

    }
}
