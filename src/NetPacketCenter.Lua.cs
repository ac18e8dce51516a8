using System;
using LuaInterface;

public static partial class NetPacketCenter
{
    private static LuaTable m_luaClass;        //Lua的协议类表, 键为 main * CMD_MULT + sub

    public static void RegistLuaClass(LuaTable luaClass)
    {
        m_luaClass = luaClass;
    }

    public static void RemoveReflect(int id, enSocketType socketType)
    {
        if (m_luaClass != null)
        {
            m_luaClass[id] = null;
        }
    }

    public static Type GetPacketType(int mainID, int subID, enSocketType socketType)
    {
        return m_luaClass == null ? null : m_luaClass[mainID * CMD_MULT + subID] as Type;
    }
}
