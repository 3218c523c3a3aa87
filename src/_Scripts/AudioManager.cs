using _Scripts.Manager;
using UnityEngine;

namespace _Scripts
{
    /// <summary>
    /// 声音管理: the background music and the sound effects, with their clips and volumes from ResourceManager.
    /// </summary>
    public class AudioManager : MonoBehaviour
    {
        public static AudioManager instance;

        public enum AUDIO_TYPE
        {
            UI_button,
            UI_bag1,
            UI_reward,
            RewardButton
        }

        /// <summary>
        /// 背景音乐
        /// </summary>
        public string musicName = "bgm_main";
        private AudioSource music;
        private AudioSource sound;

        private void Awake()
        {
            instance = this;
            music = gameObject.AddComponent<AudioSource>();
            music.loop = true;
            sound = gameObject.AddComponent<AudioSource>();
        }

        /// <summary>
        /// A sound effect, unless sounds are off.
        /// </summary>
        public void play(AUDIO_TYPE type)
        {
            if (!LocalDataManager.isSoundOpen)
            {
                return;
            }
            float volume;
            AudioClip clip = Global.Get<ResourceManager>().getAudioClip(type.ToString(), out volume);
            if (clip != null)
            {
                sound.PlayOneShot(clip, volume);
            }
        }

        /// <summary>
        /// Starts the background music, unless music is off.
        /// </summary>
        public void Play()
        {
            if (!LocalDataManager.isMusicOpen)
            {
                return;
            }
            float volume;
            music.clip = Global.Get<ResourceManager>().getAudioClip(musicName, out volume);
            music.volume = volume;
            music.Play();
        }

        public void StopAll()
        {
            music.Stop();
            sound.Stop();
        }

        public void StopSound()
        {
            sound.Stop();
        }
    }
}
