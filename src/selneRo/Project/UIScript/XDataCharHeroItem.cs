/*
 * Holds a hero icon texture and a highlight object for one hero entry, and on Awake binds its
 * class name and game object to CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataCharHeroItem : MonoBehaviour
    {
        public UITexture HeroIcon;
        public GameObject HightLight;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
