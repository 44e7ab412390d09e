/*
 * Base script that, on Awake, asks CodeUpdateManager to attach the type matching its class name.
 */
using UnityEngine;

// 绑定脚本基类  
public abstract class BindMonoBehaviour : MonoBehaviour {		
	protected void Awake () {
        CodeUpdateManager.Instance.bind((this.GetType()).Name, this.gameObject);
	}
}
