/*
 * Defines five serializable configuration records in the protobuf binary format: a list of
 * collider entries, bullet values, magic values, prop values and an extra bullet record keyed by a
 * turret id. Each class keeps its values in private fields and exposes them through properties.
 * WriteTo and CalculateSize walk the fields in ascending field-number order and skip any value
 * still at its default, so the two must stay in step. MergeFrom(CodedInputStream) reverses WriteTo
 * by switching on the wire tag. The static Parser builds an empty instance and fills it through
 * that MergeFrom.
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
/// 碰撞检测组件（多个碰撞器）
/// </summary>
public sealed class FishColliderGroup : pb::IMessage<FishColliderGroup>
{
  /// <summary>
  /// Holds the collider entries in wire order; it starts empty, so a fresh group serializes to zero
  /// bytes.
  /// </summary>
  private readonly pbc::RepeatedField<global::PelroTo.FishCollider> colliderList_ = new pbc::RepeatedField<global::PelroTo.FishCollider>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FishColliderGroup() {
  }

  /// <summary>
  /// Copy constructor behind Clone; the copy gets its own list object, so adding to or removing
  /// from the clone's list leaves the source's list unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FishColliderGroup(FishColliderGroup other) : this() {
    colliderList_ = other.colliderList_.Clone();
  }

  /// <summary>Field number for the "colliderList" field.</summary>
  public const int ColliderListFieldNumber = 1;
  /// <summary>
  /// Shared parser that creates a new FishColliderGroup and reads fields into it, so parsing never
  /// touches an existing instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<FishColliderGroup> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up position 31 in the reflection descriptor's message list, so this index must match
    // where the type sits in that list.
    get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FishColliderGroup Clone() {
    // Returns a new instance built by the copy constructor rather than this reference.
    return new FishColliderGroup(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PelroTo.FishCollider> ColliderList {
    // There is no setter, so callers change the collection in place through this live list instead
    // of replacing it.
    get { return colliderList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as FishColliderGroup);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(FishColliderGroup other) {
    if (ReferenceEquals(other, null)) return false;
    if (ReferenceEquals(other, this)) return true;
    // The list comparison is element by element and in order, so two groups holding the same
    // colliders in a different order are not equal.
    if(!colliderList_.Equals(other.colliderList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Starts from 1 and XORs in the list's hash, so equal lists give equal hashes, which keeps
    // this consistent with Equals.
    hash ^= colliderList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON for logs and the debugger; it is not used for the binary format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes each element as its own length-delimited record under tag 10, which is (1 << 3) | 2:
    // field 1, wire type 2. An empty list writes nothing.
    colliderList_.WriteTo(output, _repeated_colliderList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Uses the same codec as WriteTo, so the count matches the bytes written: for each element,
    // one tag byte, a length prefix and the element's own size.
    size += colliderList_.CalculateSize(_repeated_colliderList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(FishColliderGroup other) {
    if (other == null) {
      return;
    }
    // Appends the other group's entries after the existing ones instead of replacing them, so
    // merging a two-entry group into a three-entry group gives five.
    colliderList_.Add(other.colliderList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; any tag not listed below is
    // skipped and its data dropped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Each tag-10 record adds one collider, and repeated records keep adding, so entries
        // spread across the stream are gathered in order.
        case 10: {
          colliderList_.AddEntriesFrom(input, _repeated_colliderList_codec);
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<FishColliderGroup> _parser = new pb::MessageParser<FishColliderGroup>(() => new FishColliderGroup());
  /// <summary>
  /// Codec for field 1 as embedded messages. It is static and shared by WriteTo, CalculateSize and
  /// the stream MergeFrom, so the tag cannot drift between them.
  /// </summary>
  private static readonly pb::FieldCodec<global::PelroTo.FishCollider> _repeated_colliderList_codec
      = pb::FieldCodec.ForMessage(10, global::PelroTo.FishCollider.Parser);
}

/// <summary>
/// 子弹配置数值
/// </summary>
public sealed class BulletData : pb::IMessage<BulletData>
{
  /// <summary>
  /// A bullet record of seven scalar or string fields, numbered 1 through 7. Each one is left out
  /// of the output while it holds 0, 0F or "".
  /// </summary>
  private int configID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BulletData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BulletData(BulletData other) : this() {
    // Copies field by field. Strings are immutable, so sharing the references between source and
    // copy is enough.
    configID_ = other.configID_;
    model_ = other.model_;
    speed_ = other.speed_;
    radius_ = other.radius_;
    yuwangModel_ = other.yuwangModel_;
    turretModel_ = other.turretModel_;
    multiple_ = other.multiple_;
  }

  /// <summary>Field number for the "configID" field.</summary>
  public const int ConfigIDFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BulletData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 32 in the same descriptor list that FishColliderGroup indexes at 31.
    get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[32]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BulletData Clone() {
    return new BulletData(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ConfigID {
    get { return configID_; }
    set {
      configID_ = value;
    }
  }

  /// <summary>Field number for the "model" field.</summary>
  public const int ModelFieldNumber = 2;
  private string model_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Model {
    get { return model_; }
    set {
      // Rejects null with an ArgumentNullException. To clear the value, assign "", which also
      // keeps it out of the output.
      model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "speed" field.</summary>
  public const int SpeedFieldNumber = 3;
  private int speed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Speed {
    get { return speed_; }
    set {
      speed_ = value;
    }
  }

  /// <summary>Field number for the "radius" field.</summary>
  public const int RadiusFieldNumber = 4;
  private float radius_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Radius {
    get { return radius_; }
    set {
      radius_ = value;
    }
  }

  /// <summary>Field number for the "yuwangModel" field.</summary>
  public const int YuwangModelFieldNumber = 5;
  private string yuwangModel_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string YuwangModel {
    get { return yuwangModel_; }
    set {
      yuwangModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "turretModel" field.</summary>
  public const int TurretModelFieldNumber = 6;
  private string turretModel_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TurretModel {
    get { return turretModel_; }
    set {
      turretModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "multiple" field.</summary>
  public const int MultipleFieldNumber = 7;
  private int multiple_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Multiple {
    get { return multiple_; }
    set {
      multiple_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BulletData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BulletData other) {
    if (ReferenceEquals(other, null)) return false;
    if (ReferenceEquals(other, this)) return true;
    if (ConfigID != other.ConfigID) return false;
    if (Model != other.Model) return false;
    if (Speed != other.Speed) return false;
    // Compares the radius with plain float inequality, not a tolerance, so values that differ only
    // slightly make the records unequal.
    if (Radius != other.Radius) return false;
    if (YuwangModel != other.YuwangModel) return false;
    if (TurretModel != other.TurretModel) return false;
    if (Multiple != other.Multiple) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // XORs in only the non-default fields, on a base of 1. An all-default record therefore hashes
    // to 1, matching an all-default record that Equals reports as equal.
    if (ConfigID != 0) hash ^= ConfigID.GetHashCode();
    if (Model.Length != 0) hash ^= Model.GetHashCode();
    if (Speed != 0) hash ^= Speed.GetHashCode();
    if (Radius != 0F) hash ^= Radius.GetHashCode();
    if (YuwangModel.Length != 0) hash ^= YuwangModel.GetHashCode();
    if (TurretModel.Length != 0) hash ^= TurretModel.GetHashCode();
    if (Multiple != 0) hash ^= Multiple.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes only fields that differ from their defaults. A record with ConfigID 0 and all other
    // fields empty writes zero bytes, and it reads back as the same record.
    if (ConfigID != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ConfigID);
    }
    if (Model.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Model);
    }
    if (Speed != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Speed);
    }
    if (Radius != 0F) {
      // Tag 37 is (4 << 3) | 5: field 4 with wire type 5, four fixed bytes, which is how
      // WriteFloat stores the radius.
      output.WriteRawTag(37);
      output.WriteFloat(Radius);
    }
    if (YuwangModel.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(YuwangModel);
    }
    if (TurretModel.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(TurretModel);
    }
    if (Multiple != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Multiple);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ConfigID != 0) {
      // Each present field costs one tag byte, because every field number here is below 16, plus
      // its encoded value. For example, ConfigID 300 takes a two-byte varint, so 3 in all; a
      // negative int32 takes a ten-byte varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigID);
    }
    if (Model.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
    }
    if (Speed != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Speed);
    }
    if (Radius != 0F) {
      // A float is always four bytes whatever its value, so no size helper is needed.
      size += 1 + 4;
    }
    if (YuwangModel.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(YuwangModel);
    }
    if (TurretModel.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TurretModel);
    }
    if (Multiple != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multiple);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BulletData other) {
    if (other == null) {
      return;
    }
    // Copies only the other record's non-default values. A 0 or "" in the other record never
    // overwrites a value already set here.
    if (other.ConfigID != 0) {
      ConfigID = other.ConfigID;
    }
    if (other.Model.Length != 0) {
      Model = other.Model;
    }
    if (other.Speed != 0) {
      Speed = other.Speed;
    }
    if (other.Radius != 0F) {
      Radius = other.Radius;
    }
    if (other.YuwangModel.Length != 0) {
      YuwangModel = other.YuwangModel;
    }
    if (other.TurretModel.Length != 0) {
      TurretModel = other.TurretModel;
    }
    if (other.Multiple != 0) {
      Multiple = other.Multiple;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until the end of the input. If a field appears twice, the later value overwrites
    // the earlier, and unknown tags are skipped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Tag 8 is (1 << 3) | 0: field 1 as a varint. The tags 24 and 56 below follow the same
        // rule for fields 3 and 7.
        case 8: {
          ConfigID = input.ReadInt32();
          break;
        }
        case 18: {
          Model = input.ReadString();
          break;
        }
        case 24: {
          Speed = input.ReadInt32();
          break;
        }
        // Must match the 37 in WriteTo. Tags 18, 42 and 50 are fields 2, 5 and 6 as
        // length-delimited strings, wire type 2.
        case 37: {
          Radius = input.ReadFloat();
          break;
        }
        case 42: {
          YuwangModel = input.ReadString();
          break;
        }
        case 50: {
          TurretModel = input.ReadString();
          break;
        }
        case 56: {
          Multiple = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Static parser. Its factory starts every parse from an all-default BulletData.
  /// </summary>
  private static readonly pb::MessageParser<BulletData> _parser = new pb::MessageParser<BulletData>(() => new BulletData());
}

/// <summary>
/// 魔法效果数值
/// </summary>
public sealed class MagicData : pb::IMessage<MagicData>
{
  /// <summary>
  /// A magic record with fields 1, 2 and 7. Field numbers 3 to 6 are not used here, so the tags
  /// jump from 18 to 56.
  /// </summary>
  private int configID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MagicData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MagicData(MagicData other) : this() {
    configID_ = other.configID_;
    model_ = other.model_;
    multiple_ = other.multiple_;
  }

  /// <summary>Field number for the "configID" field.</summary>
  public const int ConfigIDFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MagicData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 33 in the descriptor's message list.
    get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[33]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MagicData Clone() {
    return new MagicData(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ConfigID {
    get { return configID_; }
    set {
      configID_ = value;
    }
  }

  /// <summary>Field number for the "model" field.</summary>
  public const int ModelFieldNumber = 2;
  private string model_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Model {
    get { return model_; }
    set {
      model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "multiple" field.</summary>
  public const int MultipleFieldNumber = 7;
  /// <summary>
  /// Field 7 is read and written under tag 56, which is (7 &lt;&lt; 3) | 0.
  /// </summary>
  private int multiple_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Multiple {
    get { return multiple_; }
    set {
      multiple_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MagicData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MagicData other) {
    if (ReferenceEquals(other, null)) return false;
    if (ReferenceEquals(other, this)) return true;
    if (ConfigID != other.ConfigID) return false;
    if (Model != other.Model) return false;
    if (Multiple != other.Multiple) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ConfigID != 0) hash ^= ConfigID.GetHashCode();
    if (Model.Length != 0) hash ^= Model.GetHashCode();
    if (Multiple != 0) hash ^= Multiple.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes in field order 1, 2, 7 and leaves out zero and empty values, in the same way as
    // BulletData.WriteTo.
    if (ConfigID != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ConfigID);
    }
    if (Model.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Model);
    }
    if (Multiple != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Multiple);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ConfigID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigID);
    }
    if (Model.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
    }
    if (Multiple != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multiple);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MagicData other) {
    if (other == null) {
      return;
    }
    if (other.ConfigID != 0) {
      ConfigID = other.ConfigID;
    }
    if (other.Model.Length != 0) {
      Model = other.Model;
    }
    if (other.Multiple != 0) {
      Multiple = other.Multiple;
    }
  }

  /// <summary>
  /// Fills fields from the stream. A value read here overwrites any earlier one, and unknown tags
  /// are skipped.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          ConfigID = input.ReadInt32();
          break;
        }
        case 18: {
          Model = input.ReadString();
          break;
        }
        // Must match the 56 written in WriteTo for Multiple.
        case 56: {
          Multiple = input.ReadInt32();
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<MagicData> _parser = new pb::MessageParser<MagicData>(() => new MagicData());
}

/// <summary>
/// 道具配置数值
/// </summary>
public sealed class PropData : pb::IMessage<PropData>
{
  /// <summary>
  /// A prop record with two int fields, numbered 1 and 7.
  /// </summary>
  private int configID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PropData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PropData(PropData other) : this() {
    configID_ = other.configID_;
    price_ = other.price_;
  }

  /// <summary>Field number for the "configID" field.</summary>
  public const int ConfigIDFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PropData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[34]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PropData Clone() {
    return new PropData(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ConfigID {
    get { return configID_; }
    set {
      configID_ = value;
    }
  }

  /// <summary>Field number for the "price" field.</summary>
  public const int PriceFieldNumber = 7;
  /// <summary>
  /// Price uses field number 7, so its tag is 56, the same tag value Multiple uses in the other
  /// records.
  /// </summary>
  private int price_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Price {
    get { return price_; }
    set {
      price_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PropData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PropData other) {
    if (ReferenceEquals(other, null)) return false;
    if (ReferenceEquals(other, this)) return true;
    if (ConfigID != other.ConfigID) return false;
    if (Price != other.Price) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ConfigID != 0) hash ^= ConfigID.GetHashCode();
    if (Price != 0) hash ^= Price.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes ConfigID under tag 8 and Price under tag 56, each only when it is non-zero. A record
    // with both at 0 writes nothing.
    if (ConfigID != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ConfigID);
    }
    if (Price != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Price);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ConfigID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigID);
    }
    if (Price != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PropData other) {
    if (other == null) {
      return;
    }
    if (other.ConfigID != 0) {
      ConfigID = other.ConfigID;
    }
    if (other.Price != 0) {
      Price = other.Price;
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
          ConfigID = input.ReadInt32();
          break;
        }
        // Reads Price back from tag 56, the tag WriteTo used.
        case 56: {
          Price = input.ReadInt32();
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<PropData> _parser = new pb::MessageParser<PropData>(() => new PropData());
}

/// <summary>
/// Bullet record keyed by TurretID on field 1, with ConfigID on 3, Multiple on 6, Speed on 7 and
/// Radius on 8. Fields 2, 4 and 5 are not used, and its tags differ from BulletData's for the same
/// property names.
/// </summary>
public sealed class BulletExtern : pb::IMessage<BulletExtern>
{
  private int turretID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BulletExtern() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BulletExtern(BulletExtern other) : this() {
    // Copies the five value fields. Every one is a value type, so the copy is fully independent of
    // the source.
    turretID_ = other.turretID_;
    configID_ = other.configID_;
    multiple_ = other.multiple_;
    speed_ = other.speed_;
    radius_ = other.radius_;
  }

  /// <summary>Field number for the "turretID" field.</summary>
  public const int TurretIDFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BulletExtern> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[35]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BulletExtern Clone() {
    return new BulletExtern(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TurretID {
    get { return turretID_; }
    set {
      turretID_ = value;
    }
  }

  /// <summary>Field number for the "configID" field.</summary>
  public const int ConfigIDFieldNumber = 3;
  /// <summary>
  /// Field 3 gives tag 24, which is (3 &lt;&lt; 3) | 0. In BulletData the tag 24 belongs to Speed
  /// instead.
  /// </summary>
  private int configID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ConfigID {
    get { return configID_; }
    set {
      configID_ = value;
    }
  }

  /// <summary>Field number for the "multiple" field.</summary>
  public const int MultipleFieldNumber = 6;
  private int multiple_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Multiple {
    get { return multiple_; }
    set {
      multiple_ = value;
    }
  }

  /// <summary>Field number for the "speed" field.</summary>
  public const int SpeedFieldNumber = 7;
  private int speed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Speed {
    get { return speed_; }
    set {
      speed_ = value;
    }
  }

  /// <summary>Field number for the "radius" field.</summary>
  public const int RadiusFieldNumber = 8;
  /// <summary>
  /// Field 8 is a four-byte float; its tag is 69, which is (8 &lt;&lt; 3) | 5.
  /// </summary>
  private float radius_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Radius {
    get { return radius_; }
    set {
      radius_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BulletExtern);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BulletExtern other) {
    if (ReferenceEquals(other, null)) return false;
    if (ReferenceEquals(other, this)) return true;
    if (TurretID != other.TurretID) return false;
    if (ConfigID != other.ConfigID) return false;
    if (Multiple != other.Multiple) return false;
    if (Speed != other.Speed) return false;
    if (Radius != other.Radius) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (TurretID != 0) hash ^= TurretID.GetHashCode();
    if (ConfigID != 0) hash ^= ConfigID.GetHashCode();
    if (Multiple != 0) hash ^= Multiple.GetHashCode();
    if (Speed != 0) hash ^= Speed.GetHashCode();
    if (Radius != 0F) hash ^= Radius.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes fields in ascending number order, 1, 3, 6, 7, 8, each only when non-default.
    if (TurretID != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(TurretID);
    }
    if (ConfigID != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(ConfigID);
    }
    if (Multiple != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Multiple);
    }
    if (Speed != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Speed);
    }
    if (Radius != 0F) {
      // Tag 69 marks field 8 with the fixed 32-bit wire type, and the stream MergeFrom matches it
      // in case 69.
      output.WriteRawTag(69);
      output.WriteFloat(Radius);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (TurretID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TurretID);
    }
    if (ConfigID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigID);
    }
    if (Multiple != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multiple);
    }
    if (Speed != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Speed);
    }
    if (Radius != 0F) {
      // One tag byte plus the four fixed bytes of the float.
      size += 1 + 4;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BulletExtern other) {
    if (other == null) {
      return;
    }
    // Copies only non-zero values, so merging cannot reset TurretID or the other fields to 0.
    if (other.TurretID != 0) {
      TurretID = other.TurretID;
    }
    if (other.ConfigID != 0) {
      ConfigID = other.ConfigID;
    }
    if (other.Multiple != 0) {
      Multiple = other.Multiple;
    }
    if (other.Speed != 0) {
      Speed = other.Speed;
    }
    if (other.Radius != 0F) {
      Radius = other.Radius;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Decodes until ReadTag returns 0; tags for unused field numbers such as 2, 4 or 5 fall
    // through to SkipLastField.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          TurretID = input.ReadInt32();
          break;
        }
        case 24: {
          ConfigID = input.ReadInt32();
          break;
        }
        // Tag 48 is (6 << 3) | 0: Multiple as a varint.
        case 48: {
          Multiple = input.ReadInt32();
          break;
        }
        case 56: {
          Speed = input.ReadInt32();
          break;
        }
        // Reads Radius as four fixed bytes, pairing with the tag 69 written above.
        case 69: {
          Radius = input.ReadFloat();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Shared parser. Its factory starts every parse from an all-default BulletExtern.
  /// </summary>
  private static readonly pb::MessageParser<BulletExtern> _parser = new pb::MessageParser<BulletExtern>(() => new BulletExtern());
}

#endregion

}

#endregion Designer generated code
