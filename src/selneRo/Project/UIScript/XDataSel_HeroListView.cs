/*
 * Holds a hide root and the root transform for hero items, and hands its type name and GameObject
 * to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataSel_HeroListView : MonoBehaviour
    {
        public GameObject objHideRoot;

        public Transform heroItemRoot;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
