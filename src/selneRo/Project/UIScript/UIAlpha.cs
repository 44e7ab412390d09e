// Component behind XDataSkillButtonController.buttonAlpha.
using UnityEngine;

namespace selneRo.Project.UIScript
{
    /// <summary>
    /// Declares no members, so it adds nothing to MonoBehaviour.
    /// </summary>
    public class UIAlpha : MonoBehaviour
    {
    }
}
