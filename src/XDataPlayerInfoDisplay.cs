/*
 * Holds the player's name label, icon and head-frame textures and a frame effect object, and hands
 * its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataPlayerInfoDisplay : MonoBehaviour
{
    public UILabel lbPlayerName;

    public UITexture texPlayerIcon;

    public UITexture texHeadFrame;

    public GameObject objFrameEffect;
    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
