// Stand-in for the Unity engine (not rebuilt): assets under Resources/ beside the build's output,
// at a path with any extension. A TextAsset gives the file's text; any other asset is a blank
// placeholder known by its name.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine {
    public class TextAsset : Object {
        public string text { get; internal set; }
    }

    public static class Resources {
        public static T Load<T>(string path) where T : Object, new() {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            if (file == null) {
                return null;
            }
            T asset = new T { name = Path.GetFileName(path) };
            if (asset is TextAsset textAsset) {
                textAsset.text = File.ReadAllText(file);
            }
            return asset;
        }
    }
}
