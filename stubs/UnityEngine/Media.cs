// Stand-in for Unity's animation, sound and art: each trigger and sound prints one line in place of screen
// and speakers, and keeps what it last received. Missing art and sound are blank placeholders with a name.
using System;

namespace UnityEngine
{
    public class Animator : Component
    {
        public string lastTrigger;

        public void SetTrigger(string name)
        {
            lastTrigger = name;
            Console.WriteLine("[animator] " + gameObject.name + ": " + name);
        }
    }

    public class AudioSource : Component
    {
        public float volume = 1f;
        public AudioClip lastClip;
        public float lastVolume;

        public void PlayOneShot(AudioClip clip)
        {
            lastClip = clip;
            // Unity also has an overload with a volume scale; this stub does not.
            lastVolume = volume;
            Console.WriteLine("[sound] " + gameObject.name + ": " + clip.name + " at volume " + volume);
        }
    }

    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }
}
