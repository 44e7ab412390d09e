/*
 * View that holds avatar-type and page settings, a hide root and the root transform for avatar
 * items, and hands its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHeroAvatarView : MonoBehaviour
    {
        public AvatarType avatarType;

        public UsePage usePage;

        public GameObject objHideRoot;

        public Transform avatarItemRoot;
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
