/*
 * Holds speed, maximum distance and an IsAccoss flag as Inspector fields and registers its
 * GameObject with CodeUpdateManager on Awake.
 */
using RuleEngine.Generic.Ai.Play;
using UnityEngine;
using selneRo.Project.Assets.Scripts.DataManager;
using selneRo.Unity.Generic.DataManager;

namespace selneRo.Project.Assets.Scripts.GameEngine.Generic.Skill.Mono.ConcreteHeroController
{
    public class XDataSkillChangePostionController:MonoBehaviour
    {
        public float Speed;
        public float MaxDistance;
        /// <summary>
        /// Defaults to true unless the saved scene or prefab sets it.
        /// </summary>
        public bool IsAccoss = true;

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, this.gameObject);
        }

        // Use this for initialization
        void Start()
        {

        }
    }
}
