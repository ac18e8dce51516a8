/*
 * Lua file loader that makes itself the global LuaFileUtils instance and reads unzipped sources.
 * AddBundle loads an asset bundle file from the data path and registers it under a short lowercase
 * name.
 */
using UnityEngine;
using System.IO;
using LuaInterface;

public class LuaLoader : LuaResLoader
{
    public LuaLoader()
    {
        LuaFileUtils.instance = this;
        this.beZip = false;
    }

    public void AddBundle(string bundleName)
    {
        string path = ResourceMgr.DataPath + bundleName.ToLower();

        // A missing file or a bundle that fails to load is silently skipped.
        if (File.Exists(path))
        {          
            byte[] bytes = File.ReadAllBytes(path);
            AssetBundle bundle = AssetBundle.LoadFromMemory(bytes);                    

            if (bundle != null)
            {               
                // For example, "lua/Foo" plus AppConst.ExtName is registered as "foo".
                bundleName = bundleName.Replace("lua/", string.Empty).Replace(AppConst.ExtName, string.Empty);
                AddSearchBundle(bundleName.ToLower(), bundle);
            }
        }
    }

    public override byte[] ReadFile(string fileName)
    {
        return base.ReadFile(fileName);
    }
}
