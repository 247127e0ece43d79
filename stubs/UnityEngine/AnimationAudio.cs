// Stand-in for the engine's animation and audio (UnityEngine.AnimationModule, AudioModule):
// Animator, Animation, RuntimeAnimatorController, AudioSource, AudioClip, AudioListener. They keep
// the state set on them (the state asked to play, the clip and its settings) and play nothing.
namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
    }

    public class Animator : Behaviour
    {
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        // The state last asked for; nothing reads it back in the game.
        string m_State;

        public void Play(string stateName)
        {
            m_State = stateName;
        }

        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset)
        {
            m_State = stateName;
        }

        public void Update(float deltaTime)
        {
        }
    }

    public sealed class Animation : Behaviour
    {
        string m_Clip;

        public bool Play(string animation)
        {
            m_Clip = animation;
            return true;
        }
    }

    public enum AudioType
    {
        UNKNOWN = 0,
        ACC = 1,
        AIFF = 2,
        MPEG = 13,
        OGGVORBIS = 14,
        WAV = 20
    }

    public enum AudioRolloffMode
    {
        Logarithmic = 0,
        Linear = 1,
        Custom = 2
    }

    public sealed class AudioClip : Object
    {
        public float length { get; private set; }

        // As the engine's: a clip of lengthSamples samples per channel at frequency Hz. The stand-in's
        // loaders make clips through it.
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = frequency > 0 ? (float)lengthSamples / frequency : 0f };
        }
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float reverbZoneMix { get; set; } = 1f;
        public AudioRolloffMode rolloffMode { get; set; }

        // Set by Play and cleared by Stop; no sound is made.
        bool m_Playing;

        public void Play()
        {
            m_Playing = clip != null;
        }

        public void Stop()
        {
            m_Playing = false;
        }
    }

    public sealed class AudioListener : Behaviour
    {
    }
}
