/*
 * Holds three root objects, one each for 1v1, 2v2 and 3v3, and hands its type name and GameObject
 * to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataPlayerNumDisplay : MonoBehaviour
    {
        public GameObject obj1v1Root;

        public GameObject obj2v2Root;

        public GameObject obj3v3Root;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
