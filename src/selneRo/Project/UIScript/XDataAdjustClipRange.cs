/*
 * Keeps a target UIPanel and a widthIn_16_9 value of 100 by default for the inspector. Awake binds
 * it to CodeUpdateManager by class name, and there is no Start.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataAdjustClipRange : MonoBehaviour
    {
        public UIPanel targetPanel;
        public float widthIn_16_9 = 100f;

        void Awake()
        {
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }

    }
}
