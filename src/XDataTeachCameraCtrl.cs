/*
 * Holds base and tower audio IDs and passes its type name and GameObject to CodeUpdateManager.bind
 * in Awake.
 */
using UnityEngine;

public class XDataTeachCameraCtrl : MonoBehaviour
{
    public int BaseAudioID;
    public int TowerAudioID;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
