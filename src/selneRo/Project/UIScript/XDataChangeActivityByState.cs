/*
 * Holds a target object, a list of state integers and a flag; Awake passes its runtime class name
 * and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using System.Collections.Generic;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataChangeActivityByState : MonoBehaviour
    {
        public GameObject objTarget;

        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public List<int> activeStateList = new List<int>();

        public bool useOffsetSetActive = false;

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
