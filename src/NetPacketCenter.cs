using System;
using System.Collections.Generic;

/// <summary>
/// Hands received packets, on the main thread, to the C# listeners of their id (main &lt;&lt; 16 |
/// sub) and then to the Lua receiver.
/// </summary>
public static partial class NetPacketCenter
{
    public const int CMD_MULT = 10000;

    public delegate void PostReceiveBytes(PacketInfo packet);

    private static Dictionary<uint, Action<PacketInfo>> m_listeners = new Dictionary<uint, Action<PacketInfo>>();
    private static PostReceiveBytes m_luaReceive;

    public static void RegistLuaReceiveFunc(PostReceiveBytes func)
    {
        m_luaReceive = func;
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
        mainID = (int)(info.cmdID >> 16);
        subID = (int)(info.cmdID & 0xFFFF);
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
