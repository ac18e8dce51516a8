/*
 * Checks the generated PelroTo protobuf classes through a serialize-and-parse round trip of
 * EstablishFish that covers nested, repeated, float and negative fields.
 */
using Google.Protobuf;
using PelroTo;
using Xunit;

public class ProtocolTests
{
    [Fact]
    public void ServerMessagesRoundTripThroughTheirParsers()
    {
        // Pins the number of message types, so adding a message to the schema or removing one
        // fails here first.
        Assert.Equal(99, PelroToReflection.Descriptor.MessageTypes.Count);

        EstablishFish fish = new EstablishFish { FishId = 12, PathName = "p1", Offset = new Vec3 { X = 1.5f, Y = -2f, Z = 3f } };
        fish.MessageList.Add(new MessageTimer { PassFrame = 40, Message = "enter" });
        fish.FastInfo = new FastEscape { Frame = 300, Speed = 2.5f, Duration = 60 };
        EstablishFish back = EstablishFish.Parser.ParseFrom(fish.ToByteArray());
        Assert.Equal(fish, back);
        Assert.Equal(-2f, back.Offset.Y);
        Assert.Equal("enter", back.MessageList[0].Message);
        Assert.Equal(2.5f, back.FastInfo.Speed);
    }
}
