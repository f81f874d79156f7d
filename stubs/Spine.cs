// Stand-in for the Spine runtime's Unity components (a renderer, not rebuilt): nothing is drawn;
// the graphic keeps its skeleton data and starting animation, and Initialize builds it from them.
namespace Spine.Unity {
    public class SkeletonDataAsset : UnityEngine.Object {
    }

    public class SkeletonGraphic : UnityEngine.MonoBehaviour {
        public SkeletonDataAsset skeletonDataAsset;
        public string startingAnimation;
        public bool startingLoop;

        public bool IsValid { get; private set; }

        public void Initialize(bool overwrite) {
            IsValid = skeletonDataAsset != null;
        }
    }
}
