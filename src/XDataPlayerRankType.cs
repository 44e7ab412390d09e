/*
 * Holds a rank type with its name sprite, medal, star textures and score label, and hands its type
 * name to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataPlayerRankType : MonoBehaviour
{
    public PlayerRankTypeDefine rankType;

    public UISprite rankName;

    public UITexture medal;

    public UITexture[] stars;

    public UILabel score;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
