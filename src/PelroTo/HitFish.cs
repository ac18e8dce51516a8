/*
 * Carries one hit report as a protobuf message: a list of int ids, a bullet id and a frame number.
 * Serializing, sizing, merging and parsing follow the same pattern as EstablishFish, with zero
 * values left off the wire. The id list is written packed as a single length-delimited record,
 * while parsing accepts both the packed form and one id per tag.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace PelroTo {
  /// <summary>
  /// 击杀接收
  /// </summary>
  public sealed class HitFish : IMessage<HitFish> {
    public const int FishIdFieldNumber = 1;
    /// <summary>
    /// Readonly and never null; reach it through FishId, which has no setter.
    /// </summary>
    private readonly RepeatedField<int> fishId_ = new RepeatedField<int>();
    public const int BulletIdFieldNumber = 2;
    private int bulletId_;
    public const int FrameFieldNumber = 3;
    private int frame_;

    [DebuggerNonUserCodeAttribute]
    public HitFish() {
      
    }

    [DebuggerNonUserCodeAttribute]
    public HitFish(HitFish other) : this() {
      // The id list is cloned so the copy and the source do not share one list.
      fishId_ = other.fishId_.Clone();
      bulletId_ = other.bulletId_;
      frame_ = other.frame_;
    }

    [DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<HitFish> Parser {
      get { return _parser; }
    }

    [DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return PelroTo.PelroToReflection.Descriptor.MessageTypes[45]; }
    }

    [DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [DebuggerNonUserCodeAttribute]
    public HitFish Clone() {
      return new HitFish(this);
    }

    [DebuggerNonUserCodeAttribute]
    public RepeatedField<int> FishId {
      get { return fishId_; }
    }

    [DebuggerNonUserCodeAttribute]
    public int BulletId {
      get { return bulletId_; }
      set { bulletId_ = value; }
    }

    [DebuggerNonUserCodeAttribute]
    public int Frame {
      get { return frame_; }
      set { frame_ = value; }
    }

    [DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HitFish);
    }

    [DebuggerNonUserCodeAttribute]
    public bool Equals(HitFish other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: ids [1, 2] and [2, 1] make the messages unequal.
      if(!fishId_.Equals(other.fishId_)) return false;
      if (BulletId != other.BulletId) return false;
      if (Frame != other.Frame) return false;
      return true;
    }

    [DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list is always hashed, even when empty.
      hash ^= fishId_.GetHashCode();
      if (BulletId != 0) hash ^= BulletId.GetHashCode();
      if (Frame != 0) hash ^= Frame.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCodeAttribute]
    public void WriteTo(CodedOutputStream output) {
      // Packed writing puts all ids in one record: for [3, 300] it writes tag 10, length 3, then
      // byte 3 and the two bytes of 300; an empty list writes nothing.
      fishId_.WriteTo(output, _repeated_fishId_codec);
      if (BulletId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BulletId);
      }
      if (Frame != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Frame);
      }
    }

    [DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Includes the packed record's tag and length prefix along with the varint bytes of every
      // id.
      size += fishId_.CalculateSize(_repeated_fishId_codec);
      if (BulletId != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(BulletId);
      }
      if (Frame != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Frame);
      }
      return size;
    }

    [DebuggerNonUserCodeAttribute]
    public void MergeFrom(HitFish other) {
      if (other == null) {
        return;
      }
      // The source's ids are appended after the existing ones rather than replacing them.
      fishId_.Add(other.fishId_);
      if (other.BulletId != 0) {
        BulletId = other.BulletId;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
    }

    [DebuggerNonUserCodeAttribute]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is the packed form and tag 8 a single unpacked id; AddEntriesFrom reads either,
          // so the ids from both forms end up in one list.
          case 10:
          case 8: {
            fishId_.AddEntriesFrom(input, _repeated_fishId_codec);
            break;
          }
          case 16: {
            BulletId = input.ReadInt32();
            break;
          }
          case 24: {
            Frame = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly MessageParser<HitFish> _parser = new MessageParser<HitFish>(() => new HitFish());
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, which makes the codec write the ids packed.
    /// </summary>
    private static readonly FieldCodec<int> _repeated_fishId_codec
        = FieldCodec.ForInt32(10);
  }
}
