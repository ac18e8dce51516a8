/*
 * Loads Unity assets, preferring asset bundle files in the persistent-data download folder and
 * falling back to Resources when no bundle file is found. The typed loaders all pass through
 * LoadAsset or LoadAllAssets. These lower-case the bundle name and call LoadAssetBundle, which
 * reads the file into memory, caches the bundle and then recursively loads its manifest
 * dependencies. The manifest is read lazily on the first uncached bundle load, or again through
 * ReInit. Bundles on the white list survive UnloadBundleCache(false).
 */
using System.Collections.Generic;
using UnityEngine.UI;
using System.IO;
using System;
using System.Text;
using UnityEngine;

public class ResourceMgr : Singletion<ResourceMgr>
{


	public  static  string DataPath
	{
		get{ return Application.persistentDataPath + "/Downloads/StreamingAssets/"; }
	}

	/// <summary>
	/// Returns the read-only packaged content folder for the running platform; on Android this is a
	/// jar URL into the package, not a plain file path.
	/// </summary>
	public  static  string AppContentPath()
	{
		string path = string.Empty;
		switch(Application.platform)
		{
			case RuntimePlatform.Android:
				path = "jar:file://" + Application.dataPath + "!/assets/";
				break;
			case RuntimePlatform.IPhonePlayer:
				path = Application.dataPath + "/Raw/";
				break;
			default:
				path = Application.dataPath + "/StreamingAssets/";
				break;
		}

		return path;
	}

    /// <summary>
    /// Variant names in order of preference, where a lower index wins in RemapVariantName; while
    /// this array is empty no variant matches, so names pass through unchanged.
    /// </summary>
    private string[] m_Variants = new string[] { };
	public AssetBundleManifest ABManifest;
	string m_DataPath = string.Empty;
    Dictionary<string, AssetBundle> m_bundlesCache;
	/// <summary>
	/// Only the keys matter; every stored value is true.
	/// </summary>
	Dictionary<string,bool> m_whiteList;
	Dictionary<string,bool> m_bundlesLoading;
	public ResourceMgr()
	{
        m_bundlesCache = new Dictionary<string, AssetBundle>();
		m_whiteList = new Dictionary<string, bool> ();
		m_bundlesLoading = new Dictionary<string, bool> ();
		m_DataPath = ResourceMgr.DataPath;
    }

	public void ReInit()
	{
		LoadABManifest();
	}
    
	public void  LoadABManifest()
	{
			// The manifest bundle file is named StreamingAssets and has no extension; if it is
			// missing, ABManifest stays null and LoadDependencies logs an error instead of loading
			// dependencies.
			string path = ResourceMgr.DataPath + "StreamingAssets";
        if (!File.Exists(path))
            return;

        byte[] bytes = File.ReadAllBytes(path);
        AssetBundle manifestBundle = AssetBundle.LoadFromMemory(bytes);
        ABManifest = manifestBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        // Passing false releases the bundle file but keeps the already loaded manifest object
        // usable.
        manifestBundle.Unload(false);
	}

	public void AddWhiteBundle(string bundleName)
	{
		if (!HasWhiteBundle(bundleName))
			m_whiteList [bundleName] = true;
	}
	public bool HasWhiteBundle(string bundleName)
	{
		return m_whiteList.ContainsKey (bundleName);
	}
	public void RemoveWhiteBundle(string bundleName)
	{
		if (HasWhiteBundle (bundleName))
			m_whiteList.Remove (bundleName);
	}

	public void UnloadBundleCache(bool unloadWhiteList)
    {
		// Keys are collected first and removed after the loop, because removing from a dictionary
		// while enumerating it throws.
		List<string> removeList = new List<string> ();
		foreach (var c in m_bundlesCache)
        {
			if (unloadWhiteList || !HasWhiteBundle(c.Key))
			{
				// Passing false leaves objects already loaded from the bundle alive.
				c.Value.Unload(false);
				removeList.Add (c.Key);
			}
        }
		foreach (var r in removeList)
		{
			m_bundlesCache.Remove(r);
		}	
    }
    public void UnloadBundle(string abname, bool unloadAllLoadedObjects = false)
    {
        if (m_bundlesCache.ContainsKey(abname))
        {
            m_bundlesCache[abname].Unload(unloadAllLoadedObjects);
            m_bundlesCache.Remove(abname);
        }
    }

    public GameObject LoadGameObject(string abname, string assetname)
    {
        UnityEngine.Object obj = LoadAsset<UnityEngine.Object>(abname, assetname);
		return null == obj ? null : (GameObject)GameObject.Instantiate(obj);
    }
		
	public UnityEngine.Object LoadUObject(string abname, string assetname)
    {
		return LoadAsset<UnityEngine.Object>(abname, assetname);
    }
	
	public string LoadText(string txtPath,string fileExtens)
	{
		// For example, txtPath "cfg/a" with ".txt" reads DataPath + "cfg/a.txt"; the Resources
		// fallback uses "cfg/a" without the extension.
		string filePath = m_DataPath + txtPath+fileExtens;
		if (File.Exists(filePath))
		{
				return File.ReadAllText (filePath, Encoding.UTF8);
		}
		else
		{
			TextAsset asset = Resources.Load<TextAsset> (txtPath);
			return asset == null ? null : asset.text;
		}
	}

