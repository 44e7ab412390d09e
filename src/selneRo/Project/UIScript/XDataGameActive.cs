/*
 * An XDataNGUIBasePanel subclass with no fields of its own that registers its class name with
 * CodeUpdateManager on Awake.
 */
namespace selneRo.Project.UIScript
{
    public class XDataGameActive : XDataNGUIBasePanel
    {
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
