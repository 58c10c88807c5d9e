// Stand-in for the Unity engine, which cannot run here. A bundle file is plain text: the paths of
// the assets it holds, one a line; an asset loaded from it is a new object named after its file.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
    }

    public class AssetBundle
    {
        private readonly HashSet<string> assetPaths;

        private AssetBundle(IEnumerable<string> assetPaths)
        {
            this.assetPaths = new HashSet<string>(assetPaths);
        }

        /// <summary>
        /// Returns null when the file is missing, as the engine does, rather than throwing.
        /// </summary>
        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            return new AssetBundle(File.ReadAllLines(path));
        }

        /// <summary>
        /// The path must match a listed one exactly; any other path gives null, as in the engine.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object, new()
        {
            if (!assetPaths.Contains(name))
            {
                return null;
            }
            return new T { name = Path.GetFileNameWithoutExtension(name) };
        }
    }
}
