// Stand-in for the Unity engine, not Unity itself: the built-in components that the game's scripts use,
// keeping what was asked of them so that the host can show it. Nothing is rendered or heard.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1;
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
    }

    public class AnimationClip : Object
    {
    }

    public class Animation : Component
    {
        readonly HashSet<string> clips = new HashSet<string>();
        string playing;

        public void AddClip(AnimationClip clip, string newName) => clips.Add(newName);

        /// <summary>Plays the clip of that name, stopping the one before.</summary>
        public bool Play(string animation)
        {
            if (!clips.Contains(animation))
            {
                Debug.LogError("The animation state " + animation + " could not be played because it couldn't be found!");
                return false;
            }
            playing = animation;
            return true;
        }

        public bool IsPlaying(string name) => playing == name;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = "";
    }
}
