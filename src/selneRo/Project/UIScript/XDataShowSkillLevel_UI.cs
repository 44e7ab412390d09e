/*
 * Holds an array of levelForground objects and a startPostion vector. On Awake it binds to
 * CodeUpdateManager under the class name without its namespace.
 */
using UnityEngine;
namespace selneRo.Project.UIScript
{
    public class XDataShowSkillLevel_UI : MonoBehaviour
    {
        public GameObject[] levelForground;
        public Vector3 startPostion;

        // Use this for initialization
        void Awake()
        {
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }

        void Start()
        {
        }

    }

}
