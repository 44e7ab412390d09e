/*
 * Seat entry that holds a team type, a seat position, a hero icon and a confirm-state object, and
 * hands its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataPlayerSelectInfo : MonoBehaviour
    {
        public XDataTeamType teamType;

        public int seatPosition;

        public UITexture heroIcon;

        public GameObject objConfirmState;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
