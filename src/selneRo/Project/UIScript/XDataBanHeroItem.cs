/*
 * Ban slot that holds a team type, a slot index and a hero icon, and hands its type name and
 * GameObject to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataBanHeroItem : MonoBehaviour
    {
        public XDataTeamType teamType;

        public int slotIndex;

        public UITexture heroIcon;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
