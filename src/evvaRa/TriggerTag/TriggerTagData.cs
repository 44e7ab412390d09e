/*
 * Serializable record pairing a trigger tag ID with its name.
 */
using System;

namespace evvaRa.TriggerTag
{
    [Serializable]
    public class TriggerTagData
    {
        public int ID = 0;
        public string Name = string.Empty;
    }
}
