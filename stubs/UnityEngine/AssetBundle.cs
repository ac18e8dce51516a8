// Stand-in of Unity's engine (UnityEngine.dll): asset bundles. A bundle file is a zip of asset
// files, looked up by file name without extension, case-insensitively; the manifest bundle holds
// an entry "AssetBundleManifest", a text list of lines "bundle: dep1 dep2".
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        readonly Dictionary<string, byte[]> m_Files = new Dictionary<string, byte[]>();
        readonly List<Object> m_Loaded = new List<Object>();

        /// <summary>
        /// A path with no file gives null here without logging anything, whereas Unity also logs an
        /// error that it cannot open the archive file.
        /// </summary>
        public static AssetBundle LoadFromFile(string path) { return File.Exists(path) ? LoadFromMemory(File.ReadAllBytes(path)) : null; }

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            AssetBundle ab = new AssetBundle();
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(binary)))
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        MemoryStream m = new MemoryStream();
                        using (Stream s = e.Open()) s.CopyTo(m);
                        if (e.Name != "") ab.m_Files[e.FullName] = m.ToArray();
                    }
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Failed to read data for the AssetBundle.");
                return null;
            }
            return ab;
        }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

        public Object LoadAsset(string name, Type type)
        {
            Object[] found = Load(name, type);
            return found.Length > 0 ? found[0] : null;
        }

        public T[] LoadAllAssets<T>() where T : Object { return Array.ConvertAll(Load(null, typeof(T)), o => (T)o); }

        Object[] Load(string name, Type type)
        {
            List<Object> found = new List<Object>();
            foreach (var f in m_Files)
            {
                string stem = Path.GetFileNameWithoutExtension(f.Key);
                if (name != null && !stem.Equals(name, StringComparison.OrdinalIgnoreCase)) continue;
                Object o = Resources.Make(stem, Path.GetExtension(f.Key), f.Value, type);
                if (o == null) continue;
                found.Add(o);
                if (name != null) break;
            }
            m_Loaded.AddRange(found);
            return found.ToArray();
        }

        // Unload(true) also destroys the objects loaded from the bundle.
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in m_Loaded) DestroyImmediate(o);
            m_Loaded.Clear();
            m_Files.Clear();
        }
    }

    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> m_Deps = new Dictionary<string, string[]>();

        internal AssetBundleManifest(string list)
        {
            foreach (string line in list.Split('\n'))
            {
                string[] parts = line.Split(':');
                if (parts[0].Trim() != "")
                    m_Deps[parts[0].Trim()] = parts.Length > 1 ? parts[1].Split((char[])null, StringSplitOptions.RemoveEmptyEntries) : new string[0];
            }
        }

        public string[] GetAllAssetBundles() { return new List<string>(m_Deps.Keys).ToArray(); }

        // The stand-in's bundles carry no variants.
        public string[] GetAllAssetBundlesWithVariant() { return new string[0]; }

        // Direct and indirect dependencies.
        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> all = new List<string>();
            Collect(assetBundleName, all);
            all.Remove(assetBundleName);
            return all.ToArray();
        }

        void Collect(string name, List<string> all)
        {
            if (!m_Deps.TryGetValue(name, out string[] deps)) return;
            foreach (string d in deps)
                if (!all.Contains(d))
                {
                    all.Add(d);
                    Collect(d, all);
                }
        }
    }
}
