/*
 * Declares a base highlight component with selection settings and a selection callback. Three
 * subclasses add the GameObjects or the alpha tween that each one shows. Every class binds its
 * game object to CodeUpdateManager on Awake with GetType().Name, so an instance registers under
 * its own subclass name rather than XDataUIItemHighLight. Start bodies are empty.
 */
using System;
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataUIItemHighLight : MonoBehaviour
    {
        public UIHighLightType selectItemType;
        public bool invokeByClick = true;
        public bool disableAfterSelected = true;
        /// <summary>
        /// A plain delegate field that stays null until a handler is attached; every handler
        /// combined with += receives the same selected GameObject.
        /// </summary>
        public Action<GameObject> onSelected;


        void Awake()
        {
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }



    public class XDataCommonHighLight : XDataUIItemHighLight
    {
        public HighLightType highLightType;
        public GameObject type1_highLight;
        public GameObject type2_selectState;
        public GameObject type2_unselectState;

        void Awake()
        {
            // GetType().Name returns the runtime type, so the key here is XDataCommonHighLight
            // whichever Awake runs.
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }

        void Start()
        {
        }

    }
    public class XDataNormalHighLight : XDataUIItemHighLight
    {
        public GameObject highLight;

        void Awake()
        {
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }

        void Start()
        {

        }


    }
    public class XDataAlphaHighLight : XDataUIItemHighLight
    {
        public XDataTweenChildrenAlpha twnAlpha;

        void Awake()
        {
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }

        void Start()
        {
        }

    }
}
