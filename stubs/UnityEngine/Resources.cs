// Stand-in of Unity's engine (UnityEngine.dll): Resources over <dataPath>/Resources (paths
// case-insensitive, without extension), TextAsset and blank placeholders of the other asset kinds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object[] found = Find(path, systemTypeInstance, false);
            return found.Length > 0 ? found[0] : null;
        }

        // Every asset of the type in the folder (and below it) or the file at path.
        public static T[] LoadAll<T>(string path) where T : Object { return Array.ConvertAll(Find(path, typeof(T), true), o => (T)o); }

        static Object[] Find(string path, Type type, bool all)
        {
            List<Object> found = new List<Object>();
            string root = Application.dataPath + "/Resources/";
            if (!Directory.Exists(root)) return found.ToArray();
            path = path.Trim('/');
            foreach (string file in Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories))
            {
                string rel = file.Substring(root.Length).Replace('\\', '/');
                rel = rel.Substring(0, rel.Length - Path.GetExtension(rel).Length);
                if (!rel.Equals(path, StringComparison.OrdinalIgnoreCase) && !(all && (path == "" || rel.StartsWith(path + "/", StringComparison.OrdinalIgnoreCase)))) continue;
                Object o = Make(Path.GetFileName(rel), Path.GetExtension(file), File.ReadAllBytes(file), type);
                if (o == null) continue;
                found.Add(o);
                if (!all) break;
            }
            return found.ToArray();
        }

        // The asset a file gives by its extension, or null when it is not of the type asked for.
        internal static Object Make(string name, string ext, byte[] bytes, Type type)
        {
            Object o;
            switch (ext.ToLowerInvariant())
            {
                case ".prefab": o = Prefab.Load(bytes, name); break;
                // An image gives a blank Texture2D or Sprite of zero size here, while Unity
                // imports the image's pixels and size.
                case ".png": case ".jpg": o = type == typeof(Sprite) ? new Sprite() : new Texture2D(); break;
                case ".mat": o = new Material(); break;
                case ".wav": case ".mp3": case ".ogg": o = new AudioClip(); break;
                // Any other extension becomes a TextAsset of the raw bytes here, while Unity makes
                // TextAssets only from its known text and binary file kinds.
                default: o = type == typeof(AssetBundleManifest) ? new AssetBundleManifest(Encoding.UTF8.GetString(bytes)) : new TextAsset(bytes); break;
            }
            o.name = name;
            return type.IsInstanceOfType(o) ? o : null;
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        internal TextAsset(byte[] bytes) { m_Bytes = bytes; }
        public byte[] bytes { get { return m_Bytes; } }
        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
    }

    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }
}
