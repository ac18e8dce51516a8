/*
 * Holds one fish placement record as a protobuf message of 23 fields: int ids and timings, bool
 * flags, strings, an optional Vec3 offset, an optional FastEscape, a list of MessageTimer entries
 * and two RootEnum values. WriteTo and CalculateSize must agree field by field, because the
 * library sizes the output with CalculateSize before calling WriteTo; both skip any field at its
 * default (zero, false, empty string, RootEnum.None or null). MergeFrom(CodedInputStream) reverses
 * WriteTo and is reached through Parser, while MergeFrom(EstablishFish) overlays another
 * instance's non-default values. The copy constructor behind Clone gives the copy its own
 * sub-messages and its own list.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace PelroTo {
  /// <summary>
  /// 鱼导出
  /// </summary>
  public sealed class EstablishFish : IMessage<EstablishFish> {
    /// <summary>
    /// Each FieldNumber constant is the protobuf field number; on the wire it is shifted left three
    /// bits and combined with the wire type, so FishId (field 1, varint) becomes tag 8.
    /// </summary>
    public const int FishIdFieldNumber = 1;
    private int fishId_;
    public const int FishTypeFieldNumber = 2;
    private int fishType_;
    public const int PathNameFieldNumber = 3;
    /// <summary>
    /// Strings start empty rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never meet null.
    /// </summary>
    private string pathName_ = string.Empty;
    public const int FrameFieldNumber = 4;
    private int frame_;
    public const int DeepFieldNumber = 5;
    private int deep_;
    /// <summary>
    /// 技能类型
    /// </summary>
    public const int SkillTypeFieldNumber = 6;
    private int skillType_;
    /// <summary>
    /// 随机值
    /// </summary>
    public const int RandomNumFieldNumber = 7;
    private int randomNum_;
    /// <summary>
    /// 固定鱼
    /// </summary>
    public const int FastenOldFishFieldNumber = 8;
    private bool fastenOldFish_;
    /// <summary>
    /// 入场固定
    /// </summary>
    public const int FastenInFieldNumber = 9;
    private bool fastenIn_;
    /// <summary>
    /// 方向
    /// </summary>
    public const int TowardFieldNumber = 10;
    private int toward_;
    /// <summary>
    /// 偏移量
    /// </summary>
    public const int OffsetFieldNumber = 11;
    /// <summary>
    /// Null means the offset is absent: it is then neither written nor hashed, and Equals treats
    /// two nulls as equal.
    /// </summary>
    private Vec3 offset_;
    /// <summary>
    /// 翻转x
    /// </summary>
    public const int FoldXFieldNumber = 12;
    private bool foldX_;
    /// <summary>
    /// 翻转y
    /// </summary>
    public const int FoldYFieldNumber = 13;
    private bool foldY_;
    /// <summary>
    /// 翻转z
    /// </summary>
    public const int FoldZFieldNumber = 14;
    private bool foldZ_;
    /// <summary>
    /// 速度缩放
    /// </summary>
    public const int SpeedScaleFieldNumber = 15;
    /// <summary>
    /// Sent as a fixed four-byte float, not a varint, so its size never depends on its value.
    /// </summary>
    private float speedScale_;
    /// <summary>
    /// 进入事件
    /// </summary>
    public const int EnterMessageFieldNumber = 16;
    private string enterMessage_ = string.Empty;
    /// <summary>
    /// 离开事件
    /// </summary>
    public const int LeaveMessageFieldNumber = 17;
    private string leaveMessage_ = string.Empty;
    public const int MessageListFieldNumber = 18;
    /// <summary>
    /// Readonly and never null; callers change its contents through MessageList, which has no
    /// setter.
    /// </summary>
    private readonly RepeatedField<MessageTimer> messageList_ = new RepeatedField<MessageTimer>();
    public const int FileNameFieldNumber = 19;

    private string fileName_ = string.Empty;
    public const int RootMessageInFieldNumber = 20;
    /// <summary>
    /// None is the default, so a value of None is left off the wire just like a zero int.
    /// </summary>
    private RootEnum rootMessageIn_ = RootEnum.None;
    public const int RootMessageOutFieldNumber = 21;
    private RootEnum rootMessageOut_ = RootEnum.None;
    public const int AddFrameFieldNumber = 22;
    private int addFrame_;
    /// <summary>
    /// 进入速度
    /// </summary>
    public const int FastInfoFieldNumber = 23;
    /// <summary>
    /// As with offset_, null means absent and the field is skipped when writing and hashing.
    /// </summary>
    private FastEscape fastInfo_;

    [DebuggerNonUserCodeAttribute]
    public EstablishFish() {
      
    }

    [DebuggerNonUserCodeAttribute]
    public EstablishFish(EstablishFish other) : this() {
      // Value fields are copied directly, and strings are immutable, so sharing them with the
      // source is harmless.
      fishId_ = other.fishId_;
      fishType_ = other.fishType_;
      pathName_ = other.pathName_;
      frame_ = other.frame_;
      deep_ = other.deep_;
      skillType_ = other.skillType_;
      randomNum_ = other.randomNum_;
      fastenOldFish_ = other.fastenOldFish_;
      fastenIn_ = other.fastenIn_;
      toward_ = other.toward_;
      // The offset is cloned so that editing the copy's Vec3 does not reach the source; a null
      // offset stays null.
      Offset = other.offset_ != null ? other.Offset.Clone() : null;
      foldX_ = other.foldX_;
      foldY_ = other.foldY_;
      foldZ_ = other.foldZ_;
      speedScale_ = other.speedScale_;
      enterMessage_ = other.enterMessage_;
      leaveMessage_ = other.leaveMessage_;
      // The list is cloned rather than shared, so adding to or removing from the copy's
      // MessageList leaves the source's list unchanged.
      messageList_ = other.messageList_.Clone();
      fileName_ = other.fileName_;
      rootMessageIn_ = other.rootMessageIn_;
      rootMessageOut_ = other.rootMessageOut_;
      addFrame_ = other.addFrame_;
      FastInfo = other.fastInfo_ != null ? other.FastInfo.Clone() : null;
    }

    [DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<EstablishFish> Parser {
      // The parser builds an empty instance through the factory in _parser and then fills it by
      // calling MergeFrom(CodedInputStream).
      get { return _parser; }
    }

    [DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks up this message's descriptor by position in the PelroTo descriptor's message list,
      // so the index has to stay in step with that list.
      get { return PelroTo.PelroToReflection.Descriptor.MessageTypes[44]; }
    }

    [DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      // Explicit interface member that forwards to the static Descriptor, so callers holding only
      // an IMessage still reach it.
      get { return Descriptor; }
    }
    
    [DebuggerNonUserCodeAttribute]
    public EstablishFish Clone() {
      return new EstablishFish(this);
    }

    [DebuggerNonUserCodeAttribute]
    public int FishId {
      get { return fishId_; }
      set { fishId_ = value; }
    }

    [DebuggerNonUserCodeAttribute]
    public int FishType {
      get { return fishType_; }
      set { fishType_ = value; }
    }

    [DebuggerNonUserCodeAttribute]
    public string PathName {
      get { return pathName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so pathName_ is never null; assign an
        // empty string to clear it.
        pathName_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCodeAttribute]
    public int Frame {
      get { return frame_; }
      set { frame_ = value; }
    }

    [DebuggerNonUserCodeAttribute]
    public int Deep {
      get { return deep_; }
      set { deep_ = value; }
    }

    /// <summary>
    /// 技能类型
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public int SkillType {
      get { return skillType_; }
      set { skillType_ = value; }
    }

    /// <summary>
    /// 随机值
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public int RandomNum {
      get { return randomNum_; }
      set { randomNum_ = value; }
    }

    /// <summary>
    /// 固定鱼
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public bool FastenOldFish {
      get { return fastenOldFish_; }
      set { fastenOldFish_ = value; }
    }

    /// <summary>
    /// 入场固定
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public bool FastenIn {
      get { return fastenIn_; }
      set { fastenIn_ = value; }
    }

    /// <summary>
    /// 方向
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public int Toward {
      get { return toward_; }
      set { toward_ = value; }
    }

    /// <summary>
    /// 偏移量
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public Vec3 Offset {
      // Returns the stored instance itself, so changes made through the returned Vec3 change this
      // message.
      get { return offset_; }
      set { offset_ = value; }
    }

    /// <summary>
    /// 翻转x
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public bool FoldX {
      get { return foldX_; }
      set { foldX_ = value; }
    }

    /// <summary>
    /// 翻转y
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public bool FoldY {
      get { return foldY_; }
      set { foldY_ = value; }
    }

    /// <summary>
    /// 翻转z
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public bool FoldZ {
      get { return foldZ_; }
      set { foldZ_ = value; }
    }

    /// <summary>
    /// 速度缩放
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public float SpeedScale {
      get { return speedScale_; }
      set { speedScale_ = value; }
    }

    /// <summary>
    /// 进入事件
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public string EnterMessage {
      get { return enterMessage_; }
      set {
        enterMessage_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 离开事件
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public string LeaveMessage {
      get { return leaveMessage_; }
      set {
        leaveMessage_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCodeAttribute]
    public RepeatedField<MessageTimer> MessageList {
      // There is no setter; callers add, remove or clear entries on the returned list.
      get { return messageList_; }
    }

    [DebuggerNonUserCodeAttribute]
    public string FileName {
      get { return fileName_; }
      set {
        fileName_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCodeAttribute]
    public RootEnum RootMessageIn {
      get { return rootMessageIn_; }
      set {
        // No check is made that the value is defined in RootEnum, so any int cast to RootEnum is
        // stored and later written.
        rootMessageIn_ = value;
      }
    }

    [DebuggerNonUserCodeAttribute]
    public RootEnum RootMessageOut {
      get { return rootMessageOut_; }
      set {
        rootMessageOut_ = value;
      }
    }

    [DebuggerNonUserCodeAttribute]
    public int AddFrame {
      get { return addFrame_; }
      set { addFrame_ = value; }
    }

    /// <summary>
    /// 进入速度
    /// </summary>
    [DebuggerNonUserCodeAttribute]
    public FastEscape FastInfo {
      get { return fastInfo_; }
      set {
        fastInfo_ = value;
      }
    }

    [DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or an object of another type into null, which the typed overload
      // reports as unequal.
      return Equals(other as EstablishFish);
    }

    [DebuggerNonUserCodeAttribute]
    public bool Equals(EstablishFish other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference is equal without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FishId != other.FishId) return false;
      if (FishType != other.FishType) return false;
      if (PathName != other.PathName) return false;
      if (Frame != other.Frame) return false;
      if (Deep != other.Deep) return false;
      if (SkillType != other.SkillType) return false;
      if (RandomNum != other.RandomNum) return false;
      if (FastenOldFish != other.FastenOldFish) return false;
      if (FastenIn != other.FastenIn) return false;
      if (Toward != other.Toward) return false;
      // object.Equals handles null on either side: two nulls are equal, one null is unequal,
      // otherwise Vec3.Equals decides.
      if (!object.Equals(Offset, other.Offset)) return false;
      if (FoldX != other.FoldX) return false;
      if (FoldY != other.FoldY) return false;
      if (FoldZ != other.FoldZ) return false;
      if (SpeedScale != other.SpeedScale) return false;
      if (EnterMessage != other.EnterMessage) return false;
      if (LeaveMessage != other.LeaveMessage) return false;
      // The lists are compared in order, element by element, so the same timers in a different
      // order make the messages unequal.
      if(!messageList_.Equals(other.messageList_)) return false;
      if (FileName != other.FileName) return false;
      if (RootMessageIn != other.RootMessageIn) return false;
      if (RootMessageOut != other.RootMessageOut) return false;
      if (AddFrame != other.AddFrame) return false;
      if (!object.Equals(FastInfo, other.FastInfo)) return false;
      return true;
    }

    [DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field; skipping defaults the same way
      // WriteTo does keeps equal messages on equal hashes.
      int hash = 1;
      if (FishId != 0) hash ^= FishId.GetHashCode();
      if (FishType != 0) hash ^= FishType.GetHashCode();
      if (PathName.Length != 0) hash ^= PathName.GetHashCode();
      if (Frame != 0) hash ^= Frame.GetHashCode();
      if (Deep != 0) hash ^= Deep.GetHashCode();
      if (SkillType != 0) hash ^= SkillType.GetHashCode();
      if (RandomNum != 0) hash ^= RandomNum.GetHashCode();
      if (FastenOldFish != false) hash ^= FastenOldFish.GetHashCode();
      if (FastenIn != false) hash ^= FastenIn.GetHashCode();
      if (Toward != 0) hash ^= Toward.GetHashCode();
      if (offset_ != null) hash ^= Offset.GetHashCode();
      if (FoldX != false) hash ^= FoldX.GetHashCode();
      if (FoldY != false) hash ^= FoldY.GetHashCode();
      if (FoldZ != false) hash ^= FoldZ.GetHashCode();
      if (SpeedScale != 0F) hash ^= SpeedScale.GetHashCode();
      if (EnterMessage.Length != 0) hash ^= EnterMessage.GetHashCode();
      if (LeaveMessage.Length != 0) hash ^= LeaveMessage.GetHashCode();
      // The list is always hashed, empty or not.
      hash ^= messageList_.GetHashCode();
      if (FileName.Length != 0) hash ^= FileName.GetHashCode();
      if (RootMessageIn != RootEnum.None) hash ^= RootMessageIn.GetHashCode();
      if (RootMessageOut != RootEnum.None) hash ^= RootMessageOut.GetHashCode();
      if (AddFrame != 0) hash ^= AddFrame.GetHashCode();
      if (fastInfo_ != null) hash ^= FastInfo.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging.
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCodeAttribute]
    public void WriteTo(CodedOutputStream output) {
      // Fields go out in field-number order, each only when non-default; a reader applies the same
      // defaults to anything absent.
      if (FishId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FishId);
      }
      if (FishType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FishType);
      }
      if (PathName.Length != 0) {
        // Tag 26 is field 3 with wire type 2 (length-delimited); the string follows as a byte
        // length and its UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(PathName);
      }
      if (Frame != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Frame);
      }
      if (Deep != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Deep);
      }
      if (SkillType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SkillType);
      }
      if (RandomNum != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RandomNum);
      }
      if (FastenOldFish != false) {
        output.WriteRawTag(64);
        output.WriteBool(FastenOldFish);
      }
      if (FastenIn != false) {
        output.WriteRawTag(72);
        output.WriteBool(FastenIn);
      }
      if (Toward != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Toward);
      }
      if (offset_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Offset);
      }
      if (FoldX != false) {
        output.WriteRawTag(96);
        output.WriteBool(FoldX);
      }
      if (FoldY != false) {
        output.WriteRawTag(104);
        output.WriteBool(FoldY);
      }
      if (FoldZ != false) {
        output.WriteRawTag(112);
        output.WriteBool(FoldZ);
      }
      if (SpeedScale != 0F) {
        // Tag 125 is field 15 with wire type 5, a fixed 32-bit value.
        output.WriteRawTag(125);
        output.WriteFloat(SpeedScale);
      }
      if (EnterMessage.Length != 0) {
        // Field numbers of 16 and above need a two-byte tag: 16 shifted left three bits plus wire
        // type 2 is 130, whose varint bytes are 130 and 1.
        output.WriteRawTag(130, 1);
        output.WriteString(EnterMessage);
      }
      if (LeaveMessage.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(LeaveMessage);
      }
      // The codec writes each MessageTimer under its own tag 146 with a length prefix; an empty
      // list writes nothing.
      messageList_.WriteTo(output, _repeated_messageList_codec);
      if (FileName.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(FileName);
      }
      if (RootMessageIn != RootEnum.None) {
        output.WriteRawTag(160, 1);
        // The enum goes out as the varint of its underlying int.
        output.WriteEnum((int) RootMessageIn);
      }
      if (RootMessageOut != RootEnum.None) {
        output.WriteRawTag(168, 1);
        output.WriteEnum((int) RootMessageOut);
      }
      if (AddFrame != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(AddFrame);
      }
      if (fastInfo_ != null) {
        // Tag 186 is field 23 with wire type 2, followed by the sub-message's length and bytes.
        output.WriteRawTag(186, 1);
        output.WriteMessage(FastInfo);
      }
    }

    [DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds the same fields under the same conditions as WriteTo: one tag byte for fields 1 to
      // 15, two for fields 16 to 23.
      int size = 0;
      if (FishId != 0) {
        // For FishId 300 the varint takes two bytes, so the field adds 1 + 2 = 3; a negative int32
        // takes ten varint bytes.
        size += 1 + CodedOutputStream.ComputeInt32Size(FishId);
      }
      if (FishType != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(FishType);
      }
      if (PathName.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(PathName);
      }
      if (Frame != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (Deep != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Deep);
      }
      if (SkillType != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(SkillType);
      }
      if (RandomNum != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(RandomNum);
      }
      if (FastenOldFish != false) {
        // A bool is always one byte on the wire, plus its one-byte tag.
        size += 1 + 1;
      }
      if (FastenIn != false) {
        size += 1 + 1;
      }
      if (Toward != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Toward);
      }
      if (offset_ != null) {
        // ComputeMessageSize counts the length prefix as well as the Vec3's own bytes.
        size += 1 + CodedOutputStream.ComputeMessageSize(Offset);
      }
      if (FoldX != false) {
        size += 1 + 1;
      }
      if (FoldY != false) {
        size += 1 + 1;
      }
      if (FoldZ != false) {
        size += 1 + 1;
      }
      if (SpeedScale != 0F) {
        // One tag byte plus the fixed four bytes of the float.
        size += 1 + 4;
      }
      if (EnterMessage.Length != 0) {
        // The 2 counts the two-byte tag 130, 1 written by WriteTo.
        size += 2 + CodedOutputStream.ComputeStringSize(EnterMessage);
      }
      if (LeaveMessage.Length != 0) {
        size += 2 + CodedOutputStream.ComputeStringSize(LeaveMessage);
      }
      // The codec's size includes the tag and length prefix of every element.
      size += messageList_.CalculateSize(_repeated_messageList_codec);
      if (FileName.Length != 0) {
        size += 2 + CodedOutputStream.ComputeStringSize(FileName);
      }
      if (RootMessageIn != RootEnum.None) {
        size += 2 + CodedOutputStream.ComputeEnumSize((int) RootMessageIn);
      }
      if (RootMessageOut != RootEnum.None) {
        size += 2 + CodedOutputStream.ComputeEnumSize((int) RootMessageOut);
      }
      if (AddFrame != 0) {
        size += 2 + CodedOutputStream.ComputeInt32Size(AddFrame);
      }
      if (fastInfo_ != null) {
        size += 2 + CodedOutputStream.ComputeMessageSize(FastInfo);
      }
      return size;
    }

    [DebuggerNonUserCodeAttribute]
    public void MergeFrom(EstablishFish other) {
      // A null source changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging can never reset a field: with FishId 7
      // here, a source FishId of 0 leaves 7, while a source FishId of 9 gives 9.
      if (other.FishId != 0) {
        FishId = other.FishId;
      }
      if (other.FishType != 0) {
        FishType = other.FishType;
      }
      if (other.PathName.Length != 0) {
        PathName = other.PathName;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      if (other.Deep != 0) {
        Deep = other.Deep;
      }
      if (other.SkillType != 0) {
        SkillType = other.SkillType;
      }
      if (other.RandomNum != 0) {
        RandomNum = other.RandomNum;
      }
      if (other.FastenOldFish != false) {
        FastenOldFish = other.FastenOldFish;
      }
      if (other.FastenIn != false) {
        FastenIn = other.FastenIn;
      }
      if (other.Toward != 0) {
        Toward = other.Toward;
      }
      if (other.offset_ != null) {
        // An absent offset is created empty first, then filled through Vec3.MergeFrom, so this
        // message does not take the source's Vec3 instance.
        if (offset_ == null) {
          offset_ = new Vec3();
        }
        Offset.MergeFrom(other.Offset);
      }
      if (other.FoldX != false) {
        FoldX = other.FoldX;
      }
      if (other.FoldY != false) {
        FoldY = other.FoldY;
      }
      if (other.FoldZ != false) {
        FoldZ = other.FoldZ;
      }
      if (other.SpeedScale != 0F) {
        SpeedScale = other.SpeedScale;
      }
      if (other.EnterMessage.Length != 0) {
        EnterMessage = other.EnterMessage;
      }
      if (other.LeaveMessage.Length != 0) {
        LeaveMessage = other.LeaveMessage;
      }
      // The source's timers are appended after the existing ones; the list is never replaced.
      messageList_.Add(other.messageList_);
      if (other.FileName.Length != 0) {
        FileName = other.FileName;
      }
      if (other.RootMessageIn != RootEnum.None) {
        RootMessageIn = other.RootMessageIn;
      }
      if (other.RootMessageOut != RootEnum.None) {
        RootMessageOut = other.RootMessageOut;
      }
      if (other.AddFrame != 0) {
        AddFrame = other.AddFrame;
      }
      if (other.fastInfo_ != null) {
        if (fastInfo_ == null) {
          fastInfo_ = new FastEscape();
        }
        FastInfo.MergeFrom(other.FastInfo);
      }
    }

    [DebuggerNonUserCodeAttribute]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so they are missing when this message is
            // written again.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar field appears more than once, the last value read wins.
            FishId = input.ReadInt32();
            break;
          }
          case 16: {
            FishType = input.ReadInt32();
            break;
          }
          case 26: {
            PathName = input.ReadString();
            break;
          }
          case 32: {
            Frame = input.ReadInt32();
            break;
          }
          case 40: {
            Deep = input.ReadInt32();
            break;
          }
          case 48: {
            SkillType = input.ReadInt32();
            break;
          }
          case 56: {
            RandomNum = input.ReadInt32();
            break;
          }
          case 64: {
            FastenOldFish = input.ReadBool();
            break;
          }
          case 72: {
            FastenIn = input.ReadBool();
            break;
          }
          case 80: {
            Toward = input.ReadInt32();
            break;
          }
          case 90: {
            // The record is read into the existing Vec3, so repeated offset records merge into one
            // object instead of replacing it.
            if (offset_ == null) {
              offset_ = new Vec3();
            }
            input.ReadMessage(offset_);
            break;
          }
          case 96: {
            FoldX = input.ReadBool();
            break;
          }
          case 104: {
            FoldY = input.ReadBool();
            break;
          }
          case 112: {
            FoldZ = input.ReadBool();
            break;
          }
          case 125: {
            // Case 125 expects the fixed four-byte float form that WriteTo produces.
            SpeedScale = input.ReadFloat();
            break;
          }
          // ReadTag decodes the two-byte varint 130, 1 back to the single value 130, so the case
          // matches the whole tag, not its first byte.
          case 130: {
            EnterMessage = input.ReadString();
            break;
          }
          case 138: {
            LeaveMessage = input.ReadString();
            break;
          }
          case 146: {
            // Each occurrence of tag 146 adds one MessageTimer to the end of the list.
            messageList_.AddEntriesFrom(input, _repeated_messageList_codec);
            break;
          }
          case 154: {
            FileName = input.ReadString();
            break;
          }
          case 160: {
            // The backing field is set directly with a plain cast, so numbers that RootEnum does
            // not define are kept as they are.
            rootMessageIn_ = (RootEnum) input.ReadEnum();
            break;
          }
          case 168: {
            rootMessageOut_ = (RootEnum) input.ReadEnum();
            break;
          }
          case 176: {
            AddFrame = input.ReadInt32();
            break;
          }
          case 186: {
            if (fastInfo_ == null) {
              // As with offset_, an absent FastEscape is created before its record is read into
              // it.
              fastInfo_ = new FastEscape();
            }
            input.ReadMessage(fastInfo_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory for the empty instances that Parser fills.
    /// </summary>
    private static readonly MessageParser<EstablishFish> _parser = new MessageParser<EstablishFish>(() => new EstablishFish());
    /// <summary>
    /// A single codec bound to tag 146 serves WriteTo, CalculateSize and MergeFrom, so all three
    /// agree on the list's tag.
    /// </summary>
    private static readonly FieldCodec<MessageTimer> _repeated_messageList_codec
        = FieldCodec.ForMessage(146, MessageTimer.Parser);
  }
}
