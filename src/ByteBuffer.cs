/*
 * Extends MemoryStream and attaches one BinaryWriter and one BinaryReader to the same stream, so
 * writes and reads share a single Position. Writes advance Position, and reading right after
 * writing therefore starts past the written data. Each Read call must match its Write in order and
 * type, because nothing in the stream records types. Length-prefixed forms pair up as
 * WriteString/ReadString(), WriteBytes/ReadBytes() and WriteBuffer/ReadBuffer().
 */
using System;
using System.IO;
using System.Text;
using LuaInterface;

/// <summary>
/// Little-endian binary buffer for scripts (as BinaryWriter/BinaryReader). Strings are UTF-8 with a
/// ushort byte count, or a fixed length padded with zeros; WriteBytes/ReadBytes() prefix an int count.
/// Read from the start by building a buffer over the written bytes: new ByteBuffer(buf.ToBytes()).
/// </summary>
public class ByteBuffer : MemoryStream
{
    private BinaryWriter m_writer;
    private BinaryReader m_reader;

    public ByteBuffer()
    {
        // Both wrap this same stream, so they work on one buffer and one position.
        m_writer = new BinaryWriter(this);
        m_reader = new BinaryReader(this);
    }

    public ByteBuffer(byte[] data) : this()
    {
        // With null data, the buffer starts empty at position 0.
        if (data != null)
        {
            // base.Write copies the bytes straight into the stream, bypassing this class's
            // Write(byte[]). Position is then reset so the first read starts at byte 0.
            base.Write(data, 0, data.Length);
            Position = 0;
        }
    }

    /// <summary>
    /// Flushes the writer so pending bytes are included. ToArray returns the whole stream, whatever
    /// the current Position.
    /// </summary>
    public byte[] ToBytes() { m_writer.Flush(); return ToArray(); }

    /// <summary>
    /// Raw bytes with no length prefix, unlike WriteBytes, so the reader must already know the
    /// count.
    /// </summary>
    public void Write(byte[] v) { m_writer.Write(v); }
    public void Write(long v) { m_writer.Write(v); }
    public void Write(ulong v) { m_writer.Write(v); }
    public void Write(string v) { WriteString(v); }
    public void Write(bool v) { m_writer.Write(v); }
    public void Write(double v) { m_writer.Write(v); }
    /// <summary>
    /// BinaryWriter encodes the chars as UTF-8 and writes no count.
    /// </summary>
    public void Write(char[] v) { m_writer.Write(v); }
    /// <summary>
    /// Elements are written back to back with no count; ReadInts and ReadLongs need the count
    /// passed in.
    /// </summary>
    public void Write(long[] v) { foreach (long n in v) m_writer.Write(n); }
    public void Write(int[] v) { foreach (int n in v) m_writer.Write(n); }

    /// <summary>
    /// Writes a script value as the named type: byte, bool, short, ushort, int, uint, long, ulong,
    /// float, double, char or string.
    /// </summary>
    public void Write(object v, string className)
    {
        // Convert throws on values out of range for the named type. For example, "byte" with 300
        // raises an OverflowException, and nothing is written.
        switch (className)
        {
            case "byte": m_writer.Write(Convert.ToByte(v)); break;
            case "bool": m_writer.Write(Convert.ToBoolean(v)); break;
            case "short": m_writer.Write(Convert.ToInt16(v)); break;
            case "ushort": m_writer.Write(Convert.ToUInt16(v)); break;
            case "int": m_writer.Write(Convert.ToInt32(v)); break;
            case "uint": m_writer.Write(Convert.ToUInt32(v)); break;
            case "long": m_writer.Write(Convert.ToInt64(v)); break;
            case "ulong": m_writer.Write(Convert.ToUInt64(v)); break;
            case "float": m_writer.Write(Convert.ToSingle(v)); break;
            case "double": m_writer.Write(Convert.ToDouble(v)); break;
            case "char": m_writer.Write(Convert.ToChar(v)); break;
            case "string": WriteString(Convert.ToString(v)); break;
            default: throw new ArgumentException("ByteBuffer.Write: unknown type " + className);
        }
    }

    public void WriteString(string v)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(v);
        // The prefix is the UTF-8 byte count, not the character count. For example, "héllo" is 6
        // bytes, so the output is 06 00 followed by those 6 bytes.
        m_writer.Write((ushort)bytes.Length);
        m_writer.Write(bytes);
    }

    public void WriteString(string v, int length)
    {
        // Always writes exactly length bytes, truncating longer text and zero-padding shorter
        // text. For example, "abc" with length 5 writes 61 62 63 00 00.
        byte[] bytes = new byte[length];
        byte[] text = Encoding.UTF8.GetBytes(v);
        Array.Copy(text, bytes, Math.Min(text.Length, length));
        m_writer.Write(bytes);
    }

    public void WriteBytes(byte[] v)
    {
        // A 4-byte int count comes first, then the bytes, matching ReadBytes().
        m_writer.Write(v.Length);
        m_writer.Write(v);
    }

    public void WriteBuffer(LuaByteBuffer v) { WriteBytes(v.buffer); }

    /// <summary>
    /// Hides MemoryStream.ReadByte, which returns an int and -1 at the end. This version goes
    /// through the reader and returns a byte.
    /// </summary>
    public new byte ReadByte() { return m_reader.ReadByte(); }
    public char ReadChar() { return m_reader.ReadChar(); }
    public char[] ReadChars(int count) { return m_reader.ReadChars(count); }
    public bool ReadBoolean() { return m_reader.ReadBoolean(); }
    public short ReadShort() { return m_reader.ReadInt16(); }
    public ushort ReadUShort() { return m_reader.ReadUInt16(); }
    public int ReadInt() { return m_reader.ReadInt32(); }
    public uint ReadUInt() { return m_reader.ReadUInt32(); }
    public long ReadLong() { return m_reader.ReadInt64(); }
    public ulong ReadULong() { return m_reader.ReadUInt64(); }
    public float ReadFloat() { return m_reader.ReadSingle(); }
    public double ReadDouble() { return m_reader.ReadDouble(); }
    /// <summary>
    /// Reads the int count first, then that many bytes.
    /// </summary>
    public byte[] ReadBytes() { return ReadBytes(m_reader.ReadInt32()); }
    public byte[] ReadBytes(int count) { return m_reader.ReadBytes(count); }
    /// <summary>
    /// Reads the ushort byte count that WriteString(string) wrote, then decodes that many bytes as
    /// UTF-8.
    /// </summary>
    public string ReadString() { return Encoding.UTF8.GetString(ReadBytes(m_reader.ReadUInt16())); }
    /// <summary>
    /// Trailing zero characters from the fixed-length padding are trimmed, so "abc" padded to 5
    /// reads back as "abc".
    /// </summary>
    public string ReadString(int length) { return Encoding.UTF8.GetString(ReadBytes(length)).TrimEnd('\0'); }
    public LuaByteBuffer ReadBuffer() { return new LuaByteBuffer(ReadBytes()); }
    public LuaByteBuffer ReadBuffer(int count) { return new LuaByteBuffer(ReadBytes(count)); }

    /// <summary>
    /// Reads count values of 4 bytes each in order; a count of 0 returns an empty array.
    /// </summary>
    public int[] ReadInts(int count)
    {
        int[] values = new int[count];
        for (int i = 0; i < count; i++) values[i] = m_reader.ReadInt32();
        return values;
    }

    public long[] ReadLongs(int count)
    {
        long[] values = new long[count];
        for (int i = 0; i < count; i++) values[i] = m_reader.ReadInt64();
        return values;
    }
}
