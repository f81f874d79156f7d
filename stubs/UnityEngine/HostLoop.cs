// Stand-in for the Unity engine (not rebuilt): the frame time, and one frame of the host's loop,
// which the host (the example, the tests) runs with a frame time.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine {
    public static class Time {
        public static float deltaTime { get; internal set; }
    }

    public static class HostLoop {
        // As Unity orders a frame: animators, then Start and Update, then the coroutines that
        // were waiting when the frame began.
        public static void step(float frameTime) {
            Time.deltaTime = frameTime;
            List<GameObject> active = SceneManager.objects().Where(go => go.activeInHierarchy).ToList();
            List<MonoBehaviour> behaviours = active.SelectMany(go => go._components.OfType<MonoBehaviour>()).ToList();
            var waiting = behaviours.SelectMany(b => b._coroutines.Select(c => (b, c))).ToList();

            foreach (Animator animator in active.SelectMany(go => go._components.OfType<Animator>())) {
                animator.update(frameTime);
            }
            foreach (MonoBehaviour behaviour in behaviours) {
                if (behaviour.gameObject.activeInHierarchy && behaviour.enabled) {
                    if (!behaviour._started) {
                        behaviour._started = true;
                        behaviour.send("Start");
                    }
                    behaviour.send("Update");
                }
            }
            foreach ((MonoBehaviour behaviour, Coroutine coroutine) in waiting) {
                if (behaviour._coroutines.Contains(coroutine)) {
                    coroutine._wait -= frameTime;
                    // Up to float rounding: 3 s of 0.1 s frames ends a 3 s wait.
                    if (coroutine._wait <= 1e-4f) {
                        behaviour.moveNext(coroutine);
                    }
                }
            }
        }
    }
}
