using System;
using System.Collections.Generic;
using UnityEngine;

namespace evvaRa.Skill
{
    /// <summary>
    /// m_lstSkillLv is filled by SkillDataObject.CopyToMap, level N at index N-1.
    /// </summary>
    [Serializable]
    public class SkillModel
    {
        [SerializeField]
        private int m_ID = 0;
        [NonSerialized]
        public List<SkillLevel> m_lstSkillLv = null;

        protected SkillModel()
        {
        }
        public SkillModel(int id)
        {
            m_ID = id;
        }
        public int ID
        {
            get { return m_ID; }
        }
    }
}
