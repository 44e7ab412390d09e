/*
 * Exposes speed, target count, distance and skill index as Inspector fields and registers its
 * GameObject with CodeUpdateManager under the name "XDataMasterYiSkillController" on Awake.
 */
using UnityEngine;
using selneRo.Unity.Generic.DataManager;

using RuleEngine.Generic.EngineLogic;

namespace selneRo.Project.Assets.Scripts.GameEngine.Generic.Skill.Mono.ConcreteHeroController
{
	public class XDataMasterYiSkillController:MonoBehaviour
	{
        public float m_speed ;

        public int m_targetnum;

        public float m_Distance;

        public int m_Skillindex;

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
