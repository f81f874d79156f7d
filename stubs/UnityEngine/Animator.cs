// Stand-in for the Unity engine (not rebuilt): a trigger takes effect at the animator's next
// update and enters the state named like it, whose animation runs for 1 s of frame time.
namespace UnityEngine {
    public struct AnimatorStateInfo {
        public int fullPathHash;
        public float normalizedTime;
    }

    public class Animator : Behaviour {
        string _trigger;
        AnimatorStateInfo _state;

        public void SetTrigger(string name) {
            _trigger = name;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) {
            return _state;
        }

        internal void update(float deltaTime) {
            if (_trigger != null) {
                _state = new AnimatorStateInfo { fullPathHash = _trigger.GetHashCode() };
                _trigger = null;
            } else {
                // The animation is 1 s long, so its normalized time runs on by the frame time.
                _state.normalizedTime += deltaTime;
            }
        }
    }
}
