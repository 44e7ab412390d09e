/*
 * Gives the inspector an array of signal sprites, a text label, FPS and memory labels, four colors
 * and an update interval of 0.5 by default. On Awake it binds this game object to
 * CodeUpdateManager under its class name, and Start is empty.
 */
using UnityEngine;

public class XDataSignalMono : MonoBehaviour
{
    public UISprite[] signals;

    public UILabel label;

    public UILabel fpsLabel;

    public UILabel memLabel;

    public Color color1 = new Color(0f, 0.811f, 0.1333f);
    public Color color2 = new Color(0f, 0.811f, 0.1333f);
    public Color color3 = new Color(0.8313f, 0.8549f, 0.2117f);
    public Color color4 = new Color(0.87f, 0f, 0f);
    public float updateInterval = 0.5F;


    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
