// Stand-in for the Unity engine (not rebuilt): the base of the engine's objects; a live object
// tests true, one whose scene has ended tests false.
namespace UnityEngine {
    public class Object {
        public string name;
        internal bool _destroyed;

        public static implicit operator bool(Object obj) {
            return !ReferenceEquals(obj, null) && !obj._destroyed;
        }
    }
}
