// Stand-ins for the engine's animation: legacy Animation with its states, and Mecanim's Animator
// with its controllers. Nothing is posed; they keep the state callers read (playing, clip time
// and speed, current and next state name and hash) and move clip time with the frames.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
        readonly List<AnimationEvent> clipEvents = new List<AnimationEvent>();

        public float length { get; set; } = 1f;

        public AnimationEvent[] events
        {
            get { return clipEvents.ToArray(); }
        }

        public void AddEvent(AnimationEvent evt)
        {
            clipEvents.Add(evt);
        }
    }

    public sealed class AnimationEvent
    {
        public float time { get; set; }
        public string functionName { get; set; }
    }

    public sealed class AnimationState
    {
        internal bool playing;

        internal AnimationState(AnimationClip clip)
        {
            this.clip = clip;
        }

        public AnimationClip clip { get; private set; }
        public float speed { get; set; } = 1f;
        public float time { get; set; }

        public float length
        {
            get { return clip.length; }
        }
    }

    /// <summary>Legacy animation: each frame a playing state moves by speed, and stops (back at time 0) past either end.</summary>
    public sealed class Animation : Behaviour, ITicking
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        AnimationClip defaultClip;

        public AnimationClip clip
        {
            get { return defaultClip; }
            set
            {
                defaultClip = value;
                if (value != null && !states.ContainsKey(value.name)) states[value.name] = new AnimationState(value);
            }
        }

        public AnimationState this[string name]
        {
            get
            {
                AnimationState s;
                return states.TryGetValue(name, out s) ? s : null;
            }
        }

        public bool isPlaying
        {
            get { return states.Values.Any(s => s.playing); }
        }

        /// <summary>Plays the default clip; one already playing goes on from where it is.</summary>
        public bool Play()
        {
            if (defaultClip == null) return false;
            states[defaultClip.name].playing = true;
            return true;
        }

        void ITicking.Tick(float dt)
        {
            foreach (AnimationState s in states.Values.Where(s => s.playing))
            {
                s.time += s.speed * dt;
                if (s.time > s.length || s.time < 0)
                {
                    s.playing = false;
                    s.time = 0;
                }
            }
        }
    }

    public struct AnimatorStateInfo
    {
        internal string stateName;

        public int nameHash { get; internal set; }

        public bool IsName(string name)
        {
            return stateName != null && (name == stateName || name == Animator.BaseLayer + stateName);
        }
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public sealed class AnimatorOverrideController : RuntimeAnimatorController
    {
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        /// <summary>One pair a clip of the base controller.</summary>
        public AnimationClipPair[] clips
        {
            get
            {
                return runtimeAnimatorController == null ? new AnimationClipPair[0]
                    : runtimeAnimatorController.animationClips.Select(c => new AnimationClipPair { originalClip = c }).ToArray();
            }
        }
    }

    public sealed class AnimationClipPair
    {
        public AnimationClip originalClip;
    }

    /// <summary>Mecanim: a state is played at once, or cross-faded over a duration during which it is the next state; each layer keeps its own.</summary>
    public sealed class Animator : Behaviour, ITicking
    {
        internal const string BaseLayer = "Base Layer.";

        sealed class Layer
        {
            internal AnimatorStateInfo current;
            internal AnimatorStateInfo next;
            internal float fadeLeft;
        }

        readonly Dictionary<int, Layer> layers = new Dictionary<int, Layer>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        /// <summary>Unity's hash of a state name: the CRC-32 of its text.</summary>
        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return (int)~crc;
        }

        Layer Get(int layer)
        {
            Layer l;
            if (layer < 0) layer = 0;
            if (!layers.TryGetValue(layer, out l)) layers[layer] = l = new Layer();
            return l;
        }

        static AnimatorStateInfo State(string name)
        {
            return new AnimatorStateInfo { stateName = name, nameHash = StringToHash(BaseLayer + name) };
        }

        public void Play(string stateName, int layer = -1, float normalizedTime = 0)
        {
            Layer l = Get(layer);
            l.current = State(stateName);
            l.next = new AnimatorStateInfo();
            l.fadeLeft = 0;
        }

        public void CrossFade(string stateName, float transitionDuration, int layer = -1, float normalizedTime = 0)
        {
            if (transitionDuration <= 0)
            {
                Play(stateName, layer);
                return;
            }
            Layer l = Get(layer);
            l.next = State(stateName);
            l.fadeLeft = transitionDuration;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return Get(layerIndex).current;
        }

        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
        {
            return Get(layerIndex).next;
        }

        public bool IsInTransition(int layerIndex)
        {
            return Get(layerIndex).fadeLeft > 0;
        }

        void ITicking.Tick(float dt)
        {
            foreach (var pair in layers.ToArray())
            {
                Layer l = pair.Value;
                if (l.fadeLeft <= 0) continue;
                l.fadeLeft -= dt;
                if (l.fadeLeft <= 0) Play(l.next.stateName, pair.Key);
            }
        }
    }

    /// <summary>Engine components the frame loop moves each frame (animation, navigation, particles).</summary>
    internal interface ITicking
    {
        void Tick(float dt);
    }
}
