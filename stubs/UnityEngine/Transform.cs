// Stand-in for the Unity engine (not rebuilt): an object's place among its parent's children, or
// among the scene's root objects.
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine {
    public class Transform : Component {
        internal Transform _parent;
        internal List<Transform> _children = new List<Transform>();

        List<Transform> siblings() {
            return _parent != null ? _parent._children : SceneManager._rootObjects;
        }

        public void SetParent(Transform parent) {
            siblings().Remove(this);
            _parent = parent;
            siblings().Add(this);
        }

        public void SetAsLastSibling() {
            siblings().Remove(this);
            siblings().Add(this);
        }

        public int GetSiblingIndex() {
            return siblings().IndexOf(this);
        }
    }
}
