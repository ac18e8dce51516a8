/*
 * Static paths and switches for the Lua runtime: script folders, a resource Lua folder, and socket
 * and debugger toggles.
 */
using UnityEngine;

public static class LuaConst
{
	public static string luaDir = Application.dataPath + "/Lua";

	public static string toluaDir = Application.dataPath + "/ToLua/Lua";

	public static string osDir = "Android";

	public static string luaResDir = $"{ResourceMgr.DataPath}/Lua";

	/// <summary>
	/// Static initializers run in textual order, so luaResDir must stay declared above this line.
	/// </summary>
	public static string zbsDir = luaResDir + "/mobdebug/";

	public static bool openLuaSocket = true;

	public static bool openLuaDebugger = false;
}
