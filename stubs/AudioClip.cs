// Stand-in for the Unity engine (UnityEngine.AudioClip), not the engine: a clip has a name and a length,
// no samples.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = lengthSamples / (float)frequency };
        }
    }
}
