/*
 * Serializable record for one effect: ID, name, resource path, optional bind node, play time,
 * scale and sound, plus its effect type and Baddish level.
 */
using System;

namespace evvaRa.FX
{
    [Serializable]
    public class FXData
    {
        public enum EffectType
        {
            Type_Normal = 0,
            Type_Font = 1,
        }

        public enum FXBadd
        {
            FXBadd_Low = 0,
            FXBadd_Middle = 1,
            FXBadd_High = 2,
        }

        /// <summary>
        /// FXDataObject.Init uses this ID as the dictionary key.
        /// </summary>
        public int ID = 0;
        public string Name = string.Empty;
        public EffectType FxType = EffectType.Type_Normal;
        public FXBadd Baddish = FXBadd.FXBadd_Low;
        public string ResPath = string.Empty;
        public string BindNodeName = string.Empty;
        public bool FxIsBind = false;
        public int PlayTime = 0;
        public int Scale = 100;
        public int Sound = 0;
    }
}
