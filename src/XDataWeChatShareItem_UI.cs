/*
 * Binds its class name and game object to CodeUpdateManager on Awake, and holds nothing else.
 */
using UnityEngine;

public class XDataWeChatShareItem_UI : MonoBehaviour {
	private void Awake() {
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
	}
}
