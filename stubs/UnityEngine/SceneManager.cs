// Stand-in for the Unity engine (not rebuilt): the active scene and its root objects. Scene files
// are not written: a loaded scene starts empty, and the host builds the objects it would hold.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement {
    public struct Scene {
        public string name { get; internal set; }
    }

    public static class SceneManager {
        static Scene _activeScene;
        internal static List<Transform> _rootObjects = new List<Transform>();

        // The scene's objects, each before its children.
        internal static IEnumerable<GameObject> objects() {
            return tree(_rootObjects);
        }

        static IEnumerable<GameObject> tree(List<Transform> transforms) {
            return transforms.ToList().SelectMany(t => new[] { t.gameObject }.Concat(tree(t._children)));
        }

        public static void LoadScene(string sceneName) {
            List<GameObject> ended = objects().ToList();
            foreach (Transform root in _rootObjects.ToList()) {
                root.gameObject.SetActive(false);
            }
            ended.ForEach(go => go._destroyed = true);
            _rootObjects = new List<Transform>();
            _activeScene = new Scene { name = sceneName };
        }

        public static Scene GetActiveScene() {
            return _activeScene;
        }
    }
}
