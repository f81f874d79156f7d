// Stand-in for the Unity engine (not rebuilt): no sound is made; the source keeps the clip it
// plays, its volume and loop.
namespace UnityEngine {
    public class AudioClip : Object {
    }

    public class AudioSource : Behaviour {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;

        public bool isPlaying { get; private set; }

        public void Play() {
            isPlaying = true;
        }
    }
}
