/*
 * Defines an active/inactive state flag and two generic processor interfaces that work on a
 * class-typed context: one checks a trigger condition's data and one runs a trigger action for an
 * event type, each getting the sender and event args and returning a bool.
 */
using evvaRa.TriggerEvent;

namespace galvaTra.TriggerEvent
{
    using evvaRa.TriggerEvent.TriggerDefine;
    using System;
    public static class EventTriggerLogicDefine
    {
        #region State flag definition
        /// <summary>
        /// Inactive is 0 and active is 1, so a default-initialised state reads as inactive.
        /// </summary>
        public enum EventTriggerState
        {
            EventTrigger_Deactive = 0,
            EventTirgger_Active = 1
        }
        #endregion
    }

    public interface IEventTriggerConditionProcesser<T> where T : class
    {
        // For condition
        bool Process(T context, TriggerConditionData conditionData, object sender, EventArgs arg);
    }

    public interface IEventTriggerActionProcesser<T> where T : class
    {
        // For action
        bool Process(T context, evvaRa.TriggerEvent.TriggerDefine.TriggerEvent eventType, TriggerAction actionData, object sender, EventArgs arg);
    }
}
