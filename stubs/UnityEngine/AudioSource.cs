// Stand-in for UnityEngine.AudioSource: nothing is heard; it keeps what is playing.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        /// <summary>The one-shot clips played since the last Stop.</summary>
        public List<AudioClip> oneShots { get; } = new List<AudioClip>();

        public void Play()
        {
            isPlaying = clip != null;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            oneShots.Add(clip);
        }

        public void Stop()
        {
            isPlaying = false;
            oneShots.Clear();
        }
    }
}
