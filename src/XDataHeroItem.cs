/*
 * Holds one hero entry's Inspector references: icon, highlight frame, red point and star objects.
 * It also holds a fully opaque mid-grey and a white tint for the unchosen and chosen states, and
 * calls CodeUpdateManager.bind with its type name in Awake.
 */
using UnityEngine;

public class XDataHeroItem : MonoBehaviour
{
    public UITexture HeroIcon;
    public GameObject HightLightFrame;
    public UIWidget Frame;
    public GameObject RedPoint;
    public GameObject[] HeroStars;

    public Color UnChooseColor = new Color(0.47058824f, 0.47058824f, 0.47058824f, 1);
    public Color ChoosedColor = Color.white;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
