/*
 * Keeps one WebClientGroup per integer socket type and forwards group events to two public
 * delegates. A group is created on first use by ClearIpPool(int), AddIpToPool or ConnectSocket,
 * and it gets the manager's error handler at that point. The usual order is to fill the group's IP
 * pool, call ConnectSocket, and then call Update every frame so the groups advance and dispatch
 * received packets. Sending, heartbeat and status queries never create a group: an unknown socket
 * type is ignored or reported as not connected.
 */
using System.Net.Sockets;
using System.Collections.Generic;
using UnityEngine;

public class TCPClientMgr : Singletion<TCPClientMgr>
{
    public delegate void DelegateSocketError(WebClientGroup group);
    public delegate void DelegateSocketConnect(WebClientGroup group);

    public DelegateSocketError OnSocketHasError;
    public DelegateSocketConnect OnSocketConnectResult;

    private Dictionary<int, WebClientGroup> m_clients = new Dictionary<int, WebClientGroup>();

    public TCPClientMgr()
    {
    }

    /// <summary>
    /// Creating and wiring happen together, so every group in the dictionary reports socket errors
    /// through OnSocketError from the start.
    /// </summary>
    private void NewScoketGroup(int socketType)
    {
        if (!m_clients.ContainsKey(socketType))
        {
            m_clients[socketType] = new WebClientGroup(socketType);
            m_clients[socketType].SetCbOnSocketError(OnSocketError);
        }
    }

    /// <summary>
    /// Only touches groups that already exist, unlike the overload below, which registers an empty
    /// group for a new type.
    /// </summary>
    public void ClearIpPool()
    {
        foreach (KeyValuePair<int, WebClientGroup> pair in m_clients)
        {
            pair.Value.ClearIpPool();
        }
    }

    public void ClearIpPool(int socketType)
    {
        if (!m_clients.ContainsKey(socketType))
        {
            NewScoketGroup(socketType);
        }

        m_clients[socketType].ClearIpPool();
    }

    public void AddIpToPool(int socketType, string ip, string port)
    {
        if (!m_clients.ContainsKey(socketType))
        {
            NewScoketGroup(socketType);
        }
        m_clients[socketType].AddIPToPool(ip, port);
    }

    /// <summary>
    /// aliveCount becomes the group's target socket count. If the group is already in normal use, the
    /// callback fires at once with no new sockets.
    /// </summary>
    public void ConnectSocket(int socketType, int aliveCount)
    {
        Debug.Log("开始链接Socket " + socketType);

        if (!m_clients.ContainsKey(socketType))
        {
            NewScoketGroup(socketType);
        }

        // Must come before BeginConnect, because BeginConnect decides how many sockets to open by
        // comparing this count with the sockets already open or opening.
        m_clients[socketType].SetAliveCount(aliveCount);
        m_clients[socketType].BeginConnect(OnSocketConnect);
    }

    public void CloseSocket(int socketType)
    {
        if (m_clients.ContainsKey(socketType))
        {
            m_clients[socketType].CloseAll();
        }
    }

    private void OnSocketError(WebClientGroup group)
    {
        if (OnSocketHasError != null)
        {
            OnSocketHasError(group);
        }
    }

    private void OnSocketConnect(WebClientGroup group)
    {
        Debug.Log("Socket " + group.socketType + " connect:" + group.isConnect);

        if (OnSocketConnectResult != null)
        {
            OnSocketConnectResult(group);
        }
    }

    /// <summary>
    /// Sends a command with an empty body.
    /// </summary>
    public void SendPacket(uint cmdID, int socketType, params uint[] protoIDs)
    {
        SendPacket(cmdID, null, socketType, protoIDs);
    }

    public void SendPacket(uint cmdID, byte[] packet, int socketType,
        params uint[] protoIDs)
    {
        if (packet == null)
        {
            packet = new byte[0];
        }

        // Reaches the private overload, so a socket type with no group drops the packet silently.
        SendPacket(new PacketInfo(cmdID, 0, packet, socketType), socketType, protoIDs);
    }

    private void SendPacket(PacketInfo packet, int socketType, params uint[] protos)
    {
        // The loading indicator is started only when proto ids were passed and the packet actually
        // goes out on a connected group.
        bool needMask = protos != null && protos.Length > 0;
        if (m_clients.ContainsKey(socketType))
        {
            WebClientGroup client = m_clients[socketType];
            if (client.isConnect)
            {
                if (needMask)
                {
                    UINetLoading.StartLoading(10f, protos);
                }
                client.SendPacket(packet);
            }
            else
            {
                if (OnSocketHasError != null)
                {
                    OnSocketHasError(client);
                }
            }
        }
    }

    /// <summary>
    /// 更新所有连接
    /// </summary>
    public void Update()
    {
        // A copy: a callback may add a group (connect another socket type).
        foreach (KeyValuePair<int, WebClientGroup> pair in new List<KeyValuePair<int, WebClientGroup>>(m_clients))
        {
            if (pair.Value != null)
            {
                pair.Value.Update();
            }
        }
    }

    /// <summary>
    /// Does nothing for a type with no group, so ConnectSocket or AddIpToPool has to run first.
    /// </summary>
    public void StartHeatBeat(int socketType)
    {
        if (m_clients.ContainsKey(socketType))
        {
            if (m_clients[socketType] != null)
            {
                m_clients[socketType].StartHeatBeat();
            }
        }
    }

    /// <summary>
    /// False for an unknown type and for a group where any of its connected sockets has dropped,
    /// following WebClientGroup.isConnect.
    /// </summary>
    public bool SocketConnected(int socketType)
    {
        if (m_clients.ContainsKey(socketType))
        {
            WebClientGroup webClient = m_clients[socketType];
            if (webClient != null)
            {
                return webClient.isConnect;
            }
        }
        return false;
    }

    /// <summary>
    /// Subscribers are dropped before closing, and the groups stay in the dictionary with their IP
    /// pools, so a later ConnectSocket reuses them.
    /// </summary>
    public void OnDestroy()
    {
        OnSocketHasError = null;
        OnSocketConnectResult = null;

        foreach (KeyValuePair<int, WebClientGroup> pair in m_clients)
        {
            if (pair.Value != null)
            {
                pair.Value.CloseAll();
            }
        }
    }
}
