/*
 * Serializable record for one sound: ID, resource path, volume, play probability, pitch range,
 * loop flag and cancel flag.
 */
using System;

namespace evvaRa.Sound
{
    [Serializable]
    public class SoundData
    {
        public int ID = 0;
        public string ResPath = string.Empty;
        public float Volume = 1f;
        public float Probability = 1f;
        public float MinPitch = 1f;
        public float MaxPitch = 1f;
        public bool Loop = false;
        public bool isCancel = false;
    }
}
