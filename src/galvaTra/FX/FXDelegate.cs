/*
 * Destroys the whole GameObject as soon as this component is disabled.
 */
using UnityEngine;

namespace galvaTra.FX
{
    public class FXDelegate : MonoBehaviour
    {
        #region func

        void OnDisable()
        {
            Destroy(this.gameObject);
        }

        #endregion

    }
}
