/*
 * Extends XDataHeroDescription with a first-icon object and its own Awake, which passes this
 * subclass's name to CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHM_HeroDescription : XDataHeroDescription
    {
        public GameObject objFirstIcon;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
