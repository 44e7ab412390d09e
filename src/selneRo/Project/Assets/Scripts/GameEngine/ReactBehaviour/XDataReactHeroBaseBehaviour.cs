/*
 * Only registers its GameObject with CodeUpdateManager on Awake.
 */
using UnityEngine;
using selneRo.Unity.Generic.DataManager;



namespace selneRo.Project.Assets.Scripts.GameEngine.ReactBehaviour
{
	public class XDataReactHeroBaseBehaviour: MonoBehaviour
	{
		void Awake()
	    {
            // Uses the runtime type, so subclass instances register under the subclass name.
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, this.gameObject);
	    }

        // Use this for initialization
        void Start()
        {

        }
	}
}
