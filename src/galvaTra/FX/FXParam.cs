/*
 * Per-call settings for playing an effect, including a percentage scale and an attach callback;
 * Clear resets every field to its declared default.
 */
using UnityEngine;
using cybeZo;

namespace galvaTra.FX
{
    public class FXParam : TPoolClass<FXParam>, IClear
    {
        public Vector3 loc = Vector3.zero;
        public Transform targetTrans = null;
        public AudioSource audioSource = null;
        public int iPlayerInstID = 0;
        public float fAnimSpeed = 1f;
        /// <summary>
        /// Percentage: 100 keeps the configured scale, 200 doubles it.
        /// </summary>
        public int iScale = 100;
        public int iQuality = 2;
        public OnAttachToParent onAttachToParent = null;

        public void Clear()
        {
            loc = Vector3.zero;
            targetTrans = null;
            audioSource = null;
            iPlayerInstID = 0;
            fAnimSpeed = 1f;
            iScale = 100;
            iQuality = 2;
            onAttachToParent = null;
        }

        public delegate void OnAttachToParent(GameObject sfxObj);
    }
}
