/*
 * Manages a pool of TcpClientUnit connections for one socket type that draw addresses from an IP
 * list. The status starts at WaitForAwake and BeginConnect moves it to StartConnect. The first
 * unit that connects sets NormalUse, while 5 seconds with no connected unit sets TimeOut, after
 * which Update closes everything and returns to WaitForAwake. Units hand received packets to a
 * locked list, and Update later passes them to NetPacketCenter. Outgoing packets go to every
 * connected unit at once, or wait in a queue that Update drains one packet per call, so Update
 * must run every frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// socket连接池
/// </summary>
public class WebClientGroup
{
    /// <summary>
    /// One pool entry: index is its position when added, and GetNextIp skips entries whose ipUsed
    /// is true.
    /// </summary>
    public class IPInfo
    {
        public int index;
        public string ip;
        public string port;
        public bool ipUsed;

        public IPInfo(int _index, string _ip, string _port)
        {
            index = _index;
            ip = _ip;
            port = _port;
        }
    }

    public enum SocketGroupStatus
    {
        WaitForAwake,   //未工作
        StartConnect,   //开始连接
        NormalUse,      //正常状态
        TimeOut,        //连接超时 或 重连失败
    }

    private int m_socketType;                //当前连接类型
    private SocketGroupStatus m_status;         //当前连接状态

    private List<IPInfo> m_IPPool = new List<IPInfo>();           //ip池

    private int m_IpIndexNow;                  //ip池当前下标

    private List<TcpClientUnit> m_socketConnected = new List<TcpClientUnit>();    //已连接的socket
    private List<TcpClientUnit> m_socketConnecting = new List<TcpClientUnit>();    //尝试连接的socket

    /// <summary>
    /// The target number of units, counting both connected and connecting ones; it defaults to one.
    /// </summary>
    private int m_aliveCount = 1;                   //实例保持数量

    private System.Action<WebClientGroup> m_cbOnConnectResult;
    private System.Action<WebClientGroup> m_cbOnSocketError;
    private bool m_checkConnectTimeOut;
    private float m_connectTime;
    /// <summary>
    /// Measured in seconds, because it is compared with accumulated Time.deltaTime.
    /// </summary>
    private float m_maxTimeOut = 5f;

    /// <summary>
    /// Holds -1 until a packet is dispatched, 0 after CloseAll, and otherwise the TimeStamp of the
    /// last dispatched packet.
    /// </summary>
    private long m_lastPacketTimestamp = -1;

    /// <summary>
    /// 当前发送的消息
    /// </summary>
    private PacketInfo m_msgSending;
    private int m_sendThreadCount = 0;
    private bool m_NeedHeatBeat;

    public WebClientGroup(int socketType)
    {
        m_socketType = socketType;
    }

    public int socketType
    {
        get
        {
            return m_socketType;
        }
    }

    public SocketGroupStatus status
    {
        get
        {
            return m_status;
        }
    }

    public bool isConnect
    {
        get
        {
            // True only when at least one unit is connected and every connected unit still reports
            // isConnect. With two connected units where one reports false, the result is false,
            // and with none it is false.
            bool canUse = m_socketConnected.Count > 0 ? true : false;
            for (int i = 0; i < m_socketConnected.Count; i++)
            {
                canUse &= m_socketConnected[i].isConnect;
            }
            return canUse;
        }
    }

    /// <summary>
    /// Copies only the addresses. The clone starts in WaitForAwake with the default alive count and
    /// no callbacks, and its indices are renumbered from 0.
    /// </summary>
    public WebClientGroup Clone(int socketType)
    {
        WebClientGroup clinet = new WebClientGroup(socketType);
        for (int i = 0; i < m_IPPool.Count; i++)
        {
            clinet.AddIPToPool(m_IPPool[i].ip, m_IPPool[i].port);
        }
        return clinet;
    }

    public void ClearIpPool()
    {
        m_IPPool.Clear();
        // Resetting the cursor keeps GetNextIp from reading past the end once new addresses are
        // added.
        m_IpIndexNow = 0;
    }

    public void AddIPToPool(string ip, string port)
    {
        m_IPPool.Add(new IPInfo(m_IPPool.Count, ip, port));
    }

    /// <summary>
    /// 设置维持连接数量
    /// </summary>
    /// <param name="count"></param>
    public void SetAliveCount(int count)
    {
        m_aliveCount = count;
    }

    public void SetCbOnSocketError(Action<WebClientGroup> onSocketError)
    {
        m_cbOnSocketError = onSocketError;
    }

    /// <summary>
    /// 开始连接,会循环ip池 尝试连接
    /// </summary>
    public void BeginConnect(System.Action<WebClientGroup> onSocketResult)
    {
        // An established group answers at once and does not store the callback.
        if (m_status == SocketGroupStatus.NormalUse)
        {
            onSocketResult(this);
            return;
        }

        // Callbacks accumulate, so every caller that arrives during StartConnect is notified once,
        // and the list is cleared after it fires.
        m_cbOnConnectResult += onSocketResult;

        // A connect is already running, so no extra units are opened.
        if (m_status == SocketGroupStatus.StartConnect)
        {
            return;
        }

        m_status = SocketGroupStatus.StartConnect;
        CheckConnectCount();
    }

    public void StartHeatBeat()
    {
        // The flag is kept so that units connecting later inherit it in OnSocketConnectResult.
        m_NeedHeatBeat = true;

        for (int i = 0; i < m_socketConnected.Count; i++)
        {
            m_socketConnected[i].sendHeatBeat = m_NeedHeatBeat;
        }
    }

    /// <summary>
    /// 发送数据
    /// </summary>
    /// <param name="packet"></param>
    public void SendPacket(PacketInfo packet)
    {
        // The direct path is taken only when nothing is queued, so a new packet never overtakes
        // queued ones.
        if (m_msgSending == null && m_msgWaitSend.Count == 0 && isConnect)
        {
            _SendOneMsg(packet);
        }
        else
        {
            lock (m_lockObject)
            {
                m_msgWaitSend.Add(packet);
            }
        }
    }

    private void _SendOneMsg(PacketInfo packet)
    {
        // Each packet goes to every connected unit. With an alive count of 2, the same packet is
        // written on both sockets.
        for (int i = 0; i < m_socketConnected.Count; i++)
        {
            if (m_socketConnected[i].isConnect)
                m_socketConnected[i].SendPacket(packet);
        }
    }

    private void CheckSendQueue()
    {
        // Only one queued packet leaves per Update, so three queued packets need three frames.
        if (m_msgSending == null && isConnect && m_msgWaitSend.Count > 0)
        {
            lock (m_lockObject)
            {
                var msg = m_msgWaitSend[0];
                m_msgWaitSend.RemoveAt(0);
                _SendOneMsg(msg);
            }
        }
    }


    private object m_receiveObject = new object();

    /// <summary>
    ///	接收到数据
    /// </summary>
    /// <param name="packetinfo"></param>
    private void _OnReceivePacket(PacketInfo packetinfo)
    {
        // Null packets are ignored, and others are appended under the receive lock and delivered
        // later by CheckMsgDispatch.
        if (packetinfo != null)
        {
            lock (m_receiveObject)
            {
                m_ReceivePackList.AddLast(packetinfo);
            }
        }
    }

    LinkedList<PacketInfo> m_ReceivePackList = new LinkedList<PacketInfo>();

    private void OnMessageDispatch(PacketInfo packetinfo)
    {
        m_lastPacketTimestamp = packetinfo.TimeStamp;

        NetPacketCenter.MessageDispatch(packetinfo);
    }

    /// <summary>
    /// By Mono
    /// </summary>
    public void Update()
    {
        // Runs before the status check, so packets already received are still dispatched while the
        // group is idle.
        CheckMsgDispatch();

        switch (m_status)
        {
            case SocketGroupStatus.WaitForAwake:
                return;
        }

        // Iterates backwards, so if a unit's Update leads to its removal from the list, the loop
        // still reaches the remaining units.
        for (int i = m_socketConnected.Count - 1; i >= 0; i--)
        {
            m_socketConnected[i].Update();
        }

        for (int i = m_socketConnecting.Count - 1; i >= 0; i--)
        {
            m_socketConnecting[i].Update();
        }

        CheckConnectTimeOut();

        // CloseAll resets the status to WaitForAwake, so later Updates return early until
        // BeginConnect is called again.
        if (m_status == SocketGroupStatus.TimeOut)
        {
            CloseAll();
            return;
        }
        CheckSendQueue();
    }

    private void CheckMsgDispatch()
    {
        if (m_ReceivePackList == null || m_ReceivePackList.Count == 0)
        {
            return;
        }

        // The lock is held only while the list is moved. Handlers run without it, and a packet
        // that arrives during dispatch waits for the next Update.
        Queue<PacketInfo> dispatchPackets = new Queue<PacketInfo>();
        lock (m_receiveObject)
        {
            while (m_ReceivePackList.Count > 0)
            {
                dispatchPackets.Enqueue(m_ReceivePackList.First.Value);
                m_ReceivePackList.RemoveFirst();
            }
        }

        while (dispatchPackets.Count > 0)
        {
            //分发消息
            OnMessageDispatch(dispatchPackets.Dequeue());
        }
    }

    private void CheckConnectTimeOut()
    {
        if (!m_checkConnectTimeOut)
        {
            return;
        }

        // At 60 frames per second each frame adds about 0.0167 seconds, so the 5-second limit is
        // reached after roughly 300 frames.
        m_connectTime += Time.deltaTime;
        if (m_connectTime >= m_maxTimeOut)
        {
            m_checkConnectTimeOut = false;
            m_connectTime = 0;
            ConnectTimeOut();
        }
    }

    private void ConnectTimeOut()
    {
        SocketGroupStatus previousStatus = m_status;
        m_status = SocketGroupStatus.TimeOut;

        // Pending connect callbacks fire with status already set to TimeOut and isConnect false,
        // so callers can tell a failed connect from a successful one.
        if (previousStatus == SocketGroupStatus.StartConnect)
        {
            Debug.Log("服务器连接超时 " + m_socketType);
            if (m_cbOnConnectResult != null)
            {
                m_cbOnConnectResult(this);
                m_cbOnConnectResult = null;
            }
        }
        if (previousStatus == SocketGroupStatus.NormalUse)
        {
            m_cbOnSocketError(this);
        }
    }

    private void CheckConnectCount()
    {
        // For example, with aliveCount 3, one connected unit and none connecting, two new units
        // are opened, unless the pool runs out first.
        int currentCount = m_socketConnected.Count + m_socketConnecting.Count;

        if (currentCount < m_aliveCount)
        {
            for (int i = 0; i < m_aliveCount - currentCount; i++)
            {
                int ipIndex = GetNextIp();
                if (ipIndex == -1)
                {
                    Debug.Log("没有可用ip用于链接... " + m_socketType);
                    break;
                }
                var client = new TcpClientUnit(m_socketType);
                client.SetSocketErrorCallBack(OnSocketError);
                client.SetCbOnReceiveProto(_OnReceivePacket);
                client.SetCbOnSendProto(OnSendPacketResult);
                m_socketConnecting.Add(client);
                // The unit is listed as connecting before BeginConnect, so OnSocketConnectResult
                // can always remove it.
                client.BeginConnect(m_IPPool[ipIndex], OnSocketConnectResult);
            }
        }

        // The timer starts only when no unit is connected. Topping up a group that still has a
        // live socket never times out.
        if (!m_checkConnectTimeOut && m_socketConnected.Count == 0)
        {
            m_checkConnectTimeOut = true;
            m_connectTime = 0;
        }
    }

    /// <summary>
    /// Scans at most one full lap from the cursor and returns -1 for an empty pool or when every
    /// entry is used. On success it returns the current index without advancing it. With three
    /// entries, cursor 1 and entries 1 and 2 used, it checks 1, then 2, wraps to 0, returns 0 and
    /// leaves the cursor at 0.
    /// </summary>
    private int GetNextIp()
    {
        if (m_IPPool.Count == 0)
        {
            return -1;
        }
        int startIndex = m_IpIndexNow;
        do
        {
            if (!m_IPPool[m_IpIndexNow].ipUsed)
            {
                return m_IpIndexNow;
            }
            IncreaseIPIndex();
        } while (m_IpIndexNow != startIndex);
        return -1;
    }

    private void IncreaseIPIndex()
    {
        m_IpIndexNow++;
        if (m_IpIndexNow == m_IPPool.Count)
        {
            m_IpIndexNow = 0;
        }
    }

    private void OnSocketConnectResult(TcpClientUnit client)
    {
        // Removed from the connecting list whether or not it succeeded.
        m_socketConnecting.Remove(client);
        if (client.isConnect)
        {
            client.sendHeatBeat = m_NeedHeatBeat;
            m_socketConnected.Add(client);

            // Any connected unit stops the timeout.
            if (m_checkConnectTimeOut)
            {
                m_checkConnectTimeOut = false;
                m_connectTime = 0;
            }
            if (m_status == SocketGroupStatus.StartConnect)
            {
                Debug.Log("服务器连接成功 " + m_socketType);
                m_status = SocketGroupStatus.NormalUse;
                if (m_cbOnConnectResult != null)
                {
                    m_cbOnConnectResult(this);
                    m_cbOnConnectResult = null;
                }
            }
        }
        else
        {
            // On failure, a replacement is opened, and the running timer still bounds the retries
            // while nothing is connected.
            client.ClearIPInfo();
            CheckConnectCount();
        }
    }

    private void OnSocketError(TcpClientUnit client)
    {
        client.ClearIPInfo();
        m_socketConnected.Remove(client);

        // Losing the last connected unit closes the whole group first, so the error callback sees
        // status WaitForAwake.
        if (m_socketConnected.Count == 0)
        {
            Debug.Log("网络错误 连接数为0 需要关闭");
            CloseAll();
            m_cbOnSocketError(this);
        }
        else
        {
            CheckConnectCount();
        }
    }

    private void OnSendPacketResult(PacketInfo msg, bool success)
    {
        if (msg == m_msgSending)
        {
        }
    }

    /// <summary>
    /// 中断所有连接
    /// </summary>
    public void CloseAll()
    {
        Debug.Log("关闭连接 " + m_socketType);

        for (int i = 0; i < m_socketConnected.Count; i++)
        {
            m_socketConnected[i].ClearIPInfo();
            m_socketConnected[i].Close();
        }
        for (int i = 0; i < m_socketConnecting.Count; i++)
        {
            m_socketConnecting[i].ClearIPInfo();
            m_socketConnecting[i].Close();
        }

        // The IP pool, alive count and error callback survive. Pending connect callbacks are
        // dropped without being called.
        m_lastPacketTimestamp = 0;

        m_socketConnected.Clear();
        m_socketConnecting.Clear();
        m_msgSending = null;
        m_msgWaitSend.Clear();

        m_status = SocketGroupStatus.WaitForAwake;
        m_cbOnConnectResult = null;
    }
    /// <summary>
    /// Guards m_msgWaitSend, which both SendPacket and CheckSendQueue modify.
    /// </summary>
    private object m_lockObject = new object();

    private List<PacketInfo> m_msgWaitSend = new List<PacketInfo>();

}
