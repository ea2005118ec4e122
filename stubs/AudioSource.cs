// Stand-in for the Unity engine (UnityEngine.AudioSource), not the engine: no sound comes out. Playback
// time runs with the frames; what starts is logged for the host.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        internal float played;
        internal bool playing;

        public bool isPlaying
        {
            get { return playing && clip != null && played < clip.length; }
        }

        public void Play()
        {
            playing = true;
            played = 0;
            host.played.Add(clip == null ? "" : AudioListener.volume == 0 ? clip.name + " (muted)" : clip.name);
        }
    }
}