	public byte[] LoadTextBytes(string txtPath,string fileExtens)
	{
		string filePath = m_DataPath + txtPath+fileExtens;
		if (File.Exists(filePath))
		{
				return File.ReadAllBytes(filePath);
		}
		else
		{
			// Unlike LoadText, there is no Resources fallback here.
			return null;
		}
	}

	public void SaveTextFile(string text,string filePath)
	{
	}
	
    public Texture2D LoadTexture(string abname, string assetname)
    {
        return LoadAsset<Texture2D>(abname, assetname);
    }
		

    public Sprite LoadSprite(string abname, string assetname)
    {
        return LoadAsset<Sprite>(abname, assetname);
    }

	public byte[] LoadByteFile(string abname, string assetname)
	{
		// Only this loader lower-cases the asset name.
		TextAsset txtAsset = LoadAsset<TextAsset> (abname, assetname.ToLower ());

		return (txtAsset != null)?txtAsset.bytes:null;
	}

    public Sprite[] LoadAllSprites(string abname)
    {
        return LoadAllAssets<Sprite>(abname);
    }

	public T LoadAsset<T>(string abname, string assetname) where T : UnityEngine.Object
    {
		// Cache keys are lower case, so "UI/Main" and "ui/main" share one bundle; the Resources
		// fallback below uses this bundle name as its path and ignores assetname.
		abname = abname.ToLower ();
       
		AssetBundle ab = LoadAssetBundle(abname);
        if (null != ab)
            return ab.LoadAsset<T>(assetname);
		else
			return Resources.Load<T>(abname);
    }

	public T[] LoadAllAssets<T>(string abname) where T : UnityEngine.Object
    {
		abname = abname.ToLower ();
        AssetBundle ab = LoadAssetBundle(abname);
        if (null != ab)
            return ab.LoadAllAssets<T>();
		else
			return Resources.LoadAll<T>(abname);
    }
	
	public AssetBundle LoadAssetBundle(string abname)
	{
		// 如果不是以扩展名结尾的，则文件命名为：a+扩展名
		if (!abname.EndsWith(AppConst.ExtName))
			abname += AppConst.ExtName;
		
		AssetBundle ab = null;
		
		if(!m_bundlesCache.ContainsKey(abname))
		{
			string path = m_DataPath + abname;
			// Returning null here makes LoadAsset and LoadAllAssets fall back to Resources.
			if (!File.Exists(path))
				return null;

			//不在资源管理器中处理Manifest文件
			//另行加载Manifest文件
			if(null == ABManifest)
				LoadABManifest();

			byte[] bytes = File.ReadAllBytes(path);
			
			ab = AssetBundle.LoadFromMemory(bytes);
			//加入缓存
			m_bundlesCache.Add(abname, ab);

			// Dependencies are loaded after this bundle is cached, so one that depends back on it
			// finds it, and before its assets load, so cross-bundle references resolve.
			LoadDependencies(abname);
		}
		else
		{
			 m_bundlesCache.TryGetValue(abname, out ab);
		}	 
		
		return ab;
	}
	
	private void LoadDependencies(string name)
	{
		if(null == ABManifest)
		{
			Debug.LogError("Please initialize AssetBundleManifest by calling AssetBundleManager.Initialize()");
			return;
		}
		
		// All transitive dependencies come back at once; each recursive LoadAssetBundle call finds
		// bundles that are already cached and skips them.
		string[] dependencies = ABManifest.GetAllDependencies(name);
		
		if(dependencies.Length == 0)
			return;
		
		for (int i = 0; i < dependencies.Length; i++)
			dependencies[i] = RemapVariantName(dependencies[i]);
		
		for (int i = 0; i < dependencies.Length; i++)
			LoadAssetBundle(dependencies[i]);
	}
		
	// Remaps the asset bundle name to the best fitting asset bundle variant.
	private string RemapVariantName(string assetBundleName)
	{
		// Variant bundle names have the form base.variant, so Split('.') yields the base name at
		// [0] and the variant at [1].
		string[] bundlesWithVariant = ABManifest.GetAllAssetBundlesWithVariant();
		
		// If the asset bundle doesn't have variant, simply return.
		if(System.Array.IndexOf(bundlesWithVariant, assetBundleName) < 0)
			return assetBundleName;
		
		string[] split = assetBundleName.Split('.');
		
		int bestFit = int.MaxValue;
		int bestFitIndex = -1;
		
		// Loop all the assetBundles with variant to find the best fit variant assetBundle.
		for (int i = 0; i < bundlesWithVariant.Length; i++)
		{
			string[] curSplit = bundlesWithVariant[i].Split('.');
			if(curSplit[0] != split[0])
				continue;
			
			// For example, with m_Variants {"hd","sd"} and bundles "ui.sd" and "ui.hd", "ui.hd"
			// gets index 0 and wins.
			int found = System.Array.IndexOf(m_Variants, curSplit[1]);
			if(found != -1 && found < bestFit)
			{
				bestFit = found;
				bestFitIndex = i;
			}
		}
		
		// If no listed variant matches, the requested name is kept.
		if(bestFitIndex != -1)
			return bundlesWithVariant[bestFitIndex];
		else
			return assetBundleName;
	}
}
