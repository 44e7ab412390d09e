/*
 * Exposes the battleGold label and binds this game object to CodeUpdateManager by class name on
 * Awake.
 */
using UnityEngine;
public class XDataTutorialViewManager : MonoBehaviour
{
    public UILabel battleGold;

    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
