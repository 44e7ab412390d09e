/*
 * Holds the inspector's two HP sprites, HP values (100 and 1000 by default), a depth flag, a star
 * object and star offsets, and binds its game object to CodeUpdateManager by class name on Awake.
 */
using UnityEngine;

public class XDataHPPanel : XDataNGUIBasePanel
{
    public UISprite unitOne;
    public UISprite unitTwo;
    public float OneHP = 100;
    public float TwoHP = 1000;
    public bool _ResetMainAcotrDepth = false;
    public GameObject StarGo;
    public int[] StarOffset = null;

    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
