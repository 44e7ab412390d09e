/*
 * Holds a version label and hands its type name and GameObject to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataVersionDisplay : MonoBehaviour
{
    public UILabel lbVersion;
    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
