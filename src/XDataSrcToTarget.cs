/*
 * Holds start and end Transforms plus two scale factors as Inspector data and registers its
 * GameObject with CodeUpdateManager on Awake.
 */
using UnityEngine;
using selneRo.Unity.Generic.DataManager;

public class XDataSrcToTarget : MonoBehaviour
{
	#region public variables
	public Transform src;//起点目标对象
	public Transform des;//终点目标对象
	
	public float Scalexy = 1;//XY压缩比例
	public float parentScale = 1;//父物体的缩放骗家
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
