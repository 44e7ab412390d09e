/*
 * Holds an ordered list of Reactable assets, created empty, as Inspector data and registers its
 * GameObject with CodeUpdateManager when Awake runs.
 */
using UnityEngine;
using selneRo.Unity.Generic.DataManager;

using System.Collections.Generic;
using Skill.React;

namespace selneRo.Project.Assets.Scripts.GameEngine.Generic.Skill.Mono
{
    public class XDataSkillBehaviourManager : MonoBehaviour
    {
        // 存储从XmlBuilder组织而来的一个反应链条
        public List<Reactable> m_listReactables = new List<Reactable>();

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
