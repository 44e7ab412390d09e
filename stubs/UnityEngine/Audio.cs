// Stands in for UnityEngine.AudioClip, AudioSource and AudioListener: playback state only, no sound output.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public int priority { get; set; } = 128;
        /// <summary>
        /// Stays true until Stop is called, even after a clip that does not loop would have ended
        /// in Unity.
        /// </summary>
        public bool isPlaying { get; private set; }

        public void Play()
        {
            if (clip != null) isPlaying = true;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (clip != null) isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }
}
