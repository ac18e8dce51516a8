/*
 * Carries a bullet-creation request of seven fields, where Terminal is a nested Vec2 and the rest
 * are ints, and converts it to and from protobuf binary form. CalculateSize and WriteTo walk the
 * fields in ascending field-number order and skip any int equal to zero and a null Terminal, so
 * the size always matches the written bytes. MergeFrom(CodedInputStream) fills an empty instance
 * built by the static parser. Equality, hashing and the object-to-object merge all treat zero and
 * null as not set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PelroTo {

  #region Messages
  /// <summary>
  /// 建立一个子弹，推一个发射类型的消息
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class EstablishBulletRequest : pb::IMessage<EstablishBulletRequest>
  {
    /// <summary>
    /// A single shared parser whose factory supplies a new empty request for each parse.
    /// </summary>
    private static readonly pb::MessageParser<EstablishBulletRequest> _parser = new pb::MessageParser<EstablishBulletRequest>(() => new EstablishBulletRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EstablishBulletRequest() {
      // Partial hook; without an implementation the call compiles away.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EstablishBulletRequest(EstablishBulletRequest other) : this() {
      frame_ = other.frame_;
      lockFishId_ = other.lockFishId_;
      // Terminal is cloned rather than shared, so changing the copy's point leaves the source
      // alone; every other field is an int copied by value.
      Terminal = other.terminal_ != null ? other.Terminal.Clone() : null;
      bulletType_ = other.bulletType_;
      bulletTurretID_ = other.bulletTurretID_;
      bulletConfigID_ = other.bulletConfigID_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EstablishBulletRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up by position in the reflection message list, one slot after CatchFish, so it
      // depends on that ordering.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EstablishBulletRequest Clone() {
      // Deep copy that includes a separate Terminal instance.
      return new EstablishBulletRequest(this);
    }

    /// <summary>Field number for the "Frame" field.</summary>
    public const int FrameFieldNumber = 1;
    private int frame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Frame {
      get { return frame_; }
      set {
        frame_ = value;
      }
    }

    /// <summary>Field number for the "LockFishId" field.</summary>
    public const int LockFishIdFieldNumber = 2;
    /// <summary>
    /// A value of 0 cannot be told apart from unset: it is never written and reads back as 0.
    /// </summary>
    private int lockFishId_;
    /// <summary>
    ///锁定的鱼
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LockFishId {
      get { return lockFishId_; }
      set {
        lockFishId_ = value;
      }
    }

    /// <summary>Field number for the "Terminal" field.</summary>
    public const int TerminalFieldNumber = 3;
    /// <summary>
    /// Null marks the point as absent; this is the only field whose presence is tracked by
    /// reference rather than by zero.
    /// </summary>
    private global::PelroTo.Vec2 terminal_;
    /// <summary>
    ///目标位置点
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec2 Terminal {
      get { return terminal_; }
      set {
        terminal_ = value;
      }
    }

    /// <summary>Field number for the "BulletType" field.</summary>
    public const int BulletTypeFieldNumber = 4;
    private int bulletType_;
    /// <summary>
    ///子弹类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletType {
      get { return bulletType_; }
      set {
        bulletType_ = value;
      }
    }

    /// <summary>Field number for the "BulletTurretID" field.</summary>
    public const int BulletTurretIDFieldNumber = 5;
    private int bulletTurretID_;
    /// <summary>
    ///绑定炮台的ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletTurretID {
      get { return bulletTurretID_; }
      set {
        bulletTurretID_ = value;
      }
    }

    /// <summary>Field number for the "BulletConfigID" field.</summary>
    public const int BulletConfigIDFieldNumber = 6;
    private int bulletConfigID_;
    /// <summary>
    ///子弹表ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletConfigID {
      get { return bulletConfigID_; }
      set {
        bulletConfigID_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 7;
    private int count_;
    /// <summary>
    ///发射的子弹个数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not this type compares unequal through the null produced by the as
      // cast.
      return Equals(other as EstablishBulletRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EstablishBulletRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Frame != other.Frame) return false;
      if (LockFishId != other.LockFishId) return false;
      // Two null Terminals are equal; otherwise Vec2's own Equals decides.
      if (!object.Equals(Terminal, other.Terminal)) return false;
      if (BulletType != other.BulletType) return false;
      if (BulletTurretID != other.BulletTurretID) return false;
      if (BulletConfigID != other.BulletConfigID) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs each non-zero field into a start value of 1: Frame 10 and Count 2 give 1 ^ 10 = 11,
      // then 11 ^ 2 = 9.
      int hash = 1;
      if (Frame != 0) hash ^= Frame.GetHashCode();
      if (LockFishId != 0) hash ^= LockFishId.GetHashCode();
      if (terminal_ != null) hash ^= Terminal.GetHashCode();
      if (BulletType != 0) hash ^= BulletType.GetHashCode();
      if (BulletTurretID != 0) hash ^= BulletTurretID.GetHashCode();
      if (BulletConfigID != 0) hash ^= BulletConfigID.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Frame != 0) {
        // Field 1 with varint wire type 0 gives tag 1 << 3 = 8; the other int fields follow as 16,
        // 32, 40, 48 and 56.
        output.WriteRawTag(8);
        output.WriteInt32(Frame);
      }
      if (LockFishId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LockFishId);
      }
      if (terminal_ != null) {
        // Field 3 with length-delimited wire type 2 gives 3 << 3 | 2 = 26.
        output.WriteRawTag(26);
        output.WriteMessage(Terminal);
      }
      if (BulletType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BulletType);
      }
      if (BulletTurretID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BulletTurretID);
      }
      if (BulletConfigID != 0) {
        // Field 6 here is a varint, so its tag is 48, not the 50 used for CatchFish's nested field
        // 6.
        output.WriteRawTag(48);
        output.WriteInt32(BulletConfigID);
      }
      if (Count != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each varint byte carries 7 bits: Frame 100 adds 1 + 1 = 2, Frame 200 adds 1 + 2 = 3,
      // BulletTurretID 70000 adds 1 + 3 = 4, and any negative int adds 1 + 10.
      int size = 0;
      if (Frame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (LockFishId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LockFishId);
      }
      if (terminal_ != null) {
        // Counts Terminal's length prefix as well as its contents.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Terminal);
      }
      if (BulletType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletType);
      }
      if (BulletTurretID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletTurretID);
      }
      if (BulletConfigID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletConfigID);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EstablishBulletRequest other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Zero in the source never overwrites, so this merge cannot reset a field to zero.
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      if (other.LockFishId != 0) {
        LockFishId = other.LockFishId;
      }
      if (other.terminal_ != null) {
        // Terminal is merged into an existing Vec2, created empty if absent, instead of being
        // replaced by the source's reference.
        if (terminal_ == null) {
          terminal_ = new global::PelroTo.Vec2();
        }
        Terminal.MergeFrom(other.Terminal);
      }
      if (other.BulletType != 0) {
        BulletType = other.BulletType;
      }
      if (other.BulletTurretID != 0) {
        BulletTurretID = other.BulletTurretID;
      }
      if (other.BulletConfigID != 0) {
        BulletConfigID = other.BulletConfigID;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of input; a scalar field sent twice keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and discarded, so they do not survive re-encoding.
            input.SkipLastField();
            break;
          case 8: {
            Frame = input.ReadInt32();
            break;
          }
          case 16: {
            LockFishId = input.ReadInt32();
            break;
          }
          case 26: {
            // A second Terminal in the input merges into the first instead of replacing it.
            if (terminal_ == null) {
              terminal_ = new global::PelroTo.Vec2();
            }
            input.ReadMessage(terminal_);
            break;
          }
          case 32: {
            BulletType = input.ReadInt32();
            break;
          }
          case 40: {
            BulletTurretID = input.ReadInt32();
            break;
          }
          case 48: {
            BulletConfigID = input.ReadInt32();
            break;
          }
          case 56: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
