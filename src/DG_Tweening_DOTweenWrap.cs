/*
 * Registers a static library named DOTween in Lua with no members.
 */
using System;
using LuaInterface;

public class DG_Tweening_DOTweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("DOTween");
		L.EndStaticLibs();
	}
}
