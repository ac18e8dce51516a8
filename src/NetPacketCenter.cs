using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Hands received packets, on the main thread, to the C# listeners of their id (main &lt;&lt; 16 |
/// sub) and then to the Lua receiver.
/// </summary>
public static class NetPacketCenter
{
    public const int CMD_MULT = 10000;

    public delegate void PostReceiveBytes(PacketInfo packet);

    private static Dictionary<uint, Action<PacketInfo>> m_listeners = new Dictionary<uint, Action<PacketInfo>>();
    private static PostReceiveBytes m_luaReceive;
    private static LuaTable m_luaClass;        //Lua的协议类表, 键为 main * CMD_MULT + sub

    public static void RegistLuaClass(LuaTable luaClass)
    {
        m_luaClass = luaClass;
    }

    public static void RegistLuaReceiveFunc(PostReceiveBytes func)
    {
        m_luaReceive = func;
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

    /// <summary>
    /// The main and sub id of a PacketInfo; false for anything else.
    /// </summary>
    public static bool GetPacketID(object packet, ref int mainID, ref int subID, enSocketType socketType)
    {
        PacketInfo info = packet as PacketInfo;
        if (info == null)
        {
            return false;
        }
        mainID = (ushort)ProtoUtil.GetMainCMD((int)info.cmdID);
        subID = (int)ProtoUtil.GetSubCMD((int)info.cmdID);
        return true;
    }

    public static void RegisterRequest(uint id, Action<PacketInfo> callBack)
    {
        m_listeners[id] = GetPacketRegister(id) + callBack;
    }

    public static void UnRegisterRequest(uint id, Action<PacketInfo> callBack)
    {
        m_listeners[id] = GetPacketRegister(id) - callBack;
    }

    public static void DelRegisterRequest(uint id)
    {
        m_listeners.Remove(id);
    }

    public static Action<PacketInfo> GetPacketRegister(uint id)
    {
        Action<PacketInfo> listeners;
        m_listeners.TryGetValue(id, out listeners);
        return listeners;
    }

    /// <summary>
    /// Listeners of the id as registered when dispatch starts (a delegate does not change), so a
    /// handler may register or unregister meanwhile.
    /// </summary>
    public static void MessageDispatch(PacketInfo packet)
    {
        Action<PacketInfo> listeners = GetPacketRegister(packet.cmdID);
        if (listeners != null)
        {
            listeners(packet);
        }
        if (m_luaReceive != null)
        {
            m_luaReceive(packet);
        }
    }
}
