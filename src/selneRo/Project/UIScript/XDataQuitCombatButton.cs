/*
 * Exposes a quitButton object to the inspector, and Awake binds this game object to
 * CodeUpdateManager using the namespace-free class name.
 */
using UnityEngine;
namespace selneRo.Project.UIScript
{
    public class XDataQuitCombatButton : MonoBehaviour
    {
        public GameObject quitButton;

        // Use this for initialization
        void Awake()
        {
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }

        void Start()
        {
        }

    }

}
