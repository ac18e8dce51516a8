/// <summary>
/// One packet of a socket group: its command id (main id &lt;&lt; 16 | sub id), body and socket type.
/// </summary>
public class PacketInfo
{
    public uint cmdID;
    public long TimeStamp;
    public byte[] PacketBytes;
    public int socketType;

    public PacketInfo(uint _cmdID, int _timeStamp, byte[] _packetBytes, int _socketType)
    {
        cmdID = _cmdID;
        TimeStamp = _timeStamp;
        PacketBytes = _packetBytes;
        socketType = _socketType;
    }
}
