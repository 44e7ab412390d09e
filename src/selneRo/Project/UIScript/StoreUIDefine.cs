/*
 * Groups two enums used by the store UI: item events and store page types.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class StoreUIDefine
    {
        public enum ItemEvent
        {
            Selected,
            Highlighted
        }

        public enum PageType
        {
            /// <summary>
            /// None comes first, so it is the value of an unassigned PageType.
            /// </summary>
            None,
            Hero,
            Package,
            Rune,
            Decoration,
            MonthCard,
            Other
        }
    }
}
