/*
 * Groups the medal texture, star textures, character icon, number label and rank-name sprite of
 * one rank entry, and registers with CodeUpdateManager by class name when Awake runs.
 */
using UnityEngine;




public class XDataPlayerRankItem1 : MonoBehaviour
{

    public UITexture MedalTexture;
    public UITexture[] StarTextures;

    public UITexture CharIcon;
    public UILabel Num;
    public UISprite RankName;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }

    private void Start()
    {
    }
}
