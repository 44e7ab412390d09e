/*
 * Holds the skill consumption class enumeration: none or value.
 */
namespace evvaRa.Skill
{
    public class SkillModelDefine
    {
        public enum ConsumClassType
        {
            ECONSUMCLASS_NONE = 0,
            ECONSUMCLASS_VALUE = 1,
        }
    }
}
