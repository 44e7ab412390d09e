/*
 * Declares the trigger event enumeration and the serializable condition and action records, each a
 * type code with a list of integer parameters.
 */
using System;
using System.Collections.Generic;

namespace evvaRa.TriggerEvent.TriggerDefine
{
    public enum TriggerEvent
    {
        TriggerEvent_None = 0,
    }

    [Serializable]
    public class TriggerConditionData
    {
        public int Type = 0;
        public List<int> Params = new List<int>();
    }

    [Serializable]
    public class TriggerAction
    {
        public int Type = 0;
        public List<int> Params = new List<int>();
    }
}
