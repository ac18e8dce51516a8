/*
 * Declares packet layouts as plain classes deriving from NetPacket, with PacketFieldAttribute
 * giving fixed array lengths; TCP_Head nests a TCP_Info and a TCP_Command.
 */
using System;


[AttributeUsage(AttributeTargets.Field)]
public class PacketFieldAttribute : Attribute
{
    public int ArraySizeConst;
    public int ArraySizeConst2;
}


public class TCP_Info : NetPacket
{
    public byte cbDataKind = 0;
    public byte cbCheckCode = 0;
    public ushort wPacketSize = 0;
}

public class TCP_Command : NetPacket
{
    public ushort wMainCmdID = 0;
    public ushort wSubCmdID = 0;
}

public class TCP_Head : NetPacket
{
    public TCP_Info TCPInfo;
    public TCP_Command CommandInfo;
}

public class NetMessageHead : NetPacket
{
    public uint dwCmdFlag = 0;
    public uint dwClientAddr = 0;
    public uint dwPackCreTime = 0;
    /// <summary>
    /// The attribute gives szCdkeyMd5 a fixed length of 33 bytes, though the field itself starts as
    /// null.
    /// </summary>
    [PacketField(ArraySizeConst = 33)]
    public byte[] szCdkeyMd5;
    public uint dwPort = 0;
    public ushort dwPacketSize = 0;
    public long ulCmdNo;
}
