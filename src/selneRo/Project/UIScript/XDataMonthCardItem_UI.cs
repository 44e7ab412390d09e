/*
 * Inherits XDataChargeItem_UI unchanged, as a separate type that adds no members.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataMonthCardItem_UI : XDataChargeItem_UI
    {
    }
}
