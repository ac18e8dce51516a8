/*
 * Checks ProtoUtil's protobuf round trip and command id packing, and the short form that
 * Test.ShowDoubleInShortString gives to large numbers.
 */
using ProtoBuf;
using Xunit;

public class HelperTests
{
    /// <summary>
    /// A protobuf-net contract with two numbered fields, so both an int and a string must survive
    /// the round trip.
    /// </summary>
    [ProtoContract]
    public class Sample
    {
        [ProtoMember(1)] public int Id;
        [ProtoMember(2)] public string Name;
    }

    [Fact]
    public void SerializeRoundTripsAndCommandIdsPack()
    {
        byte[] bytes = ProtoUtil.Serialize(new Sample { Id = 7, Name = "fish" });
        Sample back = ProtoUtil.DeSerialize<Sample>(bytes);
        Assert.Equal(7, back.Id);
        Assert.Equal("fish", back.Name);

        uint id = ProtoUtil.MakeInt32(2, 5);
        // The main command goes in the high 16 bits and the sub command in the low 16: 2 << 16 | 5
        // = 0x00020005.
        Assert.Equal(0x00020005u, id);
        Assert.Equal(2u, ProtoUtil.GetMainCMD((int)id));
        Assert.Equal(5u, ProtoUtil.GetSubCMD((int)id));
    }

    [Fact]
    public void LargeNumbersShowInShortFormWithTheirSuffix()
    {
        // The expected forms are cut to two decimals rather than rounded: 12345 is 12.345K, shown
        // as 12.34K. Values under 1000 lose their fraction, and NaN shows as ???.
        Assert.Equal("12.34K", Test.ShowDoubleInShortString(12345));
        Assert.Equal("1.23M", Test.ShowDoubleInShortString(1234567));
        Assert.Equal("999", Test.ShowDoubleInShortString(999.9));
        Assert.Equal("???", Test.ShowDoubleInShortString(double.NaN));
    }
}
