/*
 * Binds AudioManager to Lua as a class under MonoBehaviour's binding, so scripts call its methods
 * with colon syntax and read isOpenSoundEffect, isOpenBgMusic and the static Instance as fields.
 * Each callback takes the AudioManager from stack slot 1 and its arguments from slot 2 on. It
 * calls the C# member, pushes any result and returns how many values it pushed. Overloaded methods
 * choose a C# overload from the argument count and the types on the stack. Every exception is
 * caught and passed to toluaL_exception, so it surfaces as a Lua error.
 */
using System;
using LuaInterface;

public class AudioManagerWrap
{
	public static void Register(LuaState L)
	{
		// The second type names MonoBehaviour as the base of this class table.
		L.BeginClass(typeof(AudioManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetBgAudioVolume", SetBgAudioVolume);
		L.RegFunction("GetBgAudioVolume", GetBgAudioVolume);
		L.RegFunction("SetShotAudioVolume", SetShotAudioVolume);
		L.RegFunction("GetShotAudioVolume", GetShotAudioVolume);
		L.RegFunction("PlaySoundEffect", PlaySoundEffect);
		L.RegFunction("PlayOneShot", PlayOneShot);
		L.RegFunction("PlayBgMusic", PlayBgMusic);
		L.RegFunction("StopBgMusic", StopBgMusic);
		L.RegFunction("ReSumeBgMusic", ReSumeBgMusic);
		L.RegFunction("PauseBgMusic", PauseBgMusic);
		L.RegFunction("PlayLoopMusic", PlayLoopMusic);
		L.RegFunction("StopLoopMusic", StopLoopMusic);
		L.RegFunction("SoundPow", SoundPow);
		// __eq routes Lua's == between two bound objects to op_Equality, and __tostring uses
		// ToLua's shared formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The two flags get both a getter and a setter. Instance is registered with a null setter,
		// so scripts can only read it.
		L.RegVar("isOpenSoundEffect", get_isOpenSoundEffect, set_isOpenSoundEffect);
		L.RegVar("isOpenBgMusic", get_isOpenBgMusic, set_isOpenBgMusic);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBgAudioVolume(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required, the object and the volume, so
			// obj:SetBgAudioVolume() with no volume is rejected before anything is read.
			ToLua.CheckArgsCount(L, 2);
			AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the double is then
			// narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetBgAudioVolume(arg0);
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBgAudioVolume(IntPtr L)
	{
		try
		{
			// Only the object is expected; the float result is pushed as a Lua number and 1 is
			// returned.
			ToLua.CheckArgsCount(L, 1);
			AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
			float o = obj.GetBgAudioVolume();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetShotAudioVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetShotAudioVolume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShotAudioVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
			float o = obj.GetShotAudioVolume();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySoundEffect(IntPtr L)
	{
		try
		{
			// lua_gettop counts the object too, so obj:PlaySoundEffect("hit") gives 2.
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes starting at slot 1 tests the object and the next slot together. The
			// string form is tried before the AudioClip form.
			if (count == 2 && TypeChecker.CheckTypes<AudioManager, string>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.PlaySoundEffect(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<AudioManager, UnityEngine.AudioClip>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioClip));
				obj.PlaySoundEffect(arg0);
				return 0;
			}
			else
			{
				// Any other shape, such as three arguments, raises a Lua error that names the
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioManager.PlaySoundEffect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayOneShot(IntPtr L)
	{
		try
		{
			// Four shapes are accepted after the object: name, clip, name plus number, or clip
			// plus number. A count of 2 or 3 tells the forms without and with the number apart.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<AudioManager, string>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.PlayOneShot(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<AudioManager, UnityEngine.AudioClip>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioClip));
				obj.PlayOneShot(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<AudioManager, string, float>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The third slot is the extra float argument, narrowed from the Lua number.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.PlayOneShot(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<AudioManager, UnityEngine.AudioClip, float>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioClip));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.PlayOneShot(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioManager.PlayOneShot");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayBgMusic(IntPtr L)
	{
		try
		{
			// Accepts the same two shapes as PlaySoundEffect: a name string or an AudioClip.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<AudioManager, string>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.PlayBgMusic(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<AudioManager, UnityEngine.AudioClip>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioClip));
				obj.PlayBgMusic(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioManager.PlayBgMusic");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopBgMusic(IntPtr L)
	{
		try
		{
			// Takes only the object; any extra argument fails CheckArgsCount.
			ToLua.CheckArgsCount(L, 1);
			AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
			obj.StopBgMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReSumeBgMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
			obj.ReSumeBgMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseBgMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
			obj.PauseBgMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayLoopMusic(IntPtr L)
	{
		try
		{
			// Accepts the same four shapes as PlayOneShot, and the same order of checks decides
			// which overload runs.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<AudioManager, string>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.PlayLoopMusic(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<AudioManager, UnityEngine.AudioClip>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioClip));
				obj.PlayLoopMusic(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<AudioManager, string, float>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.PlayLoopMusic(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<AudioManager, UnityEngine.AudioClip, float>(L, 1))
			{
				AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioClip));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.PlayLoopMusic(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AudioManager.PlayLoopMusic");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopLoopMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
			obj.StopLoopMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SoundPow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AudioManager obj = (AudioManager)ToLua.CheckObject<AudioManager>(L, 1);
			// luaL_checkboolean requires a boolean at slot 2, so a number such as 1 is rejected.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SoundPow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// ToObject does no type check, so either slot may hold nil. The casts throw if a value
			// is not a UnityEngine.Object, and that exception becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed Unity object compares equal
			// to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isOpenSoundEffect(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does not check the type; if self is nil, obj is null and reading the field
			// throws, which the catch reports.
			o = ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			bool ret = obj.isOpenSoundEffect;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpenSoundEffect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isOpenSoundEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			// The new value comes from slot 2 and must be a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOpenSoundEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpenSoundEffect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isOpenBgMusic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			bool ret = obj.isOpenBgMusic;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpenBgMusic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isOpenBgMusic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AudioManager obj = (AudioManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOpenBgMusic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpenBgMusic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Pushes whatever the static AudioManager.Instance currently holds, so scripts reading
			// it before it is set get that value unchanged.
			ToLua.Push(L, AudioManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
