/*
 * Tests ResourceMgr loading and GameObjectPool recycling on the test engine. The first test writes
 * zip files as bundles under ResourceMgr.DataPath, along with a manifest listing each bundle's
 * dependencies and a JSON prefab in a Resources folder. It then loads from the bundles and, where
 * no bundle exists, falls back to Resources. The second test drives a pooled object with
 * EngineLoop steps to check that it is taken back after a set time.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using UnityEngine;
using Xunit;

public class ResourceTests
{
    /// <summary>
    /// The prefab JSON names this component by its type name; awoken shows that Awake ran on the
    /// loaded copy.
    /// </summary>
    public class Fin : MonoBehaviour
    {
        public Transform tail;
        public int speed;
        public bool awoken;
        void Awake() { awoken = true; }
    }

    /// <summary>
    /// Writes a zip holding one text entry. The nested usings dispose the writer before the
    /// archive, so the text is flushed into the entry before the file is closed.
    /// </summary>
    static void Bundle(string path, string entry, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
        using (StreamWriter w = new StreamWriter(zip.CreateEntry(entry).Open())) w.Write(text);
    }

    [Fact]
    public void LoadsFromBundlesWithDependenciesAndFallsBackToResources()
    {
        // Clears objects and engine time left by earlier tests.
        EngineLoop.Reset();
        using (TempDataPath temp = new TempDataPath())
        {
            string dir = temp.Dir;
            // Each line gives a bundle and its dependency. The two bundles depend on each other,
            // and loading still has to succeed.
            Bundle(ResourceMgr.DataPath + "StreamingAssets", "AssetBundleManifest", "fishfile/fishconfig.unity3d: fishfile/shared.unity3d\nfishfile/shared.unity3d: fishfile/fishconfig.unity3d\n");
            Bundle(ResourceMgr.DataPath + "fishfile/fishconfig.unity3d", "Assets/FishFile/FishConfig.bytes", "fish 1");
            Bundle(ResourceMgr.DataPath + "fishfile/shared.unity3d", "Shared.txt", "");
            Directory.CreateDirectory(dir + "/data/Resources");
            // The Fin's tail field is given as the path Body/Tail, which is resolved against the
            // instance's own children.
            File.WriteAllText(dir + "/data/Resources/Fish.prefab", "{\"components\": [{\"type\": \"Fin\", \"tail\": \"Body/Tail\", \"speed\": 3}], \"children\": [{\"name\": \"Body\", \"children\": [{\"name\": \"Tail\"}]}]}");

            ResourceMgr mgr = new ResourceMgr();
            // The mixed-case path finds the lower-case bundle file written above, and the asset
            // name is matched to the entry.
            Assert.Equal(Encoding.UTF8.GetBytes("fish 1"), mgr.LoadByteFile("FishFile/FishConfig", "FishConfig"));
            Assert.Equal("fish 1", mgr.LoadAsset<TextAsset>("FishFile/FishConfig", "FishConfig").text);
            // The dependency was loaded with the bundle and stays cached after its file is gone.
            File.Delete(ResourceMgr.DataPath + "fishfile/shared.unity3d");
            Assert.NotNull(mgr.LoadAssetBundle("fishfile/shared"));

            // No bundle "fish.unity3d": the prefab comes from Resources and is copied into the scene.
            GameObject fish = mgr.LoadGameObject("Fish", "Fish");
            Fin fin = fish.GetComponent<Fin>();
            Assert.Equal(3, fin.speed);
            Assert.True(fin.awoken);
            Assert.Same(fish.transform.Find("Body/Tail"), fin.tail);
            Assert.Same(fin.tail.gameObject, GameObject.Find("Tail"));
        }
    }

    [Fact]
    public void PoolHandsOutReturnedObjectsAndTakesTimedOnesBack()
    {
        EngineLoop.Reset();
        // Registers the pool "coin" with a template object.
        GameObjectPool.NewPool("coin", new GameObject("Coin"), 5);
        // Returning the object puts it back in the pool, so the next Dequeue hands out the same
        // instance.
        GameObject coin = GameObjectPool.Dequeue("coin");
        GameObjectPool.Enqueue(coin);

        // With 1 s the object is taken back after that time: it is still active at 0.5 s and
        // inactive at 1.1 s.
        GameObject again = GameObjectPool.Dequeue("coin", 1f);
        Assert.Same(coin, again);
        again.SetActive(true);
        EngineLoop.Step(0.5f);
        Assert.True(again.activeSelf);
        EngineLoop.Step(0.6f);
        Assert.False(again.activeSelf);
        // After the timed return nothing counts as alive, and the pool holds the single object
        // again.
        Assert.Equal(0, GameObjectPool.AliveCount("coin"));
        Assert.Equal(1, GameObjectPool.PoolObjCount("coin"));
    }
}
