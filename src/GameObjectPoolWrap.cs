/*
 * Lets Lua scripts use GameObjectPool's static, string-keyed pool operations. Each callback checks
 * the argument count and types, calls the matching static member and pushes any result. There is
 * no instance in slot 1, so scripts call these with a dot. Most operations take the pool key
 * string first; Enqueue takes only the GameObject and ClearAll takes nothing. Every exception
 * becomes a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class GameObjectPoolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameObjectPool), typeof(object));
		L.RegFunction("NewPool", NewPool);
		L.RegFunction("Dequeue", Dequeue);
		L.RegFunction("ResetMaxCount", ResetMaxCount);
		L.RegFunction("AliveCount", AliveCount);
		L.RegFunction("Enqueue", Enqueue);
		L.RegFunction("HasPool", HasPool);
		L.RegFunction("PoolObjCount", PoolObjCount);
		L.RegFunction("ClearCache", ClearCache);
		L.RegFunction("ClearAll", ClearAll);
		L.RegFunction("New", _CreateGameObjectPool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// New requires zero arguments and returns an instance. Every other entry calls a static
	/// member, so scripts do not need an instance for them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGameObjectPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			GameObjectPool obj = new GameObjectPool();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NewPool(IntPtr L)
	{
		try
		{
			// Three arguments call NewPool(string, Object, int) and four add a trailing boolean.
			// For example, GameObjectPool.NewPool(name, prefab, 10, true) gives count 4. Any other
			// count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Slot 2 is checked only as UnityEngine.Object, so any Unity object type passes
				// here.
				UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.CheckObject(L, 2, typeof(UnityEngine.Object));
				// The int is truncated from the Lua number, so 10.7 becomes 10.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				GameObjectPool.NewPool(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.CheckObject(L, 2, typeof(UnityEngine.Object));
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				GameObjectPool.NewPool(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameObjectPool.NewPool");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dequeue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument calls Dequeue(string). Two arguments add a number narrowed to float.
			// Whatever Dequeue returns is pushed as the single result.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				UnityEngine.GameObject o = GameObjectPool.Dequeue(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = GameObjectPool.Dequeue(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameObjectPool.Dequeue");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetMaxCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The new maximum is truncated toward zero, so 12.9 passes 12.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameObjectPool.ResetMaxCount(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AliveCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			int o = GameObjectPool.AliveCount(arg0);
			// The alive count is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Enqueue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Enqueue receives only the GameObject, with no pool key. Slot 1 must hold a
			// GameObject or CheckObject raises an error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			GameObjectPool.Enqueue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// HasPool returns a real Lua boolean, so scripts can test it directly.
			bool o = GameObjectPool.HasPool(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PoolObjCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// PoolObjCount and AliveCount are separate static calls and are pushed separately.
			int o = GameObjectPool.PoolObjCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// ClearCache takes exactly one key string.
			GameObjectPool.ClearCache(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAll(IntPtr L)
	{
		try
		{
			// ClearAll accepts no arguments, and passing any raises a Lua error before anything is
			// cleared.
			ToLua.CheckArgsCount(L, 0);
			GameObjectPool.ClearAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
