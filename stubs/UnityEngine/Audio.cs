// Stand-in of Unity's engine (UnityEngine.dll): AudioSource keeping its clip, volume and whether it
// plays; no sound is made, and a clip plays until stopped.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip, float volumeScale) { isPlaying |= clip != null; }
    }
}
