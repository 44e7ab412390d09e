/*
 * Has no fields; its only work is binding this game object to CodeUpdateManager under the bare
 * class name on Awake.
 */
using UnityEngine;
namespace selneRo.Project.UIScript
{
    public class XDataTestSkillControll : MonoBehaviour
    {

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
