/*
 * Adds two dragon colors, a camera angle and an AI-object flag to the base battle map, and binds
 * to CodeUpdateManager by class name on Awake.
 */
using UnityEngine;

public class XDataMiniMap_3v3: XDataBaseBattleMap
{
    /// <summary>
    /// The float literals keep each component in Color's 0 to 1 range: 244.0f/255 is about 0.957,
    /// while integer 244/255 would give 0.
    /// </summary>
    public Color BigDragonColor = new Color(244.0f/255, 1.0f/255, 253.0f/255);
    public Color LittleDragonColor = new Color(1.0f,144.0f/255,0.0f);
    public int CameraAngle = 25;
    public bool IsShowAIObj = true;

    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
