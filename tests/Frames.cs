using UnityEngine;
using Xunit;

// The Unity stand-in's state is static: the tests run one at a time, each from a freshly loaded
// scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Frames {
    // Runs count frames of 0.1 s; the n-th frame run after a scene's load begins at (n - 1) * 0.1 s.
    public static void run(int count) {
        for (int i = 0; i < count; i++) {
            HostLoop.step(0.1f);
        }
    }
}
