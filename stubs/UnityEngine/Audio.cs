// Stand-in for Unity's audio: there is no sound device, so playing records the clip's name in
// Engine.playedClips and an AudioSource keeps whether it is playing.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            if (clip != null) Engine.playedClips.Add(clip.name);
        }

        public void Stop() { isPlaying = false; }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Engine.playedClips.Add(clip.name);
        }
    }
}
