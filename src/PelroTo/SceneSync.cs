/*
 * Defines three Protocol Buffers message types for scene sync: GameConfig holds lists of positions
 * plus fish and prop configurations, CurrentFrame holds one frame number, and SceneFishs pairs an
 * optional EstablishFish submessage with freeze, fast and root lists. Each static Parser creates
 * an empty instance and fills it through MergeFrom(CodedInputStream), which reads tags until the
 * input ends and dispatches on each tag. WriteTo emits the fields in field-number order, and
 * CalculateSize must count exactly the bytes WriteTo produces. Clone deep-copies through the copy
 * constructor, and MergeFrom(other) appends list entries and overwrites set singular fields.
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
/// SERVER -- CLIENT
/// 唯一、初始化
///	[返回]
/// </summary>
public sealed class GameConfig : pb::IMessage<GameConfig> {
  /// <summary>
  /// The parser's factory returns an empty GameConfig, so every parsed instance starts with four
  /// empty lists that parsing then appends to.
  /// </summary>
  private static readonly pb::MessageParser<GameConfig> _parser = new pb::MessageParser<GameConfig>(() => new GameConfig());
  /// <summary>
  /// The readonly lists are never null, so Equals, WriteTo and CalculateSize use them without null
  /// checks. The properties return these same list objects, so callers add and remove entries in
  /// place instead of assigning a new list.
  /// </summary>
  private readonly pbc::RepeatedField<global::PelroTo.Vec2> gunPos_ = new pbc::RepeatedField<global::PelroTo.Vec2>();
  private readonly pbc::RepeatedField<global::PelroTo.Vec2> turretPos_ = new pbc::RepeatedField<global::PelroTo.Vec2>();
  private readonly pbc::RepeatedField<global::PelroTo.FishData> fishConfigs_ = new pbc::RepeatedField<global::PelroTo.FishData>();
  private readonly pbc::RepeatedField<global::PelroTo.PropData> propConfigs_ = new pbc::RepeatedField<global::PelroTo.PropData>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GameConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GameConfig(GameConfig other) : this() {
    // RepeatedField.Clone deep-clones message elements, so changing a Vec2 in the copy leaves the
    // source unchanged. Readonly fields may be reassigned here only because this is still a
    // constructor.
    gunPos_ = other.gunPos_.Clone();
    turretPos_ = other.turretPos_.Clone();
    fishConfigs_ = other.fishConfigs_.Clone();
    propConfigs_ = other.propConfigs_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GameConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 41 picks this message out of the shared file descriptor's list. Reflection and JSON
    // formatting use the layout stored at that index.
    get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[41]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GameConfig Clone() {
    return new GameConfig(this);
  }

  public const int GunPosFieldNumber = 1;
  /// <summary>
  /// A tag is the field number shifted left three bits, ORed with the wire type. Here (1 &lt;&lt;
  /// 3) | 2 = 10, where 2 means length-delimited. The same rule gives 18 for field 2 and 26 for
  /// field 3.
  /// </summary>
  private static readonly pb::FieldCodec<global::PelroTo.Vec2> _repeated_gunPos_codec
      = pb::FieldCodec.ForMessage(10, global::PelroTo.Vec2.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PelroTo.Vec2> GunPos {
    get { return gunPos_; }
  }

  public const int TurretPosFieldNumber = 2;
  private static readonly pb::FieldCodec<global::PelroTo.Vec2> _repeated_turretPos_codec
      = pb::FieldCodec.ForMessage(18, global::PelroTo.Vec2.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PelroTo.Vec2> TurretPos {
    get { return turretPos_; }
  }

  public const int FishConfigsFieldNumber = 3;
  private static readonly pb::FieldCodec<global::PelroTo.FishData> _repeated_fishConfigs_codec
      = pb::FieldCodec.ForMessage(26, global::PelroTo.FishData.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PelroTo.FishData> FishConfigs {
    get { return fishConfigs_; }
  }

  public const int PropConfigsFieldNumber = 6;
  /// <summary>
  /// Field 6 gives (6 &lt;&lt; 3) | 2 = 50. The case 50 in MergeFrom must match this codec, or prop
  /// entries would fall to the default branch and be skipped.
  /// </summary>
  private static readonly pb::FieldCodec<global::PelroTo.PropData> _repeated_propConfigs_codec
      = pb::FieldCodec.ForMessage(50, global::PelroTo.PropData.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PelroTo.PropData> PropConfigs {
    get { return propConfigs_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GameConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GameConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares counts, then elements in order, so the same positions in a
    // different order make the configs unequal.
    if(!gunPos_.Equals(other.gunPos_)) return false;
    if(!turretPos_.Equals(other.turretPos_)) return false;
    if(!fishConfigs_.Equals(other.fishConfigs_)) return false;
    if(!propConfigs_.Equals(other.propConfigs_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each list's hash, so configs that are equal under Equals
    // get equal hashes.
    int hash = 1;
    hash ^= gunPos_.GetHashCode();
    hash ^= turretPos_.GetHashCode();
    hash ^= fishConfigs_.GetHashCode();
    hash ^= propConfigs_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each element is written with its own tag and length prefix. Empty lists write nothing, so an
    // empty GameConfig serializes to zero bytes.
    gunPos_.WriteTo(output, _repeated_gunPos_codec);
    turretPos_.WriteTo(output, _repeated_turretPos_codec);
    fishConfigs_.WriteTo(output, _repeated_fishConfigs_codec);
    propConfigs_.WriteTo(output, _repeated_propConfigs_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // The total must equal what WriteTo writes, because it becomes the length prefix when this
    // message is nested in another.
    size += gunPos_.CalculateSize(_repeated_gunPos_codec);
    size += turretPos_.CalculateSize(_repeated_turretPos_codec);
    size += fishConfigs_.CalculateSize(_repeated_fishConfigs_codec);
    size += propConfigs_.CalculateSize(_repeated_propConfigs_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GameConfig other) {
    if (other == null) {
      return;
    }
    // Merging appends the other message's entries after the existing ones: merging 2 gun positions
    // into a config holding 3 leaves 5.
    gunPos_.Add(other.gunPos_);
    turretPos_.Add(other.turretPos_);
    fishConfigs_.Add(other.fishConfigs_);
    propConfigs_.Add(other.propConfigs_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop. SkipLastField consumes tags this class does not handle, so the fields after them still
    // parse.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag 10 in the stream adds one Vec2. Entries may be interleaved with other fields
          // and still accumulate in arrival order.
          gunPos_.AddEntriesFrom(input, _repeated_gunPos_codec);
          break;
        }
        case 18: {
          turretPos_.AddEntriesFrom(input, _repeated_turretPos_codec);
          break;
        }
        case 26: {
          fishConfigs_.AddEntriesFrom(input, _repeated_fishConfigs_codec);
          break;
        }
        case 50: {
          propConfigs_.AddEntriesFrom(input, _repeated_propConfigs_codec);
          break;
        }
      }
    }
  }

}

public sealed class CurrentFrame : pb::IMessage<CurrentFrame> {
  private static readonly pb::MessageParser<CurrentFrame> _parser = new pb::MessageParser<CurrentFrame>(() => new CurrentFrame());
  /// <summary>
  /// Zero is the default, and on the wire it cannot be told apart from an unset value.
  /// </summary>
  private int frame_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CurrentFrame() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CurrentFrame(CurrentFrame other) : this() {
    // An int needs only a plain copy.
    frame_ = other.frame_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CurrentFrame> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[42]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CurrentFrame Clone() {
    return new CurrentFrame(this);
  }

  public const int FrameFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Frame {
    get { return frame_; }
    set {
      frame_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CurrentFrame);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CurrentFrame other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Frame != other.Frame) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A zero frame is skipped, so a default instance hashes to 1.
    if (Frame != 0) hash ^= Frame.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero frame is left off the wire entirely. The reader then sees no field and keeps its
    // default of 0.
    if (Frame != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Frame);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Frame != 0) {
      // One byte covers tag 8, which is (1 << 3) | 0 for a varint, plus the varint itself. Frame
      // 300 takes 1 + 2 = 3 bytes, and a negative frame is sign-extended to a 10-byte varint,
      // giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CurrentFrame other) {
    if (other == null) {
      return;
    }
    // Because zero counts as unset, merging a Frame of 0 never overwrites anything: a current
    // Frame of 5 merged with 0 stays 5.
    if (other.Frame != 0) {
      Frame = other.Frame;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // If tag 8 appears more than once, each read overwrites the last, so the final value
          // wins.
          Frame = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 消息同步-帧同步,SERVER -- CLIENT
/// 进入场景时一次性发送的数据列表
/// </summary>
public sealed class SceneFishs : pb::IMessage<SceneFishs> {
  private static readonly pb::MessageParser<SceneFishs> _parser = new pb::MessageParser<SceneFishs>(() => new SceneFishs());
  /// <summary>
  /// Null means the submessage is absent. This differs from the lists, which always exist and are
  /// only ever empty.
  /// </summary>
  private global::PelroTo.EstablishFish fishs_;
  private readonly pbc::RepeatedField<global::PelroTo.FreezeData> freeze_ = new pbc::RepeatedField<global::PelroTo.FreezeData>();
  private readonly pbc::RepeatedField<global::PelroTo.FastData> fasts_ = new pbc::RepeatedField<global::PelroTo.FastData>();
  private readonly pbc::RepeatedField<global::PelroTo.RootNotify> roots_ = new pbc::RepeatedField<global::PelroTo.RootNotify>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneFishs() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneFishs(SceneFishs other) : this() {
    // Cloning the submessage means the two SceneFishs never share an EstablishFish. A null source
    // stays null.
    Fishs = other.fishs_ != null ? other.Fishs.Clone() : null;
    freeze_ = other.freeze_.Clone();
    fasts_ = other.fasts_.Clone();
    roots_ = other.roots_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SceneFishs> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[43]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneFishs Clone() {
    return new SceneFishs(this);
  }

  public const int FishsFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PelroTo.EstablishFish Fishs {
    get { return fishs_; }
    set {
      fishs_ = value;
    }
  }

  public const int FreezeFieldNumber = 2;
  private static readonly pb::FieldCodec<global::PelroTo.FreezeData> _repeated_freeze_codec
      = pb::FieldCodec.ForMessage(18, global::PelroTo.FreezeData.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PelroTo.FreezeData> Freeze {
    get { return freeze_; }
  }

  public const int FastsFieldNumber = 3;
  private static readonly pb::FieldCodec<global::PelroTo.FastData> _repeated_fasts_codec
      = pb::FieldCodec.ForMessage(26, global::PelroTo.FastData.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PelroTo.FastData> Fasts {
    get { return fasts_; }
  }

  public const int RootsFieldNumber = 4;
  private static readonly pb::FieldCodec<global::PelroTo.RootNotify> _repeated_roots_codec
      = pb::FieldCodec.ForMessage(34, global::PelroTo.RootNotify.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PelroTo.RootNotify> Roots {
    get { return roots_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SceneFishs);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SceneFishs other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and one null as unequal. Otherwise it calls
    // EstablishFish's Equals.
    if (!object.Equals(Fishs, other.Fishs)) return false;
    if(!freeze_.Equals(other.freeze_)) return false;
    if(!fasts_.Equals(other.fasts_)) return false;
    if(!roots_.Equals(other.roots_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // An absent submessage adds nothing to the hash, matching Equals, which treats two nulls as
    // equal.
    if (fishs_ != null) hash ^= Fishs.GetHashCode();
    hash ^= freeze_.GetHashCode();
    hash ^= fasts_.GetHashCode();
    hash ^= roots_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A present but empty Fishs still writes tag 10 and a zero length, so its presence survives a
    // round trip, which null does not.
    if (fishs_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Fishs);
    }
    freeze_.WriteTo(output, _repeated_freeze_codec);
    fasts_.WriteTo(output, _repeated_fasts_codec);
    roots_.WriteTo(output, _repeated_roots_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (fishs_ != null) {
      // The size is one tag byte plus ComputeMessageSize, which covers the length varint and the
      // body bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Fishs);
    }
    size += freeze_.CalculateSize(_repeated_freeze_codec);
    size += fasts_.CalculateSize(_repeated_fasts_codec);
    size += roots_.CalculateSize(_repeated_roots_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SceneFishs other) {
    if (other == null) {
      return;
    }
    if (other.fishs_ != null) {
      // An empty target is created first, so the other message's data is merged field by field
      // rather than the instance being shared. Later changes to the other message therefore do not
      // show through here.
      if (fishs_ == null) {
        fishs_ = new global::PelroTo.EstablishFish();
      }
      // When both sides hold a Fishs, its fields are merged by EstablishFish's own MergeFrom
      // rather than the whole submessage being replaced.
      Fishs.MergeFrom(other.Fishs);
    }
    freeze_.Add(other.freeze_);
    fasts_.Add(other.fasts_);
    roots_.Add(other.roots_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Repeated occurrences of tag 10 merge into the same instance instead of replacing it.
          // This is the protobuf rule for singular message fields.
          if (fishs_ == null) {
            fishs_ = new global::PelroTo.EstablishFish();
          }
          input.ReadMessage(fishs_);
          break;
        }
        case 18: {
          // Freeze entries are appended in arrival order, like the fast and root lists below.
          freeze_.AddEntriesFrom(input, _repeated_freeze_codec);
          break;
        }
        case 26: {
          fasts_.AddEntriesFrom(input, _repeated_fasts_codec);
          break;
        }
        case 34: {
          // Tag 34 is (4 << 3) | 2. Any other tag, such as a stray varint, goes to the default
          // branch and is skipped.
          roots_.AddEntriesFrom(input, _repeated_roots_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
