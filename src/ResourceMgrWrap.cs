/// <summary>
/// Exposes ResourceMgr to Lua as a ToLua class. Register declares its metatable with
/// Singletion&lt;ResourceMgr&gt; as the base type, then binds the loader and bundle methods, a
/// constructor, a string conversion and two properties. Instance callbacks expect the ResourceMgr
/// object in stack slot 1, as a Lua colon call supplies it, followed by the method's own arguments.
/// Static members such as AppContentPath and the DataPath getter take no object. Each callback
/// converts its Lua arguments, calls ResourceMgr, pushes any result and returns the count pushed,
/// and exceptions become Lua errors through toluaL_exception.
/// </summary>
public class ResourceMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing the base type lets a Lua lookup that misses on ResourceMgr go on to the members
		// registered for Singletion<ResourceMgr>.
		L.BeginClass(typeof(ResourceMgr), typeof(Singletion < ResourceMgr > ));
		L.RegFunction("AppContentPath", new LuaInterface.LuaCSFunction(AppContentPath));
		L.RegFunction("ReInit", new LuaInterface.LuaCSFunction(ReInit));
		L.RegFunction("LoadABManifest", new LuaInterface.LuaCSFunction(LoadABManifest));
		L.RegFunction("AddWhiteBundle", new LuaInterface.LuaCSFunction(AddWhiteBundle));
		L.RegFunction("HasWhiteBundle", new LuaInterface.LuaCSFunction(HasWhiteBundle));
		L.RegFunction("RemoveWhiteBundle", new LuaInterface.LuaCSFunction(RemoveWhiteBundle));
		L.RegFunction("UnloadBundleCache", new LuaInterface.LuaCSFunction(UnloadBundleCache));
		L.RegFunction("UnloadBundle", new LuaInterface.LuaCSFunction(UnloadBundle));
		L.RegFunction("LoadGameObject", new LuaInterface.LuaCSFunction(LoadGameObject));
		L.RegFunction("LoadUObject", new LuaInterface.LuaCSFunction(LoadUObject));
		L.RegFunction("LoadText", new LuaInterface.LuaCSFunction(LoadText));
		L.RegFunction("LoadTextBytes", new LuaInterface.LuaCSFunction(LoadTextBytes));
		L.RegFunction("SaveTextFile", new LuaInterface.LuaCSFunction(SaveTextFile));
		L.RegFunction("LoadTexture", new LuaInterface.LuaCSFunction(LoadTexture));
		L.RegFunction("LoadSprite", new LuaInterface.LuaCSFunction(LoadSprite));
		L.RegFunction("LoadByteFile", new LuaInterface.LuaCSFunction(LoadByteFile));
		L.RegFunction("LoadAllSprites", new LuaInterface.LuaCSFunction(LoadAllSprites));
		L.RegFunction("LoadAssetBundle", new LuaInterface.LuaCSFunction(LoadAssetBundle));
		// Lua creates instances with ResourceMgr.New(), which maps to _CreateResourceMgr below.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateResourceMgr));
		// __tostring makes Lua's tostring on a ResourceMgr use ToLua's generic conversion.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// ABManifest is registered with both a getter and a setter, while DataPath gets a null
		// setter, so Lua can only read it.
		L.RegVar("ABManifest", new LuaInterface.LuaCSFunction(get_ABManifest), new LuaInterface.LuaCSFunction(set_ABManifest));
		L.RegVar("DataPath", new LuaInterface.LuaCSFunction(get_DataPath), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateResourceMgr(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so ResourceMgr.New(x) with any argument
			// raises a Lua error and constructs nothing.
			if (count == 0)
			{
				ResourceMgr obj = new ResourceMgr();
				// PushObject wraps the new instance as userdata tied to this class's metatable, so
				// later colon calls on it find the methods registered above.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ResourceMgr.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AppContentPath(System.IntPtr L)
	{
		try
		{
			// AppContentPath is static, so it takes no instance argument, and any argument at all
			// is rejected by the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = ResourceMgr.AppContentPath();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReInit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Slot 1 holds the instance: mgr:ReInit() supplies it, while mgr.ReInit() leaves the
			// stack empty and fails the count check above.
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			obj.ReInit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadABManifest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			obj.LoadABManifest();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddWhiteBundle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.AddWhiteBundle(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HasWhiteBundle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool o = obj.HasWhiteBundle(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveWhiteBundle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.RemoveWhiteBundle(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadBundleCache(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			// Slot 2 must be a Lua boolean, and its value goes to UnloadBundleCache unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.UnloadBundleCache(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadBundle(System.IntPtr L)
	{
		try
		{
			// UnloadBundle has two C# overloads, and only the argument count tells them apart. Two
			// stack values mean instance and bundle name, three add the boolean flag, and any
			// other count raises a Lua error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.UnloadBundle(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// Both branches check the same first two slots, and the three-value branch also
				// needs a boolean in slot 3 or it raises a Lua error.
				ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.UnloadBundle(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ResourceMgr.UnloadBundle");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadGameObject(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// Each two-string loader takes the instance plus two names, passed in stack order as
			// arg0 then arg1.
			UnityEngine.GameObject o = obj.LoadGameObject(arg0, arg1);
			// PushSealed pushes the result as its declared type, GameObject, with no runtime type
			// lookup.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadUObject(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// LoadUObject declares only UnityEngine.Object, so its result goes through Push
			// instead of PushSealed.
			UnityEngine.Object o = obj.LoadUObject(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// The text result goes back as a Lua string through lua_pushstring.
			string o = obj.LoadText(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadTextBytes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			byte[] o = obj.LoadTextBytes(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveTextFile(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// SaveTextFile pushes nothing, so Lua receives no return value even when the call
			// succeeds.
			obj.SaveTextFile(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadTexture(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Texture2D o = obj.LoadTexture(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSprite(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Sprite o = obj.LoadSprite(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadByteFile(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			byte[] o = obj.LoadByteFile(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAllSprites(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Unlike the single-asset loaders, LoadAllSprites takes one name after the instance,
			// and its Sprite[] result is pushed with Push.
			UnityEngine.Sprite[] o = obj.LoadAllSprites(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAssetBundle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceMgr obj = (ResourceMgr)LuaInterface.ToLua.CheckObject<ResourceMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Like the other loaders, this passes no check on the result before it is pushed.
			UnityEngine.AssetBundle o = obj.LoadAssetBundle(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ABManifest(System.IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception. When o is
		// still null, as for a nil self, the error carries the supplied message about indexing
		// ABManifest on a nil value.
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong object type fails at the cast on the next
			// line and is reported through the same catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceMgr obj = (ResourceMgr)o;
			UnityEngine.AssetBundleManifest ret = obj.ABManifest;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ABManifest on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DataPath(System.IntPtr L)
	{
		try
		{
			// DataPath is static, so the getter never reads the object it is indexed through.
			LuaInterface.LuaDLL.lua_pushstring(L, ResourceMgr.DataPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ABManifest(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter follows the getter's pattern: o is kept for the error message when self
			// is nil.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceMgr obj = (ResourceMgr)o;
			// The new value in slot 2 must convert to AssetBundleManifest, or CheckObject raises a
			// Lua error before the property changes.
			UnityEngine.AssetBundleManifest arg0 = (UnityEngine.AssetBundleManifest)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundleManifest));
			obj.ABManifest = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ABManifest on a nil value");
		}
	}
}
