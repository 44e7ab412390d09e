/*
 * Holds a hero icon, a chosen-state object and a hero ID for one hero entry, and registers with
 * CodeUpdateManager on Awake.
 */
using UnityEngine;

using selneRo.Project.UIScript;

namespace selneRo.Project.UIScript
{
    public class XDataUserHeroItem : MonoBehaviour
    {
        public UITexture HeroIcon;
        public GameObject IsChoose;
        /// <summary>
        /// Starts at 0 unless a saved value replaces it.
        /// </summary>
        public int CurrentHeroID = 0;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
