/*
 * Holds the player, service and content labels of one question record plus two layout settings,
 * and binds to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataQuestionRecordItem : MonoBehaviour
    {
        public UILabel lbPlayerName;
        public UILabel lbServiceName;
        public UILabel lbContent;

        public string defaultServiceName = string.Empty;
        /// <summary>
        /// Defaults to 80; no unit is stated in this class, and an inspector value replaces it.
        /// </summary>
        public int totalEdgeSpace = 80;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
