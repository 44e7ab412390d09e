/*
 * Hero list item holder with a head texture, name, used-times and win-rate labels, and a
 * background object; Awake passes its runtime class name and GameObject to CodeUpdateManager's
 * bind.
 */
using UnityEngine;
using Instance;

public class XDataUsedHeroItem : MonoBehaviour
{
    public UITexture HeroHead;
    public UILabel HeroName;
    public UILabel UsedTimes;
    public UILabel WinRate;
    public GameObject Bg1;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }

    // Use this for initialization
    void Start()
    {

    }
}
