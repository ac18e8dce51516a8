/*
 * Exposes FishHelper's static API to Lua, along with a parameterless New constructor. No callback
 * takes a receiver, so arguments start at stack slot 1 and scripts call these with dot syntax.
 * Overloaded members are chosen by argument count, and ReversePos also by the type of its single
 * argument. Lua numbers are cast to int, uint or float before the call, while vectors and strings
 * are checked by ToLua helpers that raise Lua errors on mismatch. Every callback returns the
 * number of values it pushed, and any C# exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class FishHelperWrap
{
	public static void Register(LuaState L)
	{
		// Registered with object as its base, so the Lua class carries only the members listed
		// below.
		L.BeginClass(typeof(FishHelper), typeof(object));
		L.RegFunction("Init", Init);
		L.RegFunction("SetFocus", SetFocus);
		L.RegFunction("Exit", Exit);
		L.RegFunction("GetCurScene", GetCurScene);
		L.RegFunction("EntryFish", EntryFish);
		L.RegFunction("OnFire", OnFire);
		L.RegFunction("OnSetRobot", OnSetRobot);
		L.RegFunction("GetNowFrame", GetNowFrame);
		L.RegFunction("GetGunPos", GetGunPos);
		L.RegFunction("GetFishByScreenPoint", GetFishByScreenPoint);
		L.RegFunction("LoadByteFile", LoadByteFile);
		L.RegFunction("TriggerEvent", TriggerEvent);
		L.RegFunction("SetRever", SetRever);
		L.RegFunction("ReversePos", ReversePos);
		L.RegFunction("GetLogicToUIPosition", GetLogicToUIPosition);
		L.RegFunction("GetLogicToScreenPosition", GetLogicToScreenPosition);
		L.RegFunction("GetSceneToScreenPositionZqual0", GetSceneToScreenPositionZqual0);
		L.RegFunction("GetScreenToScenePositionZequal0", GetScreenToScenePositionZequal0);
		L.RegFunction("GetLogicToScenePositionZequal0", GetLogicToScenePositionZequal0);
		L.RegFunction("GetLogicToScenePosition", GetLogicToScenePosition);
		L.RegFunction("GetScreenToLogicPosition", GetScreenToLogicPosition);
		L.RegFunction("GetSceneToLogicPosition", GetSceneToLogicPosition);
		L.RegFunction("GetSceneToUIPosition", GetSceneToUIPosition);
		// New creates an instance even though every other entry is static.
		L.RegFunction("New", _CreateFishHelper);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Rejects any argument, then pushes a fresh FishHelper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFishHelper(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			FishHelper obj = new FishHelper();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The argument count picks the overload: none calls Init(), one number calls
			// Init(int), and anything else raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				FishHelper.Init();
				return 0;
			}
			else if (count == 1)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				FishHelper.Init(arg0);
				return 0;
			}
			else
			{
				// Reached with two or more arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: FishHelper.Init");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFocus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is read as a boolean and passed straight to SetFocus.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			FishHelper.SetFocus(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Exit(IntPtr L)
	{
		try
		{
			// Same count dispatch as Init: zero arguments or one truncated int.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				FishHelper.Exit();
				return 0;
			}
			else if (count == 1)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				FishHelper.Exit(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: FishHelper.Exit");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Pushes the current scene GameObject.
			UnityEngine.GameObject o = FishHelper.GetCurScene();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EntryFish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns nothing to Lua.
			FishHelper.EntryFish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnFire(IntPtr L)
	{
		try
		{
			// Two to five arguments select matching overloads: slot 1 is an int, slot 2 a Vector3,
			// and slots 3 to 5 are optional ints. For example, OnFire(1, v, 3.7) takes the
			// three-argument branch with 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.CheckVector3(L, 2);
				FishHelper.OnFire(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.CheckVector3(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				FishHelper.OnFire(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.CheckVector3(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				FishHelper.OnFire(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.CheckVector3(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				FishHelper.OnFire(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Counts below 2 or above 5 fail here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: FishHelper.OnFire");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSetRobot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The number is truncated to int before the call.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			FishHelper.OnSetRobot(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNowFrame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = FishHelper.GetNowFrame();
			// The frame number is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGunPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The argument is truncated to int and the resulting Vector3 is pushed.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Vector3 o = FishHelper.GetGunPos(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFishByScreenPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes a screen point as a Vector2 and pushes the int array that FishHelper returns.
			UnityEngine.Vector2 arg0 = ToLua.CheckVector2(L, 1);
			int[] o = FishHelper.GetFishByScreenPoint(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadByteFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both arguments must be strings and are passed in order to LoadByteFile, whose
			// ByteBuffer result is pushed.
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			ByteBuffer o = FishHelper.LoadByteFile(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TriggerEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Cast to uint; as with the int casts, any fractional part is dropped.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			FishHelper.TriggerEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRever(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The number is truncated to int.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			FishHelper.SetRever(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReversePos(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A single Vector3 is tested first, so a value accepted by both checks takes the
			// Vector3 overload and returns a Vector3; otherwise a Vector2 gives a Vector2.
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.Vector3>(L, 1))
			{
				UnityEngine.Vector3 arg0 = ToLua.CheckVector3(L, 1);
				UnityEngine.Vector3 o = FishHelper.ReversePos(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<UnityEngine.Vector2>(L, 1))
			{
				UnityEngine.Vector2 arg0 = ToLua.CheckVector2(L, 1);
				UnityEngine.Vector2 o = FishHelper.ReversePos(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Reached for zero or several arguments, or for a single value that is neither
				// vector type.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: FishHelper.ReversePos");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLogicToUIPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.CheckVector3(L, 1);
			// Takes a Vector3 and returns a Vector2.
			UnityEngine.Vector2 o = FishHelper.GetLogicToUIPosition(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLogicToScreenPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.CheckVector3(L, 1);
			UnityEngine.Vector3 o = FishHelper.GetLogicToScreenPosition(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneToScreenPositionZqual0(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.CheckVector3(L, 1);
			// Takes a Vector3 and returns a Vector2.
			UnityEngine.Vector2 o = FishHelper.GetSceneToScreenPositionZqual0(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetScreenToScenePositionZequal0(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.CheckVector3(L, 1);
			// Both input and output are Vector3.
			UnityEngine.Vector3 o = FishHelper.GetScreenToScenePositionZequal0(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLogicToScenePositionZequal0(IntPtr L)
	{
		try
		{
			// Takes three separate numbers rather than a Vector3, cast to float in slot order.
			ToLua.CheckArgsCount(L, 3);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 o = FishHelper.GetLogicToScenePositionZequal0(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLogicToScenePosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.CheckVector3(L, 1);
			// Vector3 in, Vector3 out.
			UnityEngine.Vector3 o = FishHelper.GetLogicToScenePosition(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetScreenToLogicPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.CheckVector3(L, 1);
			// Vector3 in, Vector3 out.
			UnityEngine.Vector3 o = FishHelper.GetScreenToLogicPosition(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneToLogicPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.CheckVector3(L, 1);
			// Vector3 in, Vector3 out.
			UnityEngine.Vector3 o = FishHelper.GetSceneToLogicPosition(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneToUIPosition(IntPtr L)
	{
		try
		{
			// Like GetLogicToScenePositionZequal0, takes three loose floats and pushes the Vector3
			// result.
			ToLua.CheckArgsCount(L, 3);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 o = FishHelper.GetSceneToUIPosition(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
