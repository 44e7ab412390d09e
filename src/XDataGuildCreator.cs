/*
 * On Awake, hands its class name and game object to CodeUpdateManager.
 */
using UnityEngine;

public class XDataGuildCreator : MonoBehaviour {
    private void Awake() {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }

    private void Start() {
    }
}
