/*
 * Turns a NetPacket subclass into a flat byte array and back by reading its public fields through
 * reflection. ToBytes and FromBytes wrap a MemoryStream, while Write and Read walk the same field
 * list, so each field sits at the same offset in both directions. WriteValue and ReadValue recurse
 * into arrays and nested packets, so the byte count depends only on field types and array sizes,
 * never on the values held.
 */
using System;
using System.IO;
using System.Reflection;

/// <summary>
/// Fixed-layout packet: public fields in declaration order, little-endian. An array has the fixed
/// length of its PacketFieldAttribute (zero-filled); a nested NetPacket is written in place.
/// </summary>
public class NetPacket
{
    public byte[] ToBytes()
    {
        MemoryStream ms = new MemoryStream();
        Write(new BinaryWriter(ms));
        return ms.ToArray();
    }

    /// <summary>
    /// Bytes past the packet's fixed size are left unread. Too few bytes make BinaryReader throw
    /// EndOfStreamException, and an offset past the end of data makes the MemoryStream constructor
    /// throw.
    /// </summary>
    public void FromBytes(byte[] data, int offset)
    {
        Read(new BinaryReader(new MemoryStream(data, offset, data.Length - offset)));
    }

    private void Write(BinaryWriter w)
    {
        foreach (FieldInfo f in GetType().GetFields())
        {
            WriteValue(w, f.GetValue(this), f.FieldType, f.GetCustomAttribute<PacketFieldAttribute>());
        }
    }

    private void Read(BinaryReader r)
    {
        foreach (FieldInfo f in GetType().GetFields())
        {
            f.SetValue(this, ReadValue(r, f.FieldType, f.GetCustomAttribute<PacketFieldAttribute>()));
        }
    }

    /// <summary>
    /// A second size of zero or less counts as 1: sizes 4 and 0 give 4 elements, while 4 and 3 give
    /// 12.
    /// </summary>
    private static int ArrayLength(PacketFieldAttribute attr)
    {
        return attr.ArraySizeConst * Math.Max(1, attr.ArraySizeConst2);
    }

    private static void WriteValue(BinaryWriter w, object value, Type type, PacketFieldAttribute attr)
    {
        if (type.IsArray)
        {
            Array array = (Array)value;
            // A null or shorter array is padded with default elements and a longer one is cut off,
            // so the packet size stays the same whatever array is assigned.
            for (int i = 0; i < ArrayLength(attr); i++)
            {
                WriteValue(w, array != null && i < array.Length ? array.GetValue(i) : null, type.GetElementType(), null);
            }
            return;
        }
        // A null nested packet is written as a freshly constructed one, so the layout keeps its
        // length.
        value = value ?? Activator.CreateInstance(type);
        if (value is NetPacket)
        {
            ((NetPacket)value).Write(w);
            return;
        }
        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Byte: w.Write((byte)value); break;
            case TypeCode.UInt16: w.Write((ushort)value); break;
            case TypeCode.UInt32: w.Write((uint)value); break;
            case TypeCode.Int64: w.Write((long)value); break;
            // Only byte, ushort, uint and long are encoded, as 1, 2, 4 and 8 bytes. Any other
            // field type, int included, throws NotSupportedException with the type's name.
            default: throw new NotSupportedException(type.Name);
        }
    }

    private static object ReadValue(BinaryReader r, Type type, PacketFieldAttribute attr)
    {
        if (type.IsArray)
        {
            Array array = Array.CreateInstance(type.GetElementType(), ArrayLength(attr));
            for (int i = 0; i < array.Length; i++)
            {
                array.SetValue(ReadValue(r, type.GetElementType(), null), i);
            }
            return array;
        }
        if (typeof(NetPacket).IsAssignableFrom(type))
        {
            NetPacket packet = (NetPacket)Activator.CreateInstance(type);
            packet.Read(r);
            return packet;
        }
        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Byte: return r.ReadByte();
            case TypeCode.UInt16: return r.ReadUInt16();
            case TypeCode.UInt32: return r.ReadUInt32();
            case TypeCode.Int64: return r.ReadInt64();
            default: throw new NotSupportedException(type.Name);
        }
    }
}
