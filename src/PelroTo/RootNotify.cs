/*
 * Holds five values of a protobuf message and converts them to and from the protobuf wire format.
 * WriteTo emits only fields that differ from their defaults (false, zero or empty string), and
 * CalculateSize counts exactly those bytes. MergeFrom(CodedInputStream) reads tags back into the
 * same fields and skips any tag it does not know. Equals and GetHashCode compare all five values,
 * and Clone works through the copy constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PelroTo {

  /// <summary>
  ///捕鱼根目录
  /// </summary>
  public sealed class RootNotify : pb::IMessage<RootNotify> {
    /// <summary>
    /// The parser builds an empty instance and fills it from input through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<RootNotify> _parser = new pb::MessageParser<RootNotify>(() => new RootNotify());

    /// <summary>        //是否预侦
    /// </summary>
    public const int YuzhenFieldNumber = 1;
    private bool yuzhen_;

    /// <summary>        //断线重连时使用的值
    /// </summary>
     //此值只会在 预侦 断线重连时，主动设置一次
    public const int FishseeFieldNumber = 2;
    /// <summary>
    /// Zero is the enum default, so a value of zero is never written to the wire and reads back as
    /// zero.
    /// </summary>
    private global::PelroTo.FishSee fishsee_ = 0;

    /// <summary>      //预侦中BOSS是否来了（其他鱼种不用管）
    /// </summary>
    public const int BOSSFieldNumber = 3;
    private bool bOSS_;

    /// <summary>       //预侦中是否开始
    /// </summary>
    public const int IsBeginFieldNumber = 4;
    private bool isBegin_;

    public const int FishNameFieldNumber = 5;
    /// <summary>
    /// Starts empty rather than null, so the Length checks below can run without a null test.
    /// </summary>
    private string fishName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RootNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RootNotify(RootNotify other) : this() {
      // Every field is a bool, an enum or an immutable string, so copying them one by one gives a
      // fully independent clone.
      yuzhen_ = other.yuzhen_;
      fishsee_ = other.fishsee_;
      bOSS_ = other.bOSS_;
      isBegin_ = other.isBegin_;
      fishName_ = other.fishName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RootNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index refers to this message's position in the generated file's list of message types.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RootNotify Clone() {
      return new RootNotify(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Yuzhen {
      get { return yuzhen_; }
      set {
        yuzhen_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.FishSee Fishsee {
      get { return fishsee_; }
      set {
        fishsee_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BOSS {
      get { return bOSS_; }
      set {
        bOSS_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBegin {
      get { return isBegin_; }
      set {
        isBegin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FishName {
      get { return fishName_; }
      set {
        // Null is rejected with an exception, so FishName is never null.
        fishName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RootNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RootNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Yuzhen != other.Yuzhen) return false;
      if (Fishsee != other.Fishsee) return false;
      if (BOSS != other.BOSS) return false;
      if (IsBegin != other.IsBegin) return false;
      if (FishName != other.FishName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default value are left out of the hash, matching WriteTo, which also
      // leaves them out.
      if (Yuzhen != false) hash ^= Yuzhen.GetHashCode();
      if (Fishsee != 0) hash ^= Fishsee.GetHashCode();
      if (BOSS != false) hash ^= BOSS.GetHashCode();
      if (IsBegin != false) hash ^= IsBegin.GetHashCode();
      if (FishName.Length != 0) hash ^= FishName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Yuzhen != false) {
        // Each tag is the field number shifted left by three, plus the wire type: field 1 with
        // varint type 0 gives 8, field 2 gives 16, and so on.
        output.WriteRawTag(8);
        output.WriteBool(Yuzhen);
      }
      if (Fishsee != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Fishsee);
      }
      if (BOSS != false) {
        output.WriteRawTag(24);
        output.WriteBool(BOSS);
      }
      if (IsBegin != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsBegin);
      }
      if (FishName.Length != 0) {
        // Field 5 uses the length-delimited wire type 2, so (5 << 3) | 2 = 42.
        output.WriteRawTag(42);
        output.WriteString(FishName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Yuzhen != false) {
        // This is one tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (Fishsee != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Fishsee);
      }
      if (BOSS != false) {
        size += 1 + 1;
      }
      if (IsBegin != false) {
        size += 1 + 1;
      }
      if (FishName.Length != 0) {
        // ComputeStringSize includes the length prefix, so "abc" costs 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FishName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RootNotify other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance, so merging can set a flag to true but can
      // never reset a true flag to false.
      if (other.Yuzhen != false) {
        Yuzhen = other.Yuzhen;
      }
      if (other.Fishsee != 0) {
        Fishsee = other.Fishsee;
      }
      if (other.BOSS != false) {
        BOSS = other.BOSS;
      }
      if (other.IsBegin != false) {
        IsBegin = other.IsBegin;
      }
      if (other.FishName.Length != 0) {
        FishName = other.FishName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so a later WriteTo drops them.
            input.SkipLastField();
            break;
          case 8: {
            Yuzhen = input.ReadBool();
            break;
          }
          case 16: {
            // The value is assigned straight to the field, and any number read is cast to FishSee
            // even if it matches no named member.
            fishsee_ = (global::PelroTo.FishSee) input.ReadEnum();
            break;
          }
          case 24: {
            BOSS = input.ReadBool();
            break;
          }
          case 32: {
            IsBegin = input.ReadBool();
            break;
          }
          case 42: {
            FishName = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
