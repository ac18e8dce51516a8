/*
 * Exposes the ByteBuffer stream class to Lua scripts through the tolua binding layer. Register
 * declares ByteBuffer as a Lua class derived from MemoryStream and binds each Lua-visible name to
 * one static callback here, with "New" mapped to the constructor callback. Each callback receives
 * the raw Lua state and reads its arguments by stack position, with the buffer itself at index 1.
 * It then calls the matching ByteBuffer member, pushes any result and returns how many values it
 * left for Lua. Argument counts choose among overloads, and a .NET exception raised inside a
 * callback is turned into a Lua error instead of escaping across the native boundary.
 */
using System;
using System.IO;
using LuaInterface;

public class ByteBufferWrap
{
	/// <summary>
	/// Must run against the Lua state before scripts use ByteBuffer; BeginClass and EndClass
	/// bracket the registrations, so every RegFunction call has to stay between them.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MemoryStream as the base type makes Lua treat ByteBuffer as a subclass of the
		// registered stream type.
		L.BeginClass(typeof(ByteBuffer), typeof(MemoryStream), null);
		L.RegFunction("ToBytes", new LuaInterface.LuaCSFunction(ByteBufferWrap.ToBytes));
		L.RegFunction("Write", new LuaInterface.LuaCSFunction(ByteBufferWrap.Write));
		L.RegFunction("ReadBytes", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadBytes));
		L.RegFunction("ReadByte", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadByte));
		L.RegFunction("ReadChar", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadChar));
		L.RegFunction("ReadFloat", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadFloat));
		L.RegFunction("ReadDouble", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadDouble));
		L.RegFunction("ReadChars", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadChars));
		L.RegFunction("ReadBoolean", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadBoolean));
		L.RegFunction("ReadInt", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadInt));
		L.RegFunction("ReadInts", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadInts));
		L.RegFunction("ReadUInt", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadUInt));
		L.RegFunction("ReadShort", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadShort));
		L.RegFunction("ReadUShort", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadUShort));
		L.RegFunction("ReadLong", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadLong));
		L.RegFunction("ReadLongs", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadLongs));
		L.RegFunction("ReadULong", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadULong));
		L.RegFunction("ReadString", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadString));
		L.RegFunction("WriteString", new LuaInterface.LuaCSFunction(ByteBufferWrap.WriteString));
		L.RegFunction("WriteBytes", new LuaInterface.LuaCSFunction(ByteBufferWrap.WriteBytes));
		L.RegFunction("WriteBuffer", new LuaInterface.LuaCSFunction(ByteBufferWrap.WriteBuffer));
		L.RegFunction("ReadBuffer", new LuaInterface.LuaCSFunction(ByteBufferWrap.ReadBuffer));
		// Lua creates buffers with ByteBuffer.New() or ByteBuffer.New(bytes); the Lua name differs
		// from the callback's C# name.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(ByteBufferWrap._CreateByteBuffer));
		// Lets tostring(buffer) in Lua produce the object's string form through the shared tolua
		// helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
	/// <summary>
	/// Builds a ByteBuffer from the argument count: none gives an empty buffer, one byte-buffer
	/// argument seeds it, and any other count raises a Lua error. The attribute marks the static
	/// method as a native callback, which ahead-of-time compiled platforms need so that Lua can
	/// call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateByteBuffer(IntPtr L)
	{
		int result;
		try
		{
			// New is called without a self argument, so a count of zero means ByteBuffer.New()
			// with nothing passed.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ByteBuffer obj = new ByteBuffer();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else if (num == 1)
			{
				// The single argument becomes the initial contents of the new buffer.
				byte[] bytes = ToLua.CheckByteBuffer(L, 1);
				ByteBuffer obj2 = new ByteBuffer(bytes);
				ToLua.PushObject(L, obj2);
				result = 1;
			}
			else
			{
				// Two or more arguments reach this branch, which raises a Lua error carrying this
				// message.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ByteBuffer.New");
			}
		}
		catch (Exception e)
		{
			// Converts the .NET exception into a Lua error so it does not unwind through native
			// Lua frames; every callback below ends the same way.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Pushes the buffer's contents to Lua as a byte array; exactly one argument, the buffer, is
	/// accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToBytes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			byte[] array = byteBuffer.ToBytes();
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Dispatches to one of ByteBuffer's Write overloads by argument count and, for two arguments,
	/// by the Lua type of the value. The two-argument checks run in a fixed order and the first one
	/// that accepts the value wins: byte arrays are tried before 64-bit integers, and 64-bit
	/// integers before strings, booleans and doubles. Reordering the branches changes which
	/// overload a value that passes more than one check reaches. Every path returns 0 because a
	/// write leaves no values for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the buffer at index 1, so a single value to write makes it 2.
			int num = LuaDLL.lua_gettop(L);
			int num2;
			if (num == 2 && TypeChecker.CheckTypes<byte[]>(L, 2))
			{
				ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				byte[] value = ToLua.CheckByteBuffer(L, 2);
				byteBuffer.Write(value);
				num2 = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<long>(L, 2))
			{
				ByteBuffer byteBuffer2 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				// Reads through tolua's int64 accessor, so values beyond the exact range of a
				// double (above 2^53) keep every bit.
				long value2 = (long)LuaDLL.tolua_toint64(L, 2);
				byteBuffer2.Write(value2);
				num2 = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				ByteBuffer byteBuffer3 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				string value3 = ToLua.ToString(L, 2);
				byteBuffer3.Write(value3);
				num2 = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<bool>(L, 2))
			{
				ByteBuffer byteBuffer4 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				bool value4 = LuaDLL.lua_toboolean(L, 2);
				byteBuffer4.Write(value4);
				num2 = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<double>(L, 2))
			{
				ByteBuffer byteBuffer5 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				// Reached only when none of the earlier checks accepted the value, so a number
				// that gets this far is written through the double overload.
				double value5 = LuaDLL.lua_tonumber(L, 2);
				byteBuffer5.Write(value5);
				num2 = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<long[]>(L, 2))
			{
				ByteBuffer byteBuffer6 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				// A Lua array argument is converted into a .NET long array before writing; the
				// int[] branch below does the same with 32-bit elements.
				long[] value6 = ToLua.ToNumberArray<long>(L, 2);
				byteBuffer6.Write(value6);
				num2 = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<int[]>(L, 2))
			{
				ByteBuffer byteBuffer7 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				int[] value7 = ToLua.ToNumberArray<int>(L, 2);
				byteBuffer7.Write(value7);
				num2 = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<char[]>(L, 2))
			{
				ByteBuffer byteBuffer8 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				char[] value8 = ToLua.CheckCharBuffer(L, 2);
				byteBuffer8.Write(value8);
				num2 = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<ulong>(L, 2))
			{
				ByteBuffer byteBuffer9 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				ulong value9 = (ulong)LuaDLL.tolua_touint64(L, 2);
				byteBuffer9.Write(value9);
				num2 = 0;
			}
			else if (num == 3)
			{
				// Three arguments pass an arbitrary value plus a class-name string to the
				// Write(object, string) overload; the value is taken as-is, with no type check
				// here.
				ByteBuffer byteBuffer10 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				object varObject = ToLua.ToVarObject(L, 2);
				string className = ToLua.CheckString(L, 3);
				byteBuffer10.Write(varObject, className);
				num2 = 0;
			}
			else if (num == 4)
			{
				// Four arguments mirror Stream.Write(buffer, offset, count), which writes count
				// bytes of buffer starting at offset.
				ByteBuffer byteBuffer11 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				byte[] buffer = ToLua.CheckByteBuffer(L, 2);
				// Offset and count arrive as Lua numbers and are truncated toward zero, so 2.7
				// becomes 2. The cast to Stream below binds the call to the three-argument stream
				// method rather than to a ByteBuffer overload.
				int offset = (int)LuaDLL.luaL_checknumber(L, 3);
				int count = (int)LuaDLL.luaL_checknumber(L, 4);
				((Stream)byteBuffer11).Write(buffer, offset, count);
				num2 = 0;
			}
			else
			{
				// Any other argument count, or a two-argument value that no check accepted, lands
				// here and raises a Lua error naming the method.
				num2 = LuaDLL.luaL_throw(L, "invalid arguments to method: ByteBuffer.Write");
			}
			result = num2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// With only the buffer, calls the parameterless ReadBytes; with a second number, calls
	/// ReadBytes(count). Both push the resulting byte array, and three or more arguments raise an
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadBytes(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				byte[] array = byteBuffer.ReadBytes();
				ToLua.Push(L, array);
				result = 1;
			}
			else if (num == 2)
			{
				ByteBuffer byteBuffer2 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				// luaL_checknumber raises a Lua error when the argument is not a number; the
				// double is then truncated toward zero, so 4.9 asks for 4 bytes.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
				byte[] array2 = byteBuffer2.ReadBytes(num2);
				ToLua.Push(L, array2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ByteBuffer.ReadBytes");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadByte(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the buffer, is expected here; the same pattern repeats in
			// every single-value reader below.
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			byte b = byteBuffer.ReadByte();
			// The byte reaches Lua as a number from 0 to 255, not as a one-character string.
			LuaDLL.lua_pushnumber(L, (double)((byte)b));
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadChar(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			char c = byteBuffer.ReadChar();
			// The character is pushed as its numeric code, so reading 'A' gives 65 in Lua.
			LuaDLL.lua_pushnumber(L, (double)c);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			float f = byteBuffer.ReadFloat();
			// Widening float to double is exact, so Lua sees the float's own rounding: 0.1f
			// arrives as about 0.100000001.
			LuaDLL.lua_pushnumber(L, (double)f);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadDouble(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			double num = byteBuffer.ReadDouble();
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadChars(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			// The count is truncated to int before ReadChars, and the whole char array is pushed
			// as one value.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			char[] array = byteBuffer.ReadChars(num);
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadBoolean(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			bool b = byteBuffer.ReadBoolean();
			// Pushed as a real Lua boolean, so false tests false in Lua, whereas a numeric 0 would
			// be truthy.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			int n = byteBuffer.ReadInt();
			// lua_pushinteger keeps the 32-bit value integral on the Lua side.
			LuaDLL.lua_pushinteger(L, n);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadInts(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			// The count is truncated to int and passed to ReadInts, and the int array comes back
			// as one value; ReadLongs follows the same steps.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			int[] array = byteBuffer.ReadInts(num);
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadUInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			uint num = byteBuffer.ReadUInt();
			// Pushed as a double, which holds every uint from 0 to 4294967295 exactly; this also
			// holds for the short and ushort readers below.
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadShort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			short num = byteBuffer.ReadShort();
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadUShort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			ushort num = byteBuffer.ReadUShort();
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadLong(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			long lonVal = byteBuffer.ReadLong();
			// Goes through tolua's int64 push instead of lua_pushnumber because a double cannot
			// hold every long exactly; for example, 2^53 + 1 would round to 2^53.
			LuaDLL.tolua_pushint64(L, lonVal);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadLongs(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			long[] array = byteBuffer.ReadLongs(num);
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadULong(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			ulong ulonVal = byteBuffer.ReadULong();
			// For the same reason as ReadLong, uses the unsigned 64-bit push, so values above
			// long.MaxValue stay intact.
			LuaDLL.tolua_pushuint64(L, ulonVal);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadString(IntPtr L)
	{
		int result;
		try
		{
			// With only the buffer, calls ReadString(); with a number, calls ReadString(length).
			// In both cases the result is pushed as a Lua string.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				string s = byteBuffer.ReadString();
				LuaDLL.lua_pushstring(L, s);
				result = 1;
			}
			else if (num == 2)
			{
				ByteBuffer byteBuffer2 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				// The length is truncated toward zero, so 3.5 becomes 3.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
				string s2 = byteBuffer2.ReadString(num2);
				LuaDLL.lua_pushstring(L, s2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ByteBuffer.ReadString");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WriteString(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments call WriteString(str); with a third argument, truncated to int, the
			// WriteString(str, length) overload is called instead. How length shapes the written
			// bytes is decided inside ByteBuffer.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				string str = ToLua.CheckString(L, 2);
				byteBuffer.WriteString(str);
				result = 0;
			}
			else if (num == 3)
			{
				ByteBuffer byteBuffer2 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				string str2 = ToLua.CheckString(L, 2);
				int length = (int)LuaDLL.luaL_checknumber(L, 3);
				byteBuffer2.WriteString(str2, length);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ByteBuffer.WriteString");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WriteBytes(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are required. The bytes go to WriteBytes, which is a separate
			// ByteBuffer method from the byte[] branch of Write.
			ToLua.CheckArgsCount(L, 2);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			byte[] bytes = ToLua.CheckByteBuffer(L, 2);
			byteBuffer.WriteBytes(bytes);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WriteBuffer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
			// WriteBuffer takes a LuaByteBuffer, so the raw bytes from Lua are wrapped in one
			// first.
			LuaByteBuffer buffer = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 2));
			byteBuffer.WriteBuffer(buffer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadBuffer(IntPtr L)
	{
		int result;
		try
		{
			// With only the buffer, calls ReadBuffer(); with a number, calls ReadBuffer(count).
			// Either way the LuaByteBuffer result is pushed back to Lua.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ByteBuffer byteBuffer = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				LuaByteBuffer luaByteBuffer = byteBuffer.ReadBuffer();
				ToLua.Push(L, luaByteBuffer);
				result = 1;
			}
			else if (num == 2)
			{
				ByteBuffer byteBuffer2 = (ByteBuffer)ToLua.CheckObject<ByteBuffer>(L, 1);
				// The count is truncated toward zero like the other numeric arguments; a
				// non-number raises a Lua error here.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
				LuaByteBuffer luaByteBuffer2 = byteBuffer2.ReadBuffer(num2);
				ToLua.Push(L, luaByteBuffer2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ByteBuffer.ReadBuffer");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
