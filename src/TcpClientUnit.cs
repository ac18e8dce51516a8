/*
 * Drives one TCP link across two threads. BeginConnect starts a background worker that connects
 * and then loops reading framed packets, while the game calls Update every frame on the main
 * thread. The two sides talk only through the volatile m_connectState and m_error flags, which
 * Update turns into the connect and error callbacks. The receive callback should be set before
 * BeginConnect, because the worker reads it on its own thread. ClearIPInfo gives the group address
 * back, and Close stops the link without raising any callback.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

/// <summary>
/// One socket of a WebClientGroup. Each packet goes out behind a TCP_Head (whole packet size, main
/// and sub id of cmdID). A worker connects, then reads whole packets and hands them to the receive
/// callback on that thread. The connect result (once) and errors (only once connected) are raised
/// from Update() on the main thread.
/// </summary>
public class TcpClientUnit
{
    /// <summary>
    /// Measured from a blank TCP_Head's serialized length, so the framing follows whatever TCP_Head
    /// writes.
    /// </summary>
    private static readonly int HeadSize = new TCP_Head().ToBytes().Length;
    private const float HeatBeatInterval = 5f;     //心跳间隔(秒)

    /// <summary>
    /// The group address this unit holds. Its ipUsed flag stays true until ClearIPInfo runs.
    /// </summary>
    public WebClientGroup.IPInfo socketGroupIPInfo;
    /// <summary>
    /// Both endpoints are written by the worker thread. Read them only after the connect callback
    /// reports success.
    /// </summary>
    public EndPoint localEndPoint;
    public EndPoint remoteEndPoint;
    /// <summary>
    /// When true, Update sends an empty-body packet every HeatBeatInterval seconds while the unit
    /// is connected.
    /// </summary>
    public bool sendHeatBeat;

    private int m_socketType;
    private Socket m_socket;
    /// <summary>
    /// The main thread's view of the link. Update sets it from m_connectState, and an error or
    /// Close clears it.
    /// </summary>
    private bool m_connected;
    /// <summary>
    /// Written only by the worker and read by Update. volatile makes the worker's write visible to
    /// the main thread.
    /// </summary>
    private volatile int m_connectState;       //0 连接中, 1 成功, 2 失败
    /// <summary>
    /// Set by the worker when reading stops and by SendPacket when a send fails.
    /// </summary>
    private volatile bool m_error;
    private float m_heatBeatTime;

    /// <summary>
    /// The receive callback runs on the worker thread. The send callback runs on whichever thread
    /// called SendPacket.
    /// </summary>
    private Action<TcpClientUnit> m_cbOnConnect;
    private Action<TcpClientUnit> m_cbOnError;
    private Action<PacketInfo> m_cbOnReceive;
    private Action<PacketInfo, bool> m_cbOnSend;

    public TcpClientUnit(int socketType)
    {
        m_socketType = socketType;
    }

    public bool isConnect
    {
        get
        {
            return m_connected;
        }
    }

    public int socketType
    {
        get
        {
            return m_socketType;
        }
    }

    public void SetSocketErrorCallBack(Action<TcpClientUnit> cb)
    {
        m_cbOnError = cb;
    }

    public void SetCbOnReceiveProto(Action<PacketInfo> cb)
    {
        m_cbOnReceive = cb;
    }

    public void SetCbOnSendProto(Action<PacketInfo, bool> cb)
    {
        m_cbOnSend = cb;
    }

    public void BeginConnect(WebClientGroup.IPInfo ipInfo, Action<TcpClientUnit> onConnect)
    {
        // Marks the address as taken so the group does not reuse it until ClearIPInfo.
        ipInfo.ipUsed = true;
        socketGroupIPInfo = ipInfo;
        m_cbOnConnect = onConnect;
        // The new socket is captured in a local variable, so the worker keeps using this socket
        // even if m_socket is replaced later.
        Socket socket = m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        // Turns off Nagle's algorithm so small packets, such as heartbeats, go out at once.
        socket.NoDelay = true;
        new Thread(() =>
        {
            try
            {
                // Connect blocks this thread only. A port string that int.Parse rejects also ends
                // up in the catch and gives state 2.
                socket.Connect(ipInfo.ip, int.Parse(ipInfo.port));
                localEndPoint = socket.LocalEndPoint;
                remoteEndPoint = socket.RemoteEndPoint;
                // The state is set after the endpoints, so Update never reports success before
                // they are filled.
                m_connectState = 1;
            }
            catch (Exception)
            {
                m_connectState = 2;
                return;
            }
            // After a successful connect, the same thread goes on to read packets until the link
            // ends.
            Receive(socket);
        }) { IsBackground = true }.Start();
    }

    private void Receive(Socket socket)
    {
        try
        {
            // One head buffer is reused for every packet. A new body buffer is made for each
            // packet.
            byte[] head = new byte[HeadSize];
            while (ReadAll(socket, head))
            {
                TCP_Head tcpHead = new TCP_Head();
                tcpHead.FromBytes(head, 0);
                // The body is what remains after the head. If wPacketSize equals HeadSize, the
                // body is empty and ReadAll returns true at once. A size below HeadSize gives a
                // negative length, which throws and ends the loop.
                byte[] body = new byte[tcpHead.TCPInfo.wPacketSize - HeadSize];
                if (!ReadAll(socket, body))
                {
                    break;
                }
                // cmdID is rebuilt from the head's main and sub ids, the reverse of the split Test
                // performs when sending.
                uint cmdID = MakeInt32(tcpHead.CommandInfo.wMainCmdID, tcpHead.CommandInfo.wSubCmdID);
                if (m_cbOnReceive != null)
                {
                    // The packet is handed over on the worker thread, stamped with
                    // Environment.TickCount.
                    m_cbOnReceive(new PacketInfo(cmdID, Environment.TickCount, body, m_socketType));
                }
            }
        }
        catch (Exception)
        {
        }
        // Any end of reading reaches this line: the peer closing, a socket error, or Close. Update
        // reports it only while m_connected is true.
        m_error = true;
    }

    private static bool ReadAll(Socket socket, byte[] buffer)
    {
        // One Receive may return fewer bytes than asked for. For example, a 10-byte buffer may be
        // filled by reads of 4 and then 6.
        for (int n = 0, read; n < buffer.Length; n += read)
        {
            // A result of 0 means the peer closed the connection, so the partly filled buffer is
            // abandoned.
            if ((read = socket.Receive(buffer, n, buffer.Length - n, SocketFlags.None)) == 0)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// By Mono
    /// </summary>
    public void Update()
    {
        // Fires once. The callback is cleared before it runs, and m_connected is set first so the
        // callback already sees isConnect.
        if (m_cbOnConnect != null && m_connectState != 0)
        {
            Action<TcpClientUnit> cb = m_cbOnConnect;
            m_cbOnConnect = null;
            m_connected = m_connectState == 1;
            cb(this);
        }

        // Clearing m_connected means the error is raised only once. The return also skips the
        // heartbeat for this frame.
        if (m_connected && m_error)
        {
            m_connected = false;
            m_cbOnError(this);
            return;
        }

        if (m_connected && sendHeatBeat)
        {
            // The timer adds frame time. At 60 frames per second a heartbeat goes out about every
            // 300 frames, and resetting to 0 drops any overshoot.
            m_heatBeatTime += Time.deltaTime;
            if (m_heatBeatTime >= HeatBeatInterval)
            {
                m_heatBeatTime = 0;
                // The heartbeat goes through SendPacket, so m_cbOnSend sees it as well, and a
                // failed send flags an error.
                SendPacket(new PacketInfo(MakeInt32((ushort)MsgID.MDM_KN_COMMAND, (ushort)MsgID.SUB_KN_DETECT_SOCKET), 0, new byte[0], m_socketType));
            }
        }
    }

    public void SendPacket(PacketInfo packet)
    {
        bool success = true;
        try
        {
            // The packet is framed by Test. Send throws once the socket is closed or broken, and
            // the catch handles that.
            m_socket.Send(Test(packet.PacketBytes, (int)packet.cmdID));
        }
        catch (Exception)
        {
            success = false;
            // A failed send lets the next Update raise the error callback, provided the unit is
            // still connected.
            m_error = true;
        }
        if (m_cbOnSend != null)
        {
            m_cbOnSend(packet, success);
        }
    }

    /// <summary>
    /// Frees the address for the group's next connect.
    /// </summary>
    public void ClearIPInfo()
    {
        // The null check makes a repeated call do nothing.
        if (socketGroupIPInfo != null)
        {
            socketGroupIPInfo.ipUsed = false;
            socketGroupIPInfo = null;
        }
    }

    /// <summary>
    /// Raises nothing: a pending connect result and later errors are dropped.
    /// </summary>
    public void Close()
    {
        // Clearing these drops a pending connect result and any later error. Closing the socket
        // makes the worker's Receive end, which stops its loop.
        m_cbOnConnect = null;
        m_connected = false;
        if (m_socket != null)
        {
            m_socket.Close();
        }
    }

    /// <summary>
    /// Frames a body: a TCP_Head with the whole size and the ids of cmdID, then the body.
    /// </summary>
    public byte[] Test(byte[] body, int cmdID)
    {
        TCP_Head head = new TCP_Head();
        head.TCPInfo = new TCP_Info();
        // The size counts the head itself plus the body.
        head.TCPInfo.wPacketSize = (ushort)(HeadSize + body.Length);
        head.CommandInfo = new TCP_Command();
        // cmdID is split into main and sub ids by ProtoUtil.
        GetIDInt32((uint)cmdID, ref head.CommandInfo.wMainCmdID, ref head.CommandInfo.wSubCmdID);
        byte[] packet = new byte[HeadSize + body.Length];
        head.ToBytes().CopyTo(packet, 0);
        // The body follows straight after the HeadSize bytes of the head.
        body.CopyTo(packet, HeadSize);
        return packet;
    }

    /// <summary>
    /// The body of the framed packet that starts at offset.
    /// </summary>
    public byte[] Test2(byte[] packet, int offset)
    {
        TCP_Head head = new TCP_Head();
        head.FromBytes(packet, offset);
        // Reverses Test. offset lets a packet be parsed from inside a larger buffer, and the body
        // length comes from the head's wPacketSize.
        byte[] body = new byte[head.TCPInfo.wPacketSize - HeadSize];
        Array.Copy(packet, offset + HeadSize, body, 0, body.Length);
        return body;
    }

    public static uint MakeInt32(ushort main, ushort sub)
    {
        // Combining the two ids is left entirely to ProtoUtil.
        return ProtoUtil.MakeInt32(main, sub);
    }

    public static void GetIDInt32(uint id, ref ushort main, ref ushort sub)
    {
        // The id is cast to int for ProtoUtil, and each part is narrowed back to ushort.
        main = (ushort)ProtoUtil.GetMainCMD((int)id);
        sub = (ushort)ProtoUtil.GetSubCMD((int)id);
    }
}
