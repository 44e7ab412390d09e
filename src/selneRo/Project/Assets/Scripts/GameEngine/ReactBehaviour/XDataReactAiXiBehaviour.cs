/*
 * Subclass of XDataReactHeroBaseBehaviour that declares its own Awake, registering its GameObject
 * with CodeUpdateManager under "XDataReactAiXiBehaviour".
 */
using UnityEngine;
using selneRo.Unity.Generic.DataManager;
using RuleEngine.Generic.AiController.Play;

namespace selneRo.Project.Assets.Scripts.GameEngine.ReactBehaviour
{
    public class XDataReactAiXiBehaviour : XDataReactHeroBaseBehaviour
    {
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
