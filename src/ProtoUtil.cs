using System;
using System.Text;
using System.IO;
using ProtoBuf;
using System.Reflection;

/// <summary>
/// Serialize and DeSerialize use protobuf-net's Serializer, not Google.Protobuf, so T must be a
/// protobuf-net contract type.
/// </summary>
public class ProtoUtil
{
    public ProtoUtil()
    {
    }

    // 序列化
    public static byte[] Serialize<T>(T t) where T : class
    {
        using (var m = new MemoryStream())
        {
            Serializer.Serialize(m, t);
            return m.ToArray();
        }
    }

    // 反序列化
    public static T DeSerialize<T>(string content)
        where T : class
    {
        using (var m = new MemoryStream(Encoding.UTF8.GetBytes(content)))
        {
            return Serializer.Deserialize<T>(m);
        }
    }

    public static T DeSerialize<T>(byte[] content)
        where T : class
    {
        using (var m = new MemoryStream(content))
        {
            return Serializer.Deserialize<T>(m);
        }
    }

    public static byte[] StringToBytesForFishPath(string content)
    {
        // Never returns an empty array: null or empty input becomes the single byte for "|".
        if (string.IsNullOrEmpty(content))
            return Encoding.UTF8.GetBytes("|");
        return Encoding.UTF8.GetBytes(content);
    }

    public static byte[] StringToBytes(string content)
    {
        // Unlike StringToBytesForFishPath, null or empty input yields null.
        if (string.IsNullOrEmpty(content))
            return null;
        return Encoding.UTF8.GetBytes(content);
    }

    public static string BytesToString(byte[] array)
    {
        if (null == array || 0 == array.Length)
            return null;
        return Encoding.UTF8.GetString(array);
    }

    public static string BytesToStringExt(byte[] array)
    {
        if (null == array || 0 == array.Length)
            return string.Empty;
        return Encoding.UTF8.GetString(array);
    }

    /// <summary>
    /// 拼装一个int32,high为高16位, low为低16位
    /// </summary>
    /// <param name="high"></param>
    /// <param name="low"></param>
    /// <returns></returns>
    public static uint MakeInt32(ushort high, ushort low)
    {
        // Example: high 2 and low 5 give 0x00020005 (131077). high is promoted to int before
        // the shift, and the uint cast keeps the bits when high is 0x8000 or more.
        return (uint)((high << 16) | low);
    }

    /// <summary>
    /// 获取消息的主CMD
    /// </summary>
    /// <param name="msgid"></param>
    /// <returns></returns>
    public static uint GetMainCMD(Int32 msgid)
    {
        // This is an arithmetic shift: a negative msgid is sign-extended, so the result is above
        // 0xFFFF.
        return (uint)(msgid >> 16);
    }

    /// <summary>
    /// 获取消息的子CMD
    /// </summary>
    /// <param name="msgid"></param>
    /// <returns></returns>
    public static uint GetSubCMD(Int32 msgid)
    {
        return (uint)(msgid & 0xFFFF);
    }

    /// <summary>
    /// 根据命名空间的完全限定名称创建类的实例
    /// </summary>
    /// <param name="className"></param>
    /// <returns></returns>
    public static object CreateInstance(string className)
    {
        try
        {
            // Searches only the executing assembly and needs the namespace-qualified name. An
            // unknown name also yields null.
            return Assembly.GetExecutingAssembly().CreateInstance(className);
        }
        catch (Exception e) when (!(e is TargetInvocationException))
        {
            return null; // not found!
        }
    }
}
