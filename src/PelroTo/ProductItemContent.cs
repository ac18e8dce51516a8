/*
 * Holds one protobuf message of 26 fields (ints, strings, bools, a float, two enums, an embedded
 * Vec3 and three repeated lists) and carries its own copying, equality, hashing, and wire encoding
 * and decoding. Data enters through the static Parser or MergeFrom(CodedInputStream), which reads
 * tag by tag into the private backing fields. It leaves through WriteTo, whose byte count
 * CalculateSize must predict exactly. Scalar fields at their default (0, false, empty string, null
 * Offset) are not written, hashed or merged, so a default value and an absent one look the same on
 * the wire. The three repeated lists are readonly: they are appended to or cloned, never replaced.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace PelroTo {

    /// <summary>
    /// 捕捉鱼配置
    /// </summary>
    public sealed class ProductItemContent : global::Google.Protobuf.IMessage<ProductItemContent> {
      /// <summary>
      /// Shared parser whose factory makes an empty instance for each parse, which is then filled
      /// through MergeFrom(CodedInputStream), so a parsed message starts from all defaults.
      /// </summary>
      private static readonly pb::MessageParser<ProductItemContent> _parser = new pb::MessageParser<ProductItemContent>(() => new ProductItemContent());

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ProductItemContent() {
      }

      /// <summary>
      /// Copy constructor behind Clone. The three repeated lists and Offset are cloned so the copy
      /// owns them, while ints, bools, the float, the enums and the immutable strings are copied by
      /// value; later changes to the copy's lists or Offset do not reach the original.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ProductItemContent(ProductItemContent other) : this() {
        productItemIndex_ = other.productItemIndex_.Clone();
        frame_ = other.frame_;
        fishType_ = other.fishType_;
        combinePaths_ = other.combinePaths_;
        items_ = other.items_.Clone();
        enterMessage_ = other.enterMessage_;
        leaveMessage_ = other.leaveMessage_;
        fastenOldFish_ = other.fastenOldFish_;
        fastenIn_ = other.fastenIn_;
        toward_ = other.toward_;
        // Offset is the only single embedded message, so it needs this null check. A null source
        // stays null rather than becoming an empty Vec3, which would then be written and hashed as
        // present.
        Offset = other.offset_ != null ? other.Offset.Clone() : null;
        foldX_ = other.foldX_;
        foldY_ = other.foldY_;
        foldZ_ = other.foldZ_;
        speedScale_ = other.speedScale_;
        deep_ = other.deep_;
        messageList_ = other.messageList_.Clone();
        rootMessageIn_ = other.rootMessageIn_;
        rootMessageOut_ = other.rootMessageOut_;
        foldRandom_ = other.foldRandom_;
        offsetRandomXY_ = other.offsetRandomXY_;
        group_ = other.group_;
        line_ = other.line_;
        offsetRandomXYZ_ = other.offsetRandomXYZ_;
        offsetRandomX_ = other.offsetRandomX_;
        offsetRandomY_ = other.offsetRandomY_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static global::Google.Protobuf.MessageParser<ProductItemContent> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Returns the reflection descriptor found at position 22 in the file descriptor's message
        // list; the index is fixed here, so it must match that list's order for reflection and
        // JSON formatting to describe this type.
        get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[22]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ProductItemContent Clone() {
        return new ProductItemContent(this);
      }

      /// <summary>Field number for the "productItemIndex" field.</summary>
      public const int ProductItemIndexFieldNumber = 1;
      /// <summary>
      /// Codec for field 1 with tag 10, which is (1 &lt;&lt; 3) | 2. Wire type 2 writes the
      /// integers packed into one length-delimited block; for example, indices 3 and 5 become tag
      /// 10, length 2, then the bytes 3 and 5.
      /// </summary>
      private static readonly pb::FieldCodec<int> _repeated_productItemIndex_codec
          = pb::FieldCodec.ForInt32(10);
      /// <summary>
      /// Readonly list: callers can add to it or clear it through ProductItemIndex but cannot swap
      /// it. This lets Clone, both MergeFrom overloads and the codec rely on it never being null.
      /// </summary>
      private readonly pbc::RepeatedField<int> productItemIndex_ = new pbc::RepeatedField<int>();
      /// <summary>
      /// 产品项,
      /// 
      /// 一个产品如果用类似 product1 = index1, index2,...结构,
      /// 那么初始化的时候会将 index1, index2, ... 叠加起来
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<int> ProductItemIndex {
        get { return productItemIndex_; }
      }

      /// <summary>Field number for the "frame" field.</summary>
      public const int FrameFieldNumber = 2;
      private int frame_;
      /// <summary>
      /// 生成时间
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Frame {
        get { return frame_; }
        set {
          frame_ = value;
        }
      }

      /// <summary>Field number for the "fish_type" field.</summary>
      public const int FishTypeFieldNumber = 3;
      private string fishType_ = "";
      /// <summary>
      /// 鱼
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string FishType {
        get { return fishType_; }
        set {
          // Null is rejected with an ArgumentNullException, so FishType is never null and the
          // Length checks in GetHashCode, WriteTo, CalculateSize and MergeFrom cannot throw. An
          // empty value is treated like an unset one and is not written.
          fishType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "combine_paths" field.</summary>
      public const int CombinePathsFieldNumber = 4;
      private bool combinePaths_;
      /// <summary>
      /// 组合路径
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool CombinePaths {
        get { return combinePaths_; }
        set {
          combinePaths_ = value;
        }
      }

      /// <summary>Field number for the "items" field.</summary>
      public const int ItemsFieldNumber = 5;
      /// <summary>
      /// Items are embedded ProductItem messages under tag 42, which is (5 &lt;&lt; 3) | 2. Each
      /// element is written as its own length-delimited record rather than packed, so every item
      /// repeats the tag.
      /// </summary>
      private static readonly pb::FieldCodec<global::PelroTo.ProductItem> _repeated_items_codec
          = pb::FieldCodec.ForMessage(42, global::PelroTo.ProductItem.Parser);
      private readonly pbc::RepeatedField<global::PelroTo.ProductItem> items_ = new pbc::RepeatedField<global::PelroTo.ProductItem>();
      /// <summary>
      /// 物件
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::PelroTo.ProductItem> Items {
        get { return items_; }
      }

      /// <summary>Field number for the "enter_message" field.</summary>
      public const int EnterMessageFieldNumber = 6;
      private string enterMessage_ = "";
      /// <summary>
      /// 入场消息
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string EnterMessage {
        get { return enterMessage_; }
        set {
          enterMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "leave_message" field.</summary>
      public const int LeaveMessageFieldNumber = 7;
      private string leaveMessage_ = "";
      /// <summary>
      /// 离场消息
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string LeaveMessage {
        get { return leaveMessage_; }
        set {
          leaveMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "fasten_old_fish" field.</summary>
      public const int FastenOldFishFieldNumber = 11;
      private bool fastenOldFish_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool FastenOldFish {
        get { return fastenOldFish_; }
        set {
          fastenOldFish_ = value;
        }
      }

      /// <summary>Field number for the "fasten_in" field.</summary>
      public const int FastenInFieldNumber = 12;
      private bool fastenIn_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool FastenIn {
        get { return fastenIn_; }
        set {
          fastenIn_ = value;
        }
      }

      /// <summary>Field number for the "toward" field.</summary>
      public const int TowardFieldNumber = 13;
      private int toward_;
      /// <summary>
      /// 方向
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Toward {
        get { return toward_; }
        set {
          toward_ = value;
        }
      }

      /// <summary>Field number for the "offset" field.</summary>
      public const int OffsetFieldNumber = 14;
      /// <summary>
      /// Offset defaults to null, which means absent. Unlike the scalar fields, a present Vec3 is
      /// written, hashed and merged even if all its fields are zero.
      /// </summary>
      private global::PelroTo.Vec3 offset_;
      /// <summary>
      /// Vec3 偏移
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PelroTo.Vec3 Offset {
        get { return offset_; }
        set {
          offset_ = value;
        }
      }

      /// <summary>Field number for the "fold_x" field.</summary>
      public const int FoldXFieldNumber = 15;
      private bool foldX_;
      /// <summary>
      /// 翻转
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool FoldX {
        get { return foldX_; }
        set {
          foldX_ = value;
        }
      }

      /// <summary>Field number for the "fold_y" field.</summary>
      public const int FoldYFieldNumber = 16;
      private bool foldY_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool FoldY {
        get { return foldY_; }
        set {
          foldY_ = value;
        }
      }

      /// <summary>Field number for the "fold_z" field.</summary>
      public const int FoldZFieldNumber = 17;
      private bool foldZ_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool FoldZ {
        get { return foldZ_; }
        set {
          foldZ_ = value;
        }
      }

      /// <summary>Field number for the "speed_scale" field.</summary>
      public const int SpeedScaleFieldNumber = 18;
      /// <summary>
      /// Float field 18 uses wire type 5 (fixed 32-bit), so it always costs four payload bytes
      /// whatever its value; only 0F counts as unset.
      /// </summary>
      private float speedScale_;
      /// <summary>
      /// 速度比例
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float SpeedScale {
        get { return speedScale_; }
        set {
          speedScale_ = value;
        }
      }

      /// <summary>Field number for the "deep" field.</summary>
      public const int DeepFieldNumber = 19;
      private int deep_;
      /// <summary>
      /// 进阶深度
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Deep {
        get { return deep_; }
        set {
          deep_ = value;
        }
      }

      /// <summary>Field number for the "message_list" field.</summary>
      public const int MessageListFieldNumber = 20;
      /// <summary>
      /// Tag 162 is (20 &lt;&lt; 3) | 2. Because it exceeds 127, the varint tag takes two bytes,
      /// which the list codec counts when sizing.
      /// </summary>
      private static readonly pb::FieldCodec<global::PelroTo.MessageTimer> _repeated_messageList_codec
          = pb::FieldCodec.ForMessage(162, global::PelroTo.MessageTimer.Parser);
      private readonly pbc::RepeatedField<global::PelroTo.MessageTimer> messageList_ = new pbc::RepeatedField<global::PelroTo.MessageTimer>();
      /// <summary>
      /// 消息点, 不支持配置
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::PelroTo.MessageTimer> MessageList {
        get { return messageList_; }
      }

      /// <summary>Field number for the "root_message_in" field.</summary>
      public const int RootMessageInFieldNumber = 22;
      /// <summary>
      /// Enum stored as an int. The value numbered 0 is the unset default and is omitted on write;
      /// values read from the wire are cast without checking that RootEnum names them.
      /// </summary>
      private global::PelroTo.RootEnum rootMessageIn_;
      /// <summary>
      /// 根节点类型 触发消息 
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PelroTo.RootEnum RootMessageIn {
        get { return rootMessageIn_; }
        set {
          rootMessageIn_ = value;
        }
      }

      /// <summary>Field number for the "root_message_out" field.</summary>
      public const int RootMessageOutFieldNumber = 23;
      private global::PelroTo.RootEnum rootMessageOut_;
      /// <summary>
      /// 根节点类型 离开消息
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PelroTo.RootEnum RootMessageOut {
        get { return rootMessageOut_; }
        set {
          rootMessageOut_ = value;
        }
      }

      /// <summary>Field number for the "fold_random" field.</summary>
      public const int FoldRandomFieldNumber = 24;
      private bool foldRandom_;
      /// <summary>
      /// 对象随机翻转
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool FoldRandom {
        get { return foldRandom_; }
        set {
          foldRandom_ = value;
        }
      }

      /// <summary>Field number for the "offset_random_x_y" field.</summary>
      public const int OffsetRandomXYFieldNumber = 25;
      private bool offsetRandomXY_;
      /// <summary>
      /// 偏移X,Y随机
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool OffsetRandomXY {
        get { return offsetRandomXY_; }
        set {
          offsetRandomXY_ = value;
        }
      }

      /// <summary>Field number for the "group" field.</summary>
      public const int GroupFieldNumber = 26;
      private int group_;
      /// <summary>
      /// 分组
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Group {
        get { return group_; }
        set {
          group_ = value;
        }
      }

      /// <summary>Field number for the "line" field.</summary>
      public const int LineFieldNumber = 27;
      private int line_;
      /// <summary>
      /// 层
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Line {
        get { return line_; }
        set {
          line_ = value;
        }
      }

      /// <summary>Field number for the "offset_random_x_y_z" field.</summary>
      public const int OffsetRandomXYZFieldNumber = 28;
      private bool offsetRandomXYZ_;
      /// <summary>
      /// 坐标 x  y  z 随机
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool OffsetRandomXYZ {
        get { return offsetRandomXYZ_; }
        set {
          offsetRandomXYZ_ = value;
        }
      }

      /// <summary>Field number for the "offset_random_x" field.</summary>
      public const int OffsetRandomXFieldNumber = 29;
      private bool offsetRandomX_;
      /// <summary>
      /// x随机
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool OffsetRandomX {
        get { return offsetRandomX_; }
        set {
          offsetRandomX_ = value;
        }
      }

      /// <summary>Field number for the "offset_random_y" field.</summary>
      public const int OffsetRandomYFieldNumber = 30;
      private bool offsetRandomY_;
      /// <summary>
      /// y 随机
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool OffsetRandomY {
        get { return offsetRandomY_; }
        set {
          offsetRandomY_ = value;
        }
      }

      /// <summary>
      /// Routes any object through the typed overload; anything that is not a ProductItemContent
      /// becomes null through the as cast and so compares unequal.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as ProductItemContent);
      }

      /// <summary>
      /// Compares all 26 fields by value and stops at the first difference: repeated lists element
      /// by element, Offset through Vec3's own equality, and the rest with !=. A reference to
      /// itself returns true at once.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(ProductItemContent other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if(!productItemIndex_.Equals(other.productItemIndex_)) return false;
        if (Frame != other.Frame) return false;
        if (FishType != other.FishType) return false;
        if (CombinePaths != other.CombinePaths) return false;
        if(!items_.Equals(other.items_)) return false;
        if (EnterMessage != other.EnterMessage) return false;
        if (LeaveMessage != other.LeaveMessage) return false;
        if (FastenOldFish != other.FastenOldFish) return false;
        if (FastenIn != other.FastenIn) return false;
        if (Toward != other.Toward) return false;
        // object.Equals treats two null offsets as equal and a null against a non-null offset as
        // unequal, before it calls Vec3.Equals.
        if (!object.Equals(Offset, other.Offset)) return false;
        if (FoldX != other.FoldX) return false;
        if (FoldY != other.FoldY) return false;
        if (FoldZ != other.FoldZ) return false;
        if (SpeedScale != other.SpeedScale) return false;
        if (Deep != other.Deep) return false;
        if(!messageList_.Equals(other.messageList_)) return false;
        if (RootMessageIn != other.RootMessageIn) return false;
        if (RootMessageOut != other.RootMessageOut) return false;
        if (FoldRandom != other.FoldRandom) return false;
        if (OffsetRandomXY != other.OffsetRandomXY) return false;
        if (Group != other.Group) return false;
        if (Line != other.Line) return false;
        if (OffsetRandomXYZ != other.OffsetRandomXYZ) return false;
        if (OffsetRandomX != other.OffsetRandomX) return false;
        if (OffsetRandomY != other.OffsetRandomY) return false;
        return true;
      }

      /// <summary>
      /// Starts from 1 and XORs in the hash of each field that differs from its default, following
      /// the same conditions as WriteTo. Messages that are Equals therefore get the same hash. The
      /// repeated lists are always mixed in, empty or not.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // A RepeatedField hash depends on element order, so the same indices in a different order
        // contribute a different value.
        hash ^= productItemIndex_.GetHashCode();
        if (Frame != 0) hash ^= Frame.GetHashCode();
        if (FishType.Length != 0) hash ^= FishType.GetHashCode();
        if (CombinePaths != false) hash ^= CombinePaths.GetHashCode();
        hash ^= items_.GetHashCode();
        if (EnterMessage.Length != 0) hash ^= EnterMessage.GetHashCode();
        if (LeaveMessage.Length != 0) hash ^= LeaveMessage.GetHashCode();
        if (FastenOldFish != false) hash ^= FastenOldFish.GetHashCode();
        if (FastenIn != false) hash ^= FastenIn.GetHashCode();
        if (Toward != 0) hash ^= Toward.GetHashCode();
        if (offset_ != null) hash ^= Offset.GetHashCode();
        if (FoldX != false) hash ^= FoldX.GetHashCode();
        if (FoldY != false) hash ^= FoldY.GetHashCode();
        if (FoldZ != false) hash ^= FoldZ.GetHashCode();
        if (SpeedScale != 0F) hash ^= SpeedScale.GetHashCode();
        if (Deep != 0) hash ^= Deep.GetHashCode();
        hash ^= messageList_.GetHashCode();
        if (RootMessageIn != 0) hash ^= RootMessageIn.GetHashCode();
        if (RootMessageOut != 0) hash ^= RootMessageOut.GetHashCode();
        if (FoldRandom != false) hash ^= FoldRandom.GetHashCode();
        if (OffsetRandomXY != false) hash ^= OffsetRandomXY.GetHashCode();
        if (Group != 0) hash ^= Group.GetHashCode();
        if (Line != 0) hash ^= Line.GetHashCode();
        if (OffsetRandomXYZ != false) hash ^= OffsetRandomXYZ.GetHashCode();
        if (OffsetRandomX != false) hash ^= OffsetRandomX.GetHashCode();
        if (OffsetRandomY != false) hash ^= OffsetRandomY.GetHashCode();
        return hash;
      }

      /// <summary>
      /// Renders the message as diagnostic JSON through the library's JsonFormatter, which reads
      /// field names from the Descriptor above.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      /// <summary>
      /// Writes fields in ascending field-number order, each as a fixed tag followed by its value,
      /// and skips scalars at their default. The output length must match CalculateSize byte for
      /// byte.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        productItemIndex_.WriteTo(output, _repeated_productItemIndex_codec);
        if (Frame != 0) {
          // Tag 16 is (2 << 3) | 0, field 2 as a varint. For example, a Frame of 300 follows it as
          // the two bytes 172, 2.
          output.WriteRawTag(16);
          output.WriteInt32(Frame);
        }
        if (FishType.Length != 0) {
          // Tag 26 is field 3 with wire type 2. WriteString puts the UTF-8 byte length before the
          // bytes, so a non-ASCII FishType costs more bytes than it has characters.
          output.WriteRawTag(26);
          output.WriteString(FishType);
        }
        if (CombinePaths != false) {
          output.WriteRawTag(32);
          output.WriteBool(CombinePaths);
        }
        items_.WriteTo(output, _repeated_items_codec);
        if (EnterMessage.Length != 0) {
          output.WriteRawTag(50);
          output.WriteString(EnterMessage);
        }
        if (LeaveMessage.Length != 0) {
          output.WriteRawTag(58);
          output.WriteString(LeaveMessage);
        }
        if (FastenOldFish != false) {
          output.WriteRawTag(88);
          output.WriteBool(FastenOldFish);
        }
        if (FastenIn != false) {
          output.WriteRawTag(96);
          output.WriteBool(FastenIn);
        }
        if (Toward != 0) {
          output.WriteRawTag(104);
          output.WriteInt32(Toward);
        }
        if (offset_ != null) {
          // Tag 114 is (14 << 3) | 2; WriteMessage writes Offset's own encoded size before its
          // fields.
          output.WriteRawTag(114);
          output.WriteMessage(Offset);
        }
        if (FoldX != false) {
          output.WriteRawTag(120);
          output.WriteBool(FoldX);
        }
        if (FoldY != false) {
          // Field 16 gives (16 << 3) | 0 = 128, which no longer fits in one varint byte, so the
          // tag is written as the two bytes 128, 1. Every field from 16 upward uses this two-byte
          // form.
          output.WriteRawTag(128, 1);
          output.WriteBool(FoldY);
        }
        if (FoldZ != false) {
          output.WriteRawTag(136, 1);
          output.WriteBool(FoldZ);
        }
        if (SpeedScale != 0F) {
          // 149, 1 is the varint of 149 = (18 << 3) | 5, the fixed 32-bit wire type that matches
          // WriteFloat's four bytes.
          output.WriteRawTag(149, 1);
          output.WriteFloat(SpeedScale);
        }
        if (Deep != 0) {
          output.WriteRawTag(152, 1);
          output.WriteInt32(Deep);
        }
        // Field 20 comes after 19 and before 22 to keep the ascending order; each MessageTimer is
        // written under its own tag 162.
        messageList_.WriteTo(output, _repeated_messageList_codec);
        if (RootMessageIn != 0) {
          // An enum is written as its int value in varint form; 176 is (22 << 3) | 0.
          output.WriteRawTag(176, 1);
          output.WriteEnum((int) RootMessageIn);
        }
        if (RootMessageOut != 0) {
          output.WriteRawTag(184, 1);
          output.WriteEnum((int) RootMessageOut);
        }
        if (FoldRandom != false) {
          output.WriteRawTag(192, 1);
          output.WriteBool(FoldRandom);
        }
        if (OffsetRandomXY != false) {
          output.WriteRawTag(200, 1);
          output.WriteBool(OffsetRandomXY);
        }
        if (Group != 0) {
          output.WriteRawTag(208, 1);
          output.WriteInt32(Group);
        }
        if (Line != 0) {
          output.WriteRawTag(216, 1);
          output.WriteInt32(Line);
        }
        if (OffsetRandomXYZ != false) {
          output.WriteRawTag(224, 1);
          output.WriteBool(OffsetRandomXYZ);
        }
        if (OffsetRandomX != false) {
          output.WriteRawTag(232, 1);
          output.WriteBool(OffsetRandomX);
        }
        if (OffsetRandomY != false) {
          output.WriteRawTag(240, 1);
          output.WriteBool(OffsetRandomY);
        }
      }

      /// <summary>
      /// Predicts the exact byte count WriteTo will produce by adding tag bytes and value bytes for
      /// each non-default field under the same conditions as WriteTo. If the two disagree,
      /// serialization into buffers sized from this value fails.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        size += productItemIndex_.CalculateSize(_repeated_productItemIndex_codec);
        if (Frame != 0) {
          // One tag byte plus the varint length of the value. That length is 1 byte for 0 to 127,
          // up to 5 bytes for large positive values, and 10 bytes for any negative int32, because
          // negatives are sign-extended to 64 bits.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
        }
        if (FishType.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(FishType);
        }
        if (CombinePaths != false) {
          // A bool costs one tag byte and one value byte, whatever its value.
          size += 1 + 1;
        }
        size += items_.CalculateSize(_repeated_items_codec);
        if (EnterMessage.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(EnterMessage);
        }
        if (LeaveMessage.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(LeaveMessage);
        }
        if (FastenOldFish != false) {
          size += 1 + 1;
        }
        if (FastenIn != false) {
          size += 1 + 1;
        }
        if (Toward != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Toward);
        }
        if (offset_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Offset);
        }
        if (FoldX != false) {
          size += 1 + 1;
        }
        if (FoldY != false) {
          // Fields 16 and above need two tag bytes, which is why this adds 2 rather than 1.
          size += 2 + 1;
        }
        if (FoldZ != false) {
          size += 2 + 1;
        }
        if (SpeedScale != 0F) {
          // Two tag bytes plus the fixed four bytes of a float, six bytes in all.
          size += 2 + 4;
        }
        if (Deep != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(Deep);
        }
        size += messageList_.CalculateSize(_repeated_messageList_codec);
        if (RootMessageIn != 0) {
          // The enum is sized as a varint of its int value, the same way as an int32.
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) RootMessageIn);
        }
        if (RootMessageOut != 0) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) RootMessageOut);
        }
        if (FoldRandom != false) {
          size += 2 + 1;
        }
        if (OffsetRandomXY != false) {
          size += 2 + 1;
        }
        if (Group != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(Group);
        }
        if (Line != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(Line);
        }
        if (OffsetRandomXYZ != false) {
          size += 2 + 1;
        }
        if (OffsetRandomX != false) {
          size += 2 + 1;
        }
        if (OffsetRandomY != false) {
          size += 2 + 1;
        }
        return size;
      }

      /// <summary>
      /// Merges another message into this one. The three lists are appended, Offset is merged into,
      /// and every other field is overwritten only when the source holds a non-default value.
      /// Merging therefore never resets a field back to 0, false or empty.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(ProductItemContent other) {
        // A null source does nothing rather than raising an error.
        if (other == null) {
          return;
        }
        // Appends rather than replaces: merging indices 1, 2 into a message that holds 3 leaves 3,
        // 1, 2.
        productItemIndex_.Add(other.productItemIndex_);
        if (other.Frame != 0) {
          Frame = other.Frame;
        }
        if (other.FishType.Length != 0) {
          FishType = other.FishType;
        }
        if (other.CombinePaths != false) {
          CombinePaths = other.CombinePaths;
        }
        items_.Add(other.items_);
        if (other.EnterMessage.Length != 0) {
          EnterMessage = other.EnterMessage;
        }
        if (other.LeaveMessage.Length != 0) {
          LeaveMessage = other.LeaveMessage;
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
        // An empty Vec3 is created only when the source has an Offset. Vec3.MergeFrom then
        // combines the source's Offset into it, so an existing Offset is updated in place rather
        // than replaced.
        if (other.offset_ != null) {
          if (offset_ == null) {
            offset_ = new global::PelroTo.Vec3();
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
        if (other.Deep != 0) {
          Deep = other.Deep;
        }
        messageList_.Add(other.messageList_);
        if (other.RootMessageIn != 0) {
          RootMessageIn = other.RootMessageIn;
        }
        if (other.RootMessageOut != 0) {
          RootMessageOut = other.RootMessageOut;
        }
        if (other.FoldRandom != false) {
          FoldRandom = other.FoldRandom;
        }
        if (other.OffsetRandomXY != false) {
          OffsetRandomXY = other.OffsetRandomXY;
        }
        if (other.Group != 0) {
          Group = other.Group;
        }
        if (other.Line != 0) {
          Line = other.Line;
        }
        if (other.OffsetRandomXYZ != false) {
          OffsetRandomXYZ = other.OffsetRandomXYZ;
        }
        if (other.OffsetRandomX != false) {
          OffsetRandomX = other.OffsetRandomX;
        }
        if (other.OffsetRandomY != false) {
          OffsetRandomY = other.OffsetRandomY;
        }
      }

      /// <summary>
      /// Decodes wire data into this instance, reading tags until ReadTag returns 0 at the end of
      /// input. If a scalar field appears twice, the later value overwrites the earlier one, while
      /// list entries accumulate.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            // Any tag not listed here is skipped and its data discarded, including a known field
            // sent with an unexpected wire type, so unknown fields do not survive a
            // read-then-write round trip.
            default:
              input.SkipLastField();
              break;
            // Field 1 is accepted both packed (tag 10) and as single varints (tag 8).
            // AddEntriesFrom reads whichever form the tag shows, so either encoding decodes to the
            // same list.
            case 10:
            case 8: {
              productItemIndex_.AddEntriesFrom(input, _repeated_productItemIndex_codec);
              break;
            }
            case 16: {
              Frame = input.ReadInt32();
              break;
            }
            case 26: {
              FishType = input.ReadString();
              break;
            }
            case 32: {
              CombinePaths = input.ReadBool();
              break;
            }
            case 42: {
              items_.AddEntriesFrom(input, _repeated_items_codec);
              break;
            }
            case 50: {
              EnterMessage = input.ReadString();
              break;
            }
            case 58: {
              LeaveMessage = input.ReadString();
              break;
            }
            case 88: {
              FastenOldFish = input.ReadBool();
              break;
            }
            case 96: {
              FastenIn = input.ReadBool();
              break;
            }
            case 104: {
              Toward = input.ReadInt32();
              break;
            }
            // A repeated occurrence of field 14 merges into the existing Offset instead of
            // replacing it.
            case 114: {
              if (offset_ == null) {
                offset_ = new global::PelroTo.Vec3();
              }
              input.ReadMessage(offset_);
              break;
            }
            case 120: {
              FoldX = input.ReadBool();
              break;
            }
            // The case labels hold the full tag value, so the two-byte tag 128, 1 written for
            // FoldY is read back here as 128.
            case 128: {
              FoldY = input.ReadBool();
              break;
            }
            case 136: {
              FoldZ = input.ReadBool();
              break;
            }
            // 149 is field 18 with wire type 5; a float sent with any other wire type falls to the
            // default branch and is skipped.
            case 149: {
              SpeedScale = input.ReadFloat();
              break;
            }
            case 152: {
              Deep = input.ReadInt32();
              break;
            }
            case 162: {
              messageList_.AddEntriesFrom(input, _repeated_messageList_codec);
              break;
            }
            // Sets the backing field directly rather than the property; a number with no RootEnum
            // name is still stored as that number.
            case 176: {
              rootMessageIn_ = (global::PelroTo.RootEnum) input.ReadEnum();
              break;
            }
            case 184: {
              rootMessageOut_ = (global::PelroTo.RootEnum) input.ReadEnum();
              break;
            }
            case 192: {
              FoldRandom = input.ReadBool();
              break;
            }
            case 200: {
              OffsetRandomXY = input.ReadBool();
              break;
            }
            case 208: {
              Group = input.ReadInt32();
              break;
            }
            case 216: {
              Line = input.ReadInt32();
              break;
            }
            case 224: {
              OffsetRandomXYZ = input.ReadBool();
              break;
            }
            case 232: {
              OffsetRandomX = input.ReadBool();
              break;
            }
            case 240: {
              OffsetRandomY = input.ReadBool();
              break;
            }
          }
        }
      }

    }

}
