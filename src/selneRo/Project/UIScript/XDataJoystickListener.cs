using UnityEngine;


namespace selneRo.Project.UIScript
{
    public class XDataJoystickListener : MonoBehaviour
    {

        /// <summary>
        /// Inspector-set thresholds with no initializer, so both default to 0.
        /// </summary>
        public float SkillMoveFirstMinAngle;
        public float SkillMoveFirstMinDist;

        // Use this for initialization
        void Awake()
        {
            // The key is only the class name, without the selneRo.Project.UIScript namespace.
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }

        void Start()
        {
        }
    }



}
