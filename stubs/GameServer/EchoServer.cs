// Stand-in of the game's TCP server: on 127.0.0.1 (port from the first argument) it sends every
// whole packet back to its sender. A packet is a TCP_Head of 8 bytes, whose bytes 2-3 hold the
// whole packet's size (little-endian), then the body.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public static class EchoServer
{
    public static void Main(string[] args)
    {
        TcpListener listener = Start(int.Parse(args[0]));
        Console.WriteLine("listening on " + listener.LocalEndpoint);
        Thread.Sleep(Timeout.Infinite);
    }

    // Listens on a worker; port 0 takes a free port. Stop() on the listener ends it.
    public static TcpListener Start(int port)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Run(() =>
        {
            while (true)
            {
                Socket client = listener.AcceptSocket();
                Run(() => Echo(client));
            }
        });
        return listener;
    }

    static void Run(Action work)
    {
        new Thread(() => { try { work(); } catch (Exception) { } }) { IsBackground = true }.Start();
    }

    static void Echo(Socket client)
    {
        using (client)
        {
            byte[] head = new byte[8];
            while (Read(client, head, 0, 8))
            {
                byte[] packet = new byte[head[2] | head[3] << 8];
                head.CopyTo(packet, 0);
                if (!Read(client, packet, 8, packet.Length - 8)) return;
                client.Send(packet);
            }
        }
    }

    static bool Read(Socket client, byte[] buffer, int offset, int count)
    {
        for (int read; count > 0; offset += read, count -= read)
            if ((read = client.Receive(buffer, offset, count, SocketFlags.None)) == 0) return false;
        return true;
    }
}
