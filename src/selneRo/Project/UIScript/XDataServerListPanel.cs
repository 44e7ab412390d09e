/*
 * Panel that holds a server item prefab and an int array named SeverItemSpace, and hands its type
 * name and GameObject to CodeUpdateManager on Awake; Start is empty.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataServerListPanel : XDataNGUIBasePanel
    {
        public GameObject ServerItemPrefab;

        public int[] SeverItemSpace;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
