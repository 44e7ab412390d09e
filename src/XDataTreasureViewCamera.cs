/*
 * Registers its class name and game object with CodeUpdateManager on Awake, and holds no other
 * state.
 */
using UnityEngine;

public class XDataTreasureViewCamera : MonoBehaviour {
    private void Awake() {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }
}
