/*
 * Protocol Buffers message with a single int32 field, number 1, exposed as M01Times. The value
 * travels as a varint under tag 8 and is left off the wire when it is zero, so a zero and an
 * absent field read back the same. WriteTo and CalculateSize must agree on which bytes are
 * emitted, and both MergeFrom overloads treat zero as not set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PelroTo {
#region Messages
/// <summary>
/// Single-field proto3 message. Its descriptor is entry 4 of PelroToReflection, so that index
/// must match this message's position in its proto file.
/// </summary>
public sealed class CMD_C_BULLET_PB : pb::IMessage<CMD_C_BULLET_PB>
{
  public const int M01TimesFieldNumber = 1;
  /// <summary>
  /// Defaults to 0, which is also the proto3 default, so a new instance serializes to zero bytes.
  /// </summary>
  private int m01Times_ ;
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMD_C_BULLET_PB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMD_C_BULLET_PB(CMD_C_BULLET_PB other) : this() {
    m01Times_ = other.m01Times_;
  }
  
  /// <summary>
  /// One shared parser; its factory makes an empty instance that parsing then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<CMD_C_BULLET_PB> _parser = new pb::MessageParser<CMD_C_BULLET_PB>(() => new CMD_C_BULLET_PB());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMD_C_BULLET_PB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMD_C_BULLET_PB Clone() {
    return new CMD_C_BULLET_PB(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int M01Times {
    get { return m01Times_; }
    set {
      m01Times_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMD_C_BULLET_PB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMD_C_BULLET_PB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (M01Times != other.M01Times) return false;
    return true;
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (M01Times != 0) hash ^= M01Times.GetHashCode();
    return hash;
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (M01Times != 0) {
      // Tag 8 is (field 1 << 3) | wire type 0, a varint.
      output.WriteRawTag(8);
      output.WriteInt32(M01Times);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (M01Times != 0) {
      // One byte for the tag plus the varint length: 5 gives 1 + 1 = 2, 300 gives 1 + 2 = 3, and
      // any negative value is sign-extended to 10 bytes, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(M01Times);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMD_C_BULLET_PB other) {
    if (other == null) {
      return;
    }
    // A zero in other cannot clear a non-zero value here.
    if (other.M01Times != 0) {
      M01Times = other.M01Times;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped and not kept, so they are lost if this message is written
          // again.
          input.SkipLastField();
          break;
        case 8: {
          // If tag 8 appears more than once, the last value wins.
          M01Times = input.ReadInt32();
          break;
        }
      }
    }
  }
}
#endregion
}

#endregion Designer generated code
