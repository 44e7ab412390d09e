/*
 * Keeps one persistent object that creates the AudioController singleton on Awake; any later copy
 * destroys its own GameObject.
 */
using UnityEngine;

namespace galvaTra.Audio
{
    public class AudioControllerDelegate : MonoBehaviour
    {
        private static AudioController sAudioController = null;

        void Awake()
        {
            if (null == sAudioController)
            {
                sAudioController = cybeZo.TSingleton<AudioController>.GetInstance();
                DontDestroyOnLoad(gameObject);
            }
            else
            {
                DestroyObject(gameObject);
            }
        }
    }
}
