/*
 * Defines four Protocol Buffers message types, one of which nests a Vec2 position, all serialized
 * with the Google.Protobuf runtime. Each type writes itself with WriteTo, sizes itself with
 * CalculateSize (which the runtime uses for length prefixes), and is rebuilt through its static
 * Parser, which makes an empty instance and fills it via MergeFrom(CodedInputStream). A field
 * holding zero, or a null Terminal, is never written and is skipped by MergeFrom(other), so zero
 * and absent look the same on both paths. Each Descriptor is looked up by fixed index in the
 * shared PelroToReflection descriptor, so these indices must match that message list's order.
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
  /// Message with twelve fields: eleven int32 values plus Terminal, a nested Vec2 at field 3 that
  /// stays null until set or parsed.
  /// </summary>
  public sealed class ShotBullet : pb::IMessage<ShotBullet> {
    /// <summary>
    /// One shared parser per type; its factory hands out a fresh empty ShotBullet for each parse,
    /// so parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<ShotBullet> _parser = new pb::MessageParser<ShotBullet>(() => new ShotBullet());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShotBullet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 48 in the file descriptor's message list; the four types here take 48 through 51 in
      // order.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage member so reflection-based code such as the JSON formatter reaches the
      // same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShotBullet() {
    }

    /// <summary>
    /// Deep copy: the scalar fields are copied by value and Terminal is cloned, so editing the
    /// copy's Vec2 leaves the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShotBullet(ShotBullet other) : this() {
      seatId_ = other.seatId_;
      speed_ = other.speed_;
      // Null stays null, so an absent Terminal is still absent in the copy.
      Terminal = other.terminal_ != null ? other.Terminal.Clone() : null;
      lockFishId_ = other.lockFishId_;
      bulletTurretID_ = other.bulletTurretID_;
      bulletConfigID_ = other.bulletConfigID_;
      frame_ = other.frame_;
      type_ = other.type_;
      multiple_ = other.multiple_;
      bulletID_ = other.bulletID_;
      zuantouID_ = other.zuantouID_;
      bulletScore_ = other.bulletScore_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShotBullet Clone() {
      // Returns an independent deep copy built by the copy constructor.
      return new ShotBullet(this);
    }

    /// <summary>Field number for the "seatID" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "speed" field.</summary>
    public const int SpeedFieldNumber = 2;
    private int speed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    /// <summary>Field number for the "terminal" field.</summary>
    public const int TerminalFieldNumber = 3;
    /// <summary>
    /// Null means "not present"; WriteTo, CalculateSize and GetHashCode all test this backing field
    /// rather than the property.
    /// </summary>
    private global::PelroTo.Vec2 terminal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec2 Terminal {
      get { return terminal_; }
      set {
        // No copy is made, so the caller's Vec2 is shared with this message until it is replaced.
        terminal_ = value;
      }
    }

    /// <summary>Field number for the "lockFishId" field.</summary>
    public const int LockFishIdFieldNumber = 4;
    private int lockFishId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LockFishId {
      get { return lockFishId_; }
      set {
        lockFishId_ = value;
      }
    }

    /// <summary>Field number for the "bulletTurretID" field.</summary>
    public const int BulletTurretIDFieldNumber = 5;
    private int bulletTurretID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletTurretID {
      get { return bulletTurretID_; }
      set {
        bulletTurretID_ = value;
      }
    }

    /// <summary>Field number for the "bulletConfigID" field.</summary>
    public const int BulletConfigIDFieldNumber = 6;
    private int bulletConfigID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletConfigID {
      get { return bulletConfigID_; }
      set {
        bulletConfigID_ = value;
      }
    }

    /// <summary>Field number for the "frame" field.</summary>
    public const int FrameFieldNumber = 7;
    private int frame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Frame {
      get { return frame_; }
      set {
        frame_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 8;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "multiple" field.</summary>
    public const int MultipleFieldNumber = 9;
    private int multiple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Multiple {
      get { return multiple_; }
      set {
        multiple_ = value;
      }
    }

    /// <summary>Field number for the "bulletID" field.</summary>
    public const int BulletIDFieldNumber = 10;
    private int bulletID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletID {
      get { return bulletID_; }
      set {
        bulletID_ = value;
      }
    }

    /// <summary>Field number for the "zuantouID" field.</summary>
    public const int ZuantouIDFieldNumber = 11;
    private int zuantouID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZuantouID {
      get { return zuantouID_; }
      set {
        zuantouID_ = value;
      }
    }

    /// <summary>Field number for the "bulletScore" field.</summary>
    public const int BulletScoreFieldNumber = 12;
    private int bulletScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletScore {
      get { return bulletScore_; }
      set {
        bulletScore_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a ShotBullet, including null, becomes null here and compares
      // unequal.
      return Equals(other as ShotBullet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShotBullet other) {
      // Reference check first skips the field-by-field walk when both sides are the same instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      if (Speed != other.Speed) return false;
      // object.Equals treats two null Terminals as equal and one null against one set as unequal,
      // then defers to Vec2's own Equals.
      if (!object.Equals(Terminal, other.Terminal)) return false;
      if (LockFishId != other.LockFishId) return false;
      if (BulletTurretID != other.BulletTurretID) return false;
      if (BulletConfigID != other.BulletConfigID) return false;
      if (Frame != other.Frame) return false;
      if (Type != other.Type) return false;
      if (Multiple != other.Multiple) return false;
      if (BulletID != other.BulletID) return false;
      if (ZuantouID != other.ZuantouID) return false;
      if (BulletScore != other.BulletScore) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field, so equal messages always hash
      // alike; XOR ignores order, so SeatId 2 with Speed 5 and SeatId 5 with Speed 2 both give
      // 1^2^5 = 6.
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (Speed != 0) hash ^= Speed.GetHashCode();
      // A null Terminal adds nothing, which matches Equals treating null as a value of its own.
      if (terminal_ != null) hash ^= Terminal.GetHashCode();
      if (LockFishId != 0) hash ^= LockFishId.GetHashCode();
      if (BulletTurretID != 0) hash ^= BulletTurretID.GetHashCode();
      if (BulletConfigID != 0) hash ^= BulletConfigID.GetHashCode();
      if (Frame != 0) hash ^= Frame.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Multiple != 0) hash ^= Multiple.GetHashCode();
      if (BulletID != 0) hash ^= BulletID.GetHashCode();
      if (ZuantouID != 0) hash ^= ZuantouID.GetHashCode();
      if (BulletScore != 0) hash ^= BulletScore.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not for wire exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when non-zero, so a message with every
      // field zero and no Terminal serializes to zero bytes.
      if (SeatId != 0) {
        // A raw tag is (field number << 3) | wire type; field 1 as a varint gives (1 << 3) | 0 =
        // 8.
        output.WriteRawTag(8);
        output.WriteInt32(SeatId);
      }
      if (Speed != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Speed);
      }
      if (terminal_ != null) {
        // Field 3 with wire type 2 (length-delimited) gives (3 << 3) | 2 = 26; WriteMessage emits
        // the Vec2's length and then its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Terminal);
      }
      if (LockFishId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LockFishId);
      }
      if (BulletTurretID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BulletTurretID);
      }
      if (BulletConfigID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BulletConfigID);
      }
      if (Frame != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Frame);
      }
      if (Type != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Type);
      }
      if (Multiple != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Multiple);
      }
      if (BulletID != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(BulletID);
      }
      if (ZuantouID != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ZuantouID);
      }
      if (BulletScore != 0) {
        // Field 12 as a varint gives (12 << 3) | 0 = 96, still one byte because field numbers up
        // to 15 fit in a single tag byte.
        output.WriteRawTag(96);
        output.WriteInt32(BulletScore);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo emits, field for field under the same non-zero tests, or
      // length prefixes written around this message would be wrong.
      int size = 0;
      if (SeatId != 0) {
        // One tag byte plus the varint length: SeatId 3 costs 1 + 1 = 2 bytes, 300 costs 1 + 2 =
        // 3, and any negative value costs 1 + 10 because int32 negatives are sign-extended to ten
        // varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      if (Speed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Speed);
      }
      if (terminal_ != null) {
        // ComputeMessageSize counts the nested Vec2's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Terminal);
      }
      if (LockFishId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LockFishId);
      }
      if (BulletTurretID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletTurretID);
      }
      if (BulletConfigID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletConfigID);
      }
      if (Frame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Multiple != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multiple);
      }
      if (BulletID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletID);
      }
      if (ZuantouID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZuantouID);
      }
      if (BulletScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletScore);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShotBullet other) {
      // Merging from null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Zero in the source never overwrites a value here, so this merge can't clear a field back
      // to zero.
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.Speed != 0) {
        Speed = other.Speed;
      }
      // Terminal is merged into rather than replaced: an existing Vec2 keeps any coordinate the
      // source leaves at zero.
      if (other.terminal_ != null) {
        if (terminal_ == null) {
          // Created empty first so the merge below has a target; the source's instance is never
          // shared.
          terminal_ = new global::PelroTo.Vec2();
        }
        Terminal.MergeFrom(other.Terminal);
      }
      if (other.LockFishId != 0) {
        LockFishId = other.LockFishId;
      }
      if (other.BulletTurretID != 0) {
        BulletTurretID = other.BulletTurretID;
      }
      if (other.BulletConfigID != 0) {
        BulletConfigID = other.BulletConfigID;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Multiple != 0) {
        Multiple = other.Multiple;
      }
      if (other.BulletID != 0) {
        BulletID = other.BulletID;
      }
      if (other.ZuantouID != 0) {
        ZuantouID = other.ZuantouID;
      }
      if (other.BulletScore != 0) {
        BulletScore = other.BulletScore;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags, including a known field number sent with a different wire type, are
          // skipped and not kept, so re-serializing drops them.
          default:
            input.SkipLastField();
            break;
          // A repeated scalar tag overwrites the earlier value, so the last occurrence on the wire
          // wins.
          case 8: {
            SeatId = input.ReadInt32();
            break;
          }
          case 16: {
            Speed = input.ReadInt32();
            break;
          }
          // A second Terminal entry merges into the Vec2 already read rather than replacing it, as
          // protobuf rules require for embedded messages.
          case 26: {
            if (terminal_ == null) {
              terminal_ = new global::PelroTo.Vec2();
            }
            // ReadMessage reads the length prefix and limits the nested parse to exactly that many
            // bytes.
            input.ReadMessage(terminal_);
            break;
          }
          case 32: {
            LockFishId = input.ReadInt32();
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
            Frame = input.ReadInt32();
            break;
          }
          case 64: {
            Type = input.ReadInt32();
            break;
          }
          case 72: {
            Multiple = input.ReadInt32();
            break;
          }
          case 80: {
            BulletID = input.ReadInt32();
            break;
          }
          case 88: {
            ZuantouID = input.ReadInt32();
            break;
          }
          // Tag 96 is field 12 as a varint; a value that exceeds int32 on the wire is truncated to
          // its low 32 bits by ReadInt32.
          case 96: {
            BulletScore = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Three-field message pairing a seat and a fish id with a ZuantouID; it follows the same write,
  /// size and merge pattern as ShotBullet but has no nested message, so its copy is fully shallow
  /// and still independent.
  /// </summary>
  public sealed class CreateZuanTou : pb::IMessage<CreateZuanTou> {
    private static readonly pb::MessageParser<CreateZuanTou> _parser = new pb::MessageParser<CreateZuanTou>(() => new CreateZuanTou());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateZuanTou> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 49, directly after ShotBullet in the shared descriptor's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateZuanTou() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateZuanTou(CreateZuanTou other) : this() {
      // Only ints are copied, so the copy shares nothing with the source.
      seatId_ = other.seatId_;
      fishId_ = other.fishId_;
      zuantouID_ = other.zuantouID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateZuanTou Clone() {
      return new CreateZuanTou(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "fishId" field.</summary>
    public const int FishIdFieldNumber = 2;
    private int fishId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FishId {
      get { return fishId_; }
      set {
        fishId_ = value;
      }
    }

    /// <summary>Field number for the "zuantouID" field.</summary>
    public const int ZuantouIDFieldNumber = 3;
    private int zuantouID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZuantouID {
      get { return zuantouID_; }
      set {
        zuantouID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-CreateZuanTou arguments, null included, compare unequal.
      return Equals(other as CreateZuanTou);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateZuanTou other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      if (FishId != other.FishId) return false;
      if (ZuantouID != other.ZuantouID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme as ShotBullet: zero fields add nothing, so an all-zero message hashes to
      // 1.
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (FishId != 0) hash ^= FishId.GetHashCode();
      if (ZuantouID != 0) hash ^= ZuantouID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatId);
      }
      if (FishId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FishId);
      }
      if (ZuantouID != 0) {
        // Field 3 as a varint gives (3 << 3) | 0 = 24; here field numbers 1 to 3 map to tags 8, 16
        // and 24.
        output.WriteRawTag(24);
        output.WriteInt32(ZuantouID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        // Each non-zero field costs one tag byte plus its varint, e.g. FishId 150 adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      if (FishId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FishId);
      }
      if (ZuantouID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZuantouID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateZuanTou other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Only non-zero source values are taken, so merging an empty message changes nothing.
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.FishId != 0) {
        FishId = other.FishId;
      }
      if (other.ZuantouID != 0) {
        ZuantouID = other.ZuantouID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag reports end of input with 0; the last value seen for a tag wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Tags other than 8, 16 and 24 are skipped and lost.
          default:
            input.SkipLastField();
            break;
          case 8: {
            SeatId = input.ReadInt32();
            break;
          }
          case 16: {
            FishId = input.ReadInt32();
            break;
          }
          // Tag 24 is field 3, ZuantouID, encoded as a varint.
          case 24: {
            ZuantouID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Two-field message holding a seat id and a ZuantouID, handled with the same zero-skipping
  /// write, size and merge rules as the types above.
  /// </summary>
  public sealed class EndZuanTou : pb::IMessage<EndZuanTou> {
    private static readonly pb::MessageParser<EndZuanTou> _parser = new pb::MessageParser<EndZuanTou>(() => new EndZuanTou());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EndZuanTou> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 50 in the shared descriptor's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EndZuanTou() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EndZuanTou(EndZuanTou other) : this() {
      // Both fields are ints, so this copy is complete and independent.
      seatId_ = other.seatId_;
      zuantouID_ = other.zuantouID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EndZuanTou Clone() {
      return new EndZuanTou(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "zuantouID" field.</summary>
    public const int ZuantouIDFieldNumber = 2;
    private int zuantouID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZuantouID {
      get { return zuantouID_; }
      set {
        zuantouID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EndZuanTou);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EndZuanTou other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is field by field on the two ints; instances with both fields zero are equal to
      // each other.
      if (SeatId != other.SeatId) return false;
      if (ZuantouID != other.ZuantouID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (ZuantouID != 0) hash ^= ZuantouID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatId);
      }
      if (ZuantouID != 0) {
        // Here ZuantouID is field 2, so its tag is (2 << 3) | 0 = 16, not the 24 it uses in
        // CreateZuanTou; the two messages' bytes are not interchangeable.
        output.WriteRawTag(16);
        output.WriteInt32(ZuantouID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // With both fields at zero the size is 0, matching WriteTo writing nothing.
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      if (ZuantouID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZuantouID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EndZuanTou other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      // A zero ZuantouID in the source leaves the current value in place.
      if (other.ZuantouID != 0) {
        ZuantouID = other.ZuantouID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0; unknown tags fall to the default branch and are discarded.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SeatId = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2, ZuantouID, in this message.
          case 16: {
            ZuantouID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Three-field message with a seat id, a fish id and a Count, following the same zero-skipping
  /// serialization and merge rules as the other types.
  /// </summary>
  public sealed class CreateFreeBullet : pb::IMessage<CreateFreeBullet> {
    private static readonly pb::MessageParser<CreateFreeBullet> _parser = new pb::MessageParser<CreateFreeBullet>(() => new CreateFreeBullet());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateFreeBullet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 51, the last of the four consecutive indices used here.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateFreeBullet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateFreeBullet(CreateFreeBullet other) : this() {
      seatId_ = other.seatId_;
      fishId_ = other.fishId_;
      // All three fields are ints, so the copy needs no cloning.
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateFreeBullet Clone() {
      return new CreateFreeBullet(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "fishId" field.</summary>
    public const int FishIdFieldNumber = 2;
    private int fishId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FishId {
      get { return fishId_; }
      set {
        fishId_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    /// <summary>
    /// Any int is accepted, including zero and negatives; zero is simply not sent, and a negative
    /// value takes ten varint bytes on the wire.
    /// </summary>
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CreateFreeBullet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateFreeBullet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the three ints in field order and stops at the first difference.
      if (SeatId != other.SeatId) return false;
      if (FishId != other.FishId) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (FishId != 0) hash ^= FishId.GetHashCode();
      // With SeatId 1, FishId 2 and Count 3 the hash is 1^1^2^3 = 1, the same as an all-zero
      // message; collisions are possible, but Equals still tells them apart.
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatId);
      }
      if (FishId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FishId);
      }
      if (Count != 0) {
        // Count is field 3 as a varint, tag 24.
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums one tag byte plus the varint length per non-zero field; for SeatId 1, FishId 2 and
      // Count 3 that is 2 + 2 + 2 = 6 bytes.
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      if (FishId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FishId);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateFreeBullet other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.FishId != 0) {
        FishId = other.FishId;
      }
      // A zero Count in the source never resets Count here.
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Dispatches on the full tag, so the wire type has to match as well as the field number for
      // a field to be read.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SeatId = input.ReadInt32();
            break;
          }
          case 16: {
            FishId = input.ReadInt32();
            break;
          }
          // Tag 24 is field 3, Count; repeated entries leave the last one read.
          case 24: {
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
