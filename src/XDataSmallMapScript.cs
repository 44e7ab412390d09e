using UnityEngine;

/// <summary>
/// Offers the inspector a Map root, numbered pairs of role, tower, God, Home and Chest transforms,
/// a single Chest and a SelectTarget. On Awake it binds this game object to CodeUpdateManager by
/// class name, and Start does nothing.
/// </summary>
public class XDataSmallMapScript : MonoBehaviour
{

    public Transform Map;
    public Transform role1;
    public Transform role2;

    public Transform tower1;
    public Transform tower2;

    public Transform God1;
    public Transform God2;

    public Transform Home1;
    public Transform Home2;

    public Transform Chest1;
    public Transform Chest2;

    public Transform Chest;

    public Transform SelectTarget;

    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
