/*
 * Keeps inspector defaults for map length (150), scene length (100) and camera angle (25), and
 * binds to CodeUpdateManager by class name on Awake.
 */
using UnityEngine;

public class XDataMiniMapController : MonoBehaviour
{
    public int MapLenth = 150;
    public int SceneLenth = 100;
    public int CameraAngle = 25;

    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
