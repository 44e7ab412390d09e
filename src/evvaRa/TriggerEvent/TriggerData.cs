/*
 * Serializable trigger record: an ID, the event it reacts to, and lists of conditions and actions
 * that both start empty.
 */
using System;
using System.Collections.Generic;
using evvaRa.TriggerEvent.TriggerDefine;

namespace evvaRa.TriggerEvent
{
    [Serializable]
    public class TriggerData
    {
        public int ID = 0;
        public TriggerDefine.TriggerEvent Event = TriggerDefine.TriggerEvent.TriggerEvent_None;
        public List<TriggerConditionData> Conditions = new List<TriggerConditionData>();
        public List<TriggerAction> Actions = new List<TriggerAction>();
    }
}
