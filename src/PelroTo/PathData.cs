/*
 * Protocol Buffers message classes describe paths made of points and timed actions, groups of such
 * paths, and named lists of strings, and convert them to and from the protobuf binary wire format.
 * PathGroup is the outer container. It holds SinglePath messages, which in turn hold PathPoint and
 * ActionData entries and an optional Vec3, and it also holds SinglePathMul messages that pair a
 * name with a list of strings. Each class follows the same cycle: CalculateSize and WriteTo must
 * agree byte for byte on what gets written, MergeFrom(CodedInputStream) reads it back tag by tag,
 * and MergeFrom(other), Clone and Equals work on the in-memory fields. Scalar and string fields
 * left at their default (zero, false or empty) are never written, so after a round trip an unset
 * field cannot be told apart from one set to its default.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using pb = global::Google.Protobuf;

namespace PelroTo
{
    /// <summary>
    /// Holds one path: its name, its points and actions, a copy source name with a start and end
    /// frame, an optional Vec3 offset, three per-axis flags and a speed scale, each stored under
    /// the field number given by the constants below.
    /// </summary>
    public sealed class SinglePath : IMessage<SinglePath>
    {
        /// <summary>
        /// The parser builds an empty SinglePath and fills it through MergeFrom(CodedInputStream).
        /// It is shared by every caller and by PathGroup's codec for its path list.
        /// </summary>
        private static readonly MessageParser<SinglePath> _parser = new MessageParser<SinglePath>(() => new SinglePath());
        /// <summary>
        /// 18 is the full wire tag (2 &lt;&lt; 3) | 2, meaning field number 2 with the
        /// length-delimited wire type; each PathPoint is written under it as its own entry.
        /// </summary>
        private static readonly FieldCodec<PathPoint> _repeated_pathPointList_codec
            = FieldCodec.ForMessage(18, PathPoint.Parser);
        /// <summary>
        /// Same pattern for field 3: (3 &lt;&lt; 3) | 2 = 26, so each ActionData goes out as a
        /// separate length-delimited record.
        /// </summary>
        private static readonly FieldCodec<ActionData> _repeated_actions_codec
            = FieldCodec.ForMessage(26, ActionData.Parser);


        /// <summary>Field number for the "PathName" field.</summary>
        public const int PathNameFieldNumber = 1;

        /// <summary>
        /// Starts as the empty string instead of null, so the Length checks in WriteTo,
        /// CalculateSize and GetHashCode never meet null; the setter keeps it that way.
        /// </summary>
        private string pathName_ = "";

        /// <summary>Field number for the "PathPointList" field.</summary>
        public const int PathPointListFieldNumber = 2;

        /// <summary>
        /// Being readonly still lets the copy constructor replace the list, which is how Clone gets
        /// its own list; outside constructors the list is only changed in place.
        /// </summary>
        private readonly RepeatedField<PathPoint> pathPointList_
            = new RepeatedField<PathPoint>();

        /// <summary>Field number for the "Actions" field.</summary>
        public const int ActionsFieldNumber = 3;

        private readonly RepeatedField<ActionData> actions_
            = new RepeatedField<ActionData>();

        /// <summary>Field number for the "CopyPathName" field.</summary>
        public const int CopyPathNameFieldNumber = 4;

        /// <summary>
        /// Uses the same empty-string default as pathName_ and is written under field 4 only when
        /// non-empty.
        /// </summary>
        private string copyPathName_ = "";

        /// <summary>Field number for the "Offset" field.</summary>
        public const int OffsetFieldNumber = 5;
        /// <summary>
        /// Null means the offset is absent. WriteTo, CalculateSize, GetHashCode and both MergeFrom
        /// overloads test for null rather than for a zero vector.
        /// </summary>
        private Vec3 offset_;

        /// <summary>Field number for the "FoldX" field.</summary>
        public const int FoldXFieldNumber = 6;
        private bool foldX_;

        /// <summary>Field number for the "FoldY" field.</summary>
        public const int FoldYFieldNumber = 7;
        private bool foldY_;

        /// <summary>Field number for the "FoldZ" field.</summary>
        public const int FoldZFieldNumber = 8;
        private bool foldZ_;

        /// <summary>Field number for the "SpeedScale" field.</summary>
        public const int SpeedScaleFieldNumber = 9;
        /// <summary>
        /// Zero counts as unset here: WriteTo skips it, and MergeFrom(SinglePath) will not copy a
        /// zero over an existing value.
        /// </summary>
        private float speedScale_;

        /// <summary>Field number for the "CopyStartFrame" field.</summary>
        public const int CopyStartFrameFieldNumber = 10;
        /// <summary>
        /// Both frame fields go over the wire as int32 varints, and zero is treated as unset. A
        /// negative value costs ten bytes, because int32 varints are sign-extended to 64 bits.
        /// </summary>
        private int copyStartFrame_;

        /// <summary>Field number for the "CopyEndFrame" field.</summary>
        public const int CopyEndFrameFieldNumber = 11;
        private int copyEndFrame_;


        /// <summary>
        /// Creates a new empty instance of <see cref="SinglePath"/>.
        /// </summary>
        public SinglePath()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SinglePath(SinglePath other)
            : this()
        {
            // Strings are immutable, so sharing the source's string references is enough. The
            // setter's null check is skipped because the source field is already non-null.
            pathName_ = other.pathName_;
            // The lists are cloned, so adding to or removing from the copy's lists leaves the
            // source's lists unchanged.
            pathPointList_ = other.pathPointList_.Clone();
            actions_ = other.actions_.Clone();
            copyPathName_ = other.copyPathName_;
            // The offset is cloned when present so the two messages do not share one Vec3; a null
            // offset stays null.
            Offset = other.offset_ != null ? other.Offset.Clone() : null;
            FoldX = other.FoldX;
            FoldY = other.FoldY;
            FoldZ = other.FoldZ;
            SpeedScale = other.SpeedScale;
            CopyStartFrame = other.CopyStartFrame;
            CopyEndFrame = other.CopyEndFrame;
        }

        /// <summary>
        /// Gets a parser for SinglePath.
        /// </summary>
        public static MessageParser<SinglePath> Parser { get { return _parser; } }

        /// <summary>
        /// Gets a MessageDescriptor describing the SinglePath type.
        /// </summary>
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get { return PelroToReflection.Descriptor.MessageTypes[CopyEndFrameFieldNumber]; }
        }

        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        /// <summary>
        /// Creates a deep copy of this object.
        /// </summary>
        public SinglePath Clone()
        {
            // Clone only delegates to the copy constructor, so any new field must be added there
            // to be copied.
            return new SinglePath(this);
        }

        /// <summary>
        ///路径文件名
        /// </summary>
        public string PathName
        {
            get { return pathName_; }
            set
            {
                // CheckNotNull throws ArgumentNullException for null, which keeps the non-null
                // rule that the Length checks elsewhere rely on; assign "" to clear the name.
                pathName_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// The property has only a getter. Callers edit the list in place with Add or Clear and
        /// cannot swap in another list, so the one used by WriteTo and the codecs stays in place.
        /// </summary>
        public RepeatedField<PathPoint> PathPointList
        {
            get { return pathPointList_; }
        }

        public RepeatedField<ActionData> Actions
        {
            get { return actions_; }
        }

        /// <summary>
        ///复制源文件名
        /// </summary>
        public string CopyPathName
        {
            get { return copyPathName_; }
            set
            {
                // Uses the same null guard as PathName, with "" as the way to mark no copy source.
                copyPathName_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// Unlike the string properties, this setter accepts null, which marks the offset as
        /// absent. Assigning stores the reference, so later changes to that Vec3 show up in this
        /// message.
        /// </summary>
        public Vec3 Offset
        {
            get { return offset_; }
            set
            {
                offset_ = value;
            }
        }

        public bool FoldX
        {
            get { return foldX_; }
            set
            {
                foldX_ = value;
            }
        }

        public bool FoldY
        {
            get { return foldY_; }
            set
            {
                foldY_ = value;
            }
        }

        public bool FoldZ
        {
            get { return foldZ_; }
            set
            {
                foldZ_ = value;
            }
        }

        public float SpeedScale
        {
            get { return speedScale_; }
            set
            {
                speedScale_ = value;
            }
        }

        public int CopyStartFrame
        {
            get { return copyStartFrame_; }
            set
            {
                copyStartFrame_ = value;
            }
        }

        public int CopyEndFrame
        {
            get { return copyEndFrame_; }
            set
            {
                copyEndFrame_ = value;
            }
        }


        /// <summary>
        /// 传入 SinglePath 检查(本对象)是否与他相等
        /// </summary>
        public override bool Equals(object other)
        {
            // The as cast yields null for a null argument or for any other type, and the typed
            // overload then returns false.
            return Equals(other as SinglePath);
        }

        /// <summary>
        /// 传入 SinglePath 检查(本对象)是否与他相等
        /// </summary>
        public bool Equals(SinglePath other)
        {
            // A null argument is never equal.
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            // The same instance returns true at once, without comparing fields.
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Fields are compared in declaration order, and the first difference returns false.
            // Strings compare by value with the ordinal == operator.
            if (PathName != other.PathName) return false;
            // RepeatedField equality compares the two lists element by element in order, so the
            // same points in another order make the messages unequal.
            if (!pathPointList_.Equals(other.pathPointList_)) return false;
            if (!actions_.Equals(other.actions_)) return false;
            if (CopyPathName != other.CopyPathName) return false;
            // object.Equals treats two null offsets as equal and a null against a non-null as
            // unequal before it calls Vec3's own Equals.
            if (!object.Equals(Offset, other.Offset)) return false;
            if (FoldX != other.FoldX) return false;
            if (FoldY != other.FoldY) return false;
            if (FoldZ != other.FoldZ) return false;
            if (SpeedScale != other.SpeedScale) return false;
            if (CopyStartFrame != other.CopyStartFrame) return false;
            if (CopyEndFrame != other.CopyEndFrame) return false;
            return true;
        }

        /// <summary>
        /// Returns a hash code for this message.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash starts at 1 and XORs in the hash of each field that is not at its default,
            // so default fields leave it untouched and equal messages get equal hashes. For
            // example, with FoldX and FoldY both true, each XORs in true's hash of 1, and 1 ^ 1 ^
            // 1 = 1. Such a message hashes the same as one with both flags false, if the other
            // fields match.
            int hash = 1;
            if (PathName.Length != 0) hash ^= PathName.GetHashCode();
            // Unlike the scalar fields, both lists are mixed in unconditionally, even when empty.
            hash ^= pathPointList_.GetHashCode();
            hash ^= actions_.GetHashCode();
            if (CopyPathName.Length != 0) hash ^= CopyPathName.GetHashCode();
            if (offset_ != null) hash ^= Offset.GetHashCode();
            if (FoldX != false) hash ^= FoldX.GetHashCode();
            if (FoldY != false) hash ^= FoldY.GetHashCode();
            if (FoldZ != false) hash ^= FoldZ.GetHashCode();
            if (SpeedScale != 0F) hash ^= SpeedScale.GetHashCode();
            if (CopyStartFrame != 0) hash ^= CopyStartFrame.GetHashCode();
            if (CopyEndFrame != 0) hash ^= CopyEndFrame.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns the string representation of this message using JSON format.
        /// </summary>
        public override string ToString()
        {
            // Delegates to the library's JSON formatter. The diagnostic form is meant for logs and
            // debugging, not for storage.
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes the data to the given coded output stream.
        /// </summary>
        /// <param name="output">Coded output stream to write the data to. Must not be null.</param>
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Fields are written in ascending field-number order, each only when non-default, and
            // this matches CalculateSize step for step.
            if (PathName.Length != 0)
            {
                // 10 = (1 << 3) | 2, which is field 1, length-delimited. WriteString then writes
                // the UTF-8 byte length as a varint, followed by the bytes.
                output.WriteRawTag(10);
                output.WriteString(PathName);
            }
            // The repeated fields are written unconditionally. An empty list writes nothing, and
            // each element gets its own tag 18 or 26, then its length, then its bytes.
            pathPointList_.WriteTo(output, _repeated_pathPointList_codec);
            actions_.WriteTo(output, _repeated_actions_codec);
            if (CopyPathName.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(CopyPathName);
            }
            // The offset is written as a nested message under tag 42 = (5 << 3) | 2, with
            // WriteMessage putting its length in front. It is written whenever the reference is
            // non-null, even if the Vec3 holds only default values.
            if (offset_ != null)
            {
                output.WriteRawTag(42);
                output.WriteMessage(Offset);
            }
            // Bools use varint wire type 0, so their tags are just the field number shifted left
            // by 3: 48, 56 and 64 for fields 6, 7 and 8. Each is followed by one byte.
            if (FoldX != false)
            {
                output.WriteRawTag(48);
                output.WriteBool(FoldX);
            }
            if (FoldY != false)
            {
                output.WriteRawTag(56);
                output.WriteBool(FoldY);
            }
            if (FoldZ != false)
            {
                output.WriteRawTag(64);
                output.WriteBool(FoldZ);
            }
            if (SpeedScale != 0F)
            {
                // 77 = (9 << 3) | 5. Wire type 5 is fixed 32-bit, so the float always takes four
                // bytes after the tag.
                output.WriteRawTag(77);
                output.WriteFloat(SpeedScale);
            }
            if (CopyStartFrame != 0)
            {
                // 80 and 88 are (10 << 3) | 0 and (11 << 3) | 0, which are varint int32 fields.
                output.WriteRawTag(80);
                output.WriteInt32(CopyStartFrame);
            }
            if (CopyEndFrame != 0)
            {
                output.WriteRawTag(88);
                output.WriteInt32(CopyEndFrame);
            }
        }

        /// <summary>
        ///计算大小
        /// </summary>
        public int CalculateSize()
        {
            // Must count exactly the bytes WriteTo will produce, because a length-delimited parent
            // writes this number ahead of the message body. Every tag here costs one byte because
            // every field number is at most 15.
            int size = 0;
            if (PathName.Length != 0)
            {
                // ComputeStringSize includes the length prefix. A PathName of "ab" costs 1 tag
                // byte + 1 length byte + 2 data bytes = 4.
                size += 1 + CodedOutputStream.ComputeStringSize(PathName);
            }
            // The codec-based sizes include every element's tag and length prefix, and they are
            // zero for empty lists.
            size += pathPointList_.CalculateSize(_repeated_pathPointList_codec);
            size += actions_.CalculateSize(_repeated_actions_codec);
            if (CopyPathName.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(CopyPathName);
            }
            if (offset_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(Offset);
            }
            if (FoldX != false)
            {
                // One tag byte plus one byte for the bool value; the same holds for FoldY and
                // FoldZ.
                size += 1 + 1;
            }
            if (FoldY != false)
            {
                size += 1 + 1;
            }
            if (FoldZ != false)
            {
                size += 1 + 1;
            }
            if (SpeedScale != 0F)
            {
                // One tag byte plus the fixed four-byte float, whatever the value.
                size += 1 + 4;
            }
            if (CopyStartFrame != 0)
            {
                // ComputeInt32Size gives the varint length. CopyStartFrame = 300 needs two bytes,
                // so the field costs 3; a negative value needs ten bytes, so it costs 11.
                size += 1 + CodedOutputStream.ComputeInt32Size(CopyStartFrame);
            }
            if (CopyEndFrame != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(CopyEndFrame);
            }
            return size;
        }

        /// <summary>
        /// 从另一个 SinglePath中提取属于这个对象的内容
        /// </summary>
        public void MergeFrom(SinglePath other)
        {
            // A null source is ignored rather than throwing.
            if (other == null)
            {
                return;
            }
            // Singular fields are copied only when the source holds a non-default value, so a
            // merge can set a value but never clear it. An existing FoldX of true stays true when
            // merged with a source whose FoldX is false.
            if (other.PathName.Length != 0)
            {
                PathName = other.PathName;
            }
            // Lists are appended, not replaced. Merging a source with 3 points into a message with
            // 2 points leaves 5.
            pathPointList_.Add(other.pathPointList_);
            actions_.Add(other.actions_);
            if (other.CopyPathName.Length != 0)
            {
                CopyPathName = other.CopyPathName;
            }
            // A present source offset is merged field by field into this message's offset, rather
            // than replacing the reference. An empty Vec3 is created first when there is none.
            if (other.offset_ != null)
            {
                if (offset_ == null)
                {
                    offset_ = new global::PelroTo.Vec3();
                }
                Offset.MergeFrom(other.Offset);
            }
            if (other.FoldX != false)
            {
                FoldX = other.FoldX;
            }
            if (other.FoldY != false)
            {
                FoldY = other.FoldY;
            }
            if (other.FoldZ != false)
            {
                FoldZ = other.FoldZ;
            }
            if (other.SpeedScale != 0F)
            {
                SpeedScale = other.SpeedScale;
            }
            if (other.CopyStartFrame != 0)
            {
                CopyStartFrame = other.CopyStartFrame;
            }
            if (other.CopyEndFrame != 0)
            {
                CopyEndFrame = other.CopyEndFrame;
            }
        }
        /// <summary>
        /// 合并 CodedInputStream中的数据到本对象
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Reads until ReadTag returns 0, which happens at the end of the input or at the end
            // of the current nested message's length limit.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // Each case value is a full wire tag, not a field number. Matching on the tag also
                // checks the wire type, so a known field number arriving with an unexpected wire
                // type falls to default and is skipped.
                switch (tag)
                {
                    // The position of default among the labels does not matter in C#. Unknown tags
                    // are skipped with SkipLastField, and their data is not kept on the object.
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            // When a scalar field appears more than once in the input, the last
                            // value read wins.
                            PathName = input.ReadString();
                            break;
                        }
                    case 18:
                        {
                            // AddEntriesFrom appends one PathPoint for each occurrence of tag 18,
                            // so occurrences interleaved with other fields are still collected, in
                            // order.
                            pathPointList_.AddEntriesFrom(input, _repeated_pathPointList_codec);
                            break;
                        }
                    case 26:
                        {
                            actions_.AddEntriesFrom(input, _repeated_actions_codec);
                            break;
                        }
                    case 34:
                        {
                            CopyPathName = input.ReadString();
                            break;
                        }
                    case 42:
                        {
                            // A repeated occurrence of field 5 merges into the existing offset
                            // instead of replacing it, the same as the object MergeFrom does.
                            if (offset_ == null)
                            {
                                offset_ = new global::PelroTo.Vec3();
                            }
                            // ReadMessage reads the length prefix and limits parsing of the Vec3
                            // to that many bytes.
                            input.ReadMessage(offset_);
                            break;
                        }
                    case 48:
                        {
                            FoldX = input.ReadBool();
                            break;
                        }
                    case 56:
                        {
                            FoldY = input.ReadBool();
                            break;
                        }
                    case 64:
                        {
                            FoldZ = input.ReadBool();
                            break;
                        }
                    case 77:
                        {
                            // SpeedScale is only accepted under tag 77, the fixed 32-bit form; a
                            // varint under field 9 goes to default and is skipped.
                            SpeedScale = input.ReadFloat();
                            break;
                        }
                    case 80:
                        {
                            // ReadInt32 reads a varint and keeps its low 32 bits, so the ten-byte
                            // encoding of a negative frame reads back as the same negative int.
                            CopyStartFrame = input.ReadInt32();
                            break;
                        }
                    case 88:
                        {
                            CopyEndFrame = input.ReadInt32();
                            break;
                        }
                }
            }
        }
    }

    /// <summary>
    /// Pairs a name with a list of strings under fields 1 and 2; PathGroup keeps these messages in
    /// its second list.
    /// </summary>
    public sealed class SinglePathMul : IMessage<SinglePathMul>
    {
        private static readonly MessageParser<SinglePathMul> _parser = new MessageParser<SinglePathMul>(() => new SinglePathMul());
        /// <summary>
        /// ForString(18) uses (2 &lt;&lt; 3) | 2, so each string is written as its own
        /// length-delimited entry.
        /// </summary>
        private static readonly FieldCodec<string> _repeated_pathList_codec
            = FieldCodec.ForString(18);

        /// <summary>Field number for the "PathName" field.</summary>
        public const int PathNameFieldNumber = 1;

        private string pathName_ = "";

        /// <summary>Field number for the "PathList" field.</summary>
        public const int PathListFieldNumber = 2;
        private readonly RepeatedField<string> pathList_ = new RepeatedField<string>();



        /// <summary>
        /// Creates a new empty instance of <see cref="SinglePathMul"/>.
        /// </summary>
        public SinglePathMul()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SinglePathMul(SinglePathMul other)
            : this()
        {
            pathName_ = other.pathName_;
            // The cloned list holds the same immutable strings, so later edits to either list
            // leave the other alone.
            pathList_ = other.pathList_.Clone();
        }

        /// <summary>
        /// Gets a parser for SinglePathMul.
        /// </summary>
        public static MessageParser<SinglePathMul> Parser { get { return _parser; } }

        /// <summary>
        /// Gets a MessageDescriptor describing the SinglePathMul type.
        /// </summary>
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Looks up entry 12 in the reflection descriptor's message type list. The index has to
            // line up with this message's position there for reflection and JSON formatting to
            // describe the right fields.
            get { return PelroToReflection.Descriptor.MessageTypes[12]; }
        }

        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }
        /// <summary>
        /// Creates a deep copy of this object.
        /// </summary>
        public SinglePathMul Clone()
        {
            return new SinglePathMul(this);
        }

        public string PathName
        {
            get { return pathName_; }
            set
            {
                pathName_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// The property has only a getter, so callers change the list in place and cannot replace
        /// it.
        /// </summary>
        public RepeatedField<string> PathList
        {
            get { return pathList_; }
        }

        /// <summary>
        /// 传入 SinglePathMul
        /// 检查(本对象)是否与他相等
        /// </summary>
        public override bool Equals(object other)
        {
            return Equals(other as SinglePathMul);
        }

        /// <summary>
        /// 传入 SinglePathMul
        /// 检查(本对象)是否与他相等
        /// </summary>
        public bool Equals(SinglePathMul other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // The name is compared ordinally, then the lists element by element in order, so
            // ["a","b"] and ["b","a"] differ.
            if (PathName != other.PathName) return false;
            if (!pathList_.Equals(other.pathList_)) return false;
            return true;
        }

        /// <summary>
        /// Returns a hash code for this message.
        /// </summary>
        public override int GetHashCode()
        {
            // Uses the same XOR scheme as SinglePath: the name counts only when non-empty, and the
            // list is always mixed in.
            int hash = 1;
            if (PathName.Length != 0) hash ^= PathName.GetHashCode();
            hash ^= pathList_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns the string representation of this message using JSON format.
        /// </summary>
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// 写入数据到codedoutputstream
        /// 写入到输出流
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            // The name goes under tag 10 only when non-empty, then each string under tag 18, in
            // list order.
            if (PathName.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(PathName);
            }
            pathList_.WriteTo(output, _repeated_pathList_codec);
        }

        /// <summary>
        ///计算大小
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (PathName.Length != 0)
            {
                // For example, a 200-character ASCII name needs a two-byte length varint, because
                // 200 > 127, so it costs 1 + 2 + 200 = 203 bytes.
                size += 1 + CodedOutputStream.ComputeStringSize(PathName);
            }
            // Each string carries its own tag and length. The list ["a","bc"] costs (1+1+1) +
            // (1+1+2) = 7 bytes.
            size += pathList_.CalculateSize(_repeated_pathList_codec);
            return size;
        }

        /// <summary>
        /// 从另一个 SinglePathMul中提取属于这个对象的内容
        /// </summary>
        public void MergeFrom(SinglePathMul other)
        {
            if (other == null)
            {
                return;
            }
            // A non-empty source name overwrites this one, and an empty one leaves it as it is.
            if (other.PathName.Length != 0)
            {
                PathName = other.PathName;
            }
            // Strings are appended after the existing entries, so duplicates are kept.
            pathList_.Add(other.pathList_);
        }

        /// <summary>
        /// 合并 CodedInputStream中的数据到本对象
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Uses the same tag loop as SinglePath: it reads until tag 0 and skips unknown tags.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            PathName = input.ReadString();
                            break;
                        }
                    case 18:
                        {
                            // Each occurrence of tag 18 appends one string, so the list keeps the
                            // input order.
                            pathList_.AddEntriesFrom(input, _repeated_pathList_codec);
                            break;
                        }
                }
            }
        }
    }

    /// <summary>
    /// A top-level container with two repeated fields and no scalars, so an empty group serializes
    /// to zero bytes.
    /// </summary>
    public sealed class PathGroup : IMessage<PathGroup>
    {
        /// <summary>
        /// Gets a parser for PathGroup.
        /// </summary>
        public static MessageParser<PathGroup> Parser { get { return _parser; } }

        /// <summary>
        /// Declared after the Parser property, but static initializers run before the type's static
        /// members are first used, so Parser does not return null.
        /// </summary>
        private static readonly MessageParser<PathGroup> _parser = new MessageParser<PathGroup>(() => new PathGroup());
        /// <summary>
        /// Tag 10 = (1 &lt;&lt; 3) | 2. Each entry is parsed with SinglePath.Parser, so it goes
        /// through SinglePath's stream MergeFrom within its own length prefix.
        /// </summary>
        private static readonly FieldCodec<SinglePath> _repeated_pathList_codec
            = FieldCodec.ForMessage(10, SinglePath.Parser);

        /// <summary>Field number for the "PathList" field.</summary>
        public const int PathListFieldNumber = 1;
        private readonly RepeatedField<SinglePath> pathList_ = new RepeatedField<SinglePath>();

        /// <summary>
        /// Field 2 holds the SinglePathMul entries, and its codec uses tag 18 = (2 &lt;&lt; 3) | 2.
        /// </summary>
        public const int PathListmulFieldNumber = 2;
        private static readonly FieldCodec<SinglePathMul> _repeated_pathListmul_codec
            = FieldCodec.ForMessage(18, SinglePathMul.Parser);

        private readonly RepeatedField<SinglePathMul> pathListmul_ = new RepeatedField<SinglePathMul>();


        /// <summary>
        /// Creates a new empty instance of <see cref="PathGroup"/>.
        /// </summary>
        public PathGroup()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public PathGroup(PathGroup other)
            : this()
        {
            // Both lists are cloned, so the copy gets lists of its own.
            pathList_ = other.pathList_.Clone();
            pathListmul_ = other.pathListmul_.Clone();
        }

        /// <summary>
        /// Gets a MessageDescriptor describing the PathGroup type.
        /// </summary>
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Entry 13 of the descriptor's message type list must be this message's position
            // there.
            get { return PelroToReflection.Descriptor.MessageTypes[13]; }
        }

        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        /// <summary>
        /// Creates a deep copy of this object.
        /// </summary>
        public PathGroup Clone()
        {
            return new PathGroup(this);
        }

        public RepeatedField<SinglePath> PathList
        {
            get { return pathList_; }
        }

        public RepeatedField<SinglePathMul> PathListmul
        {
            get { return pathListmul_; }
        }

        /// <summary>
        /// 传入 PathGroup
        /// 检查(本对象)是否与他相等
        /// </summary>
        public override bool Equals(object other)
        {
            return Equals(other as PathGroup);
        }

        /// <summary>
        /// 传入 PathGroup
        /// 检查(本对象)是否与他相等
        /// </summary>
        public bool Equals(PathGroup other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Both lists are compared element by element in order, using each element's own
            // Equals.
            if (!pathList_.Equals(other.pathList_)) return false;
            if (!pathListmul_.Equals(other.pathListmul_)) return false;
            return true;
        }

        /// <summary>
        /// Returns a hash code for this message.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 1;
            // Both list hashes are always XORed in, since there are no default-skipped fields
            // here.
            hash ^= pathList_.GetHashCode();
            hash ^= pathListmul_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns the string representation of this message using JSON format.
        /// </summary>
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// 写入数据到codedoutputstream
        /// 写入到输出流
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Every path entry is written before any SinglePathMul entry, each under its own tag,
            // and list order is kept.
            pathList_.WriteTo(output, _repeated_pathList_codec);
            pathListmul_.WriteTo(output, _repeated_pathListmul_codec);
        }

        /// <summary>
        ///计算大小
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            // The size is the sum of the two lists' encoded sizes, including per-entry tags and
            // length prefixes.
            size += pathList_.CalculateSize(_repeated_pathList_codec);
            size += pathListmul_.CalculateSize(_repeated_pathListmul_codec);
            return size;
        }

        /// <summary>
        /// 从另一个 PathGroup中提取属于这个对象的内容
        /// </summary>
        public void MergeFrom(PathGroup other)
        {
            if (other == null)
            {
                return;
            }
            // Both lists are appended; nothing in this group is replaced or removed.
            pathList_.Add(other.pathList_);
            pathListmul_.Add(other.pathListmul_);
        }

        /// <summary>
        /// 合并 CodedInputStream中内存数据到本对象
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Entries of the two lists may be interleaved in the input, and each still goes to its
            // own list in the order read.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            // Each occurrence of tag 10 becomes one new SinglePath appended to
                            // pathList_.
                            pathList_.AddEntriesFrom(input, _repeated_pathList_codec);
                            break;
                        }
                    case 18:
                        {
                            pathListmul_.AddEntriesFrom(input, _repeated_pathListmul_codec);
                            break;
                        }
                }
            }
        }

    }
    /// <summary>
    /// Action数据集
    /// </summary>
    public sealed class ActionData : IMessage<ActionData>
    {

        /// <summary>
        /// Serves as ActionData.Parser, which SinglePath's actions codec uses for every entry under
        /// tag 26.
        /// </summary>
        private static readonly MessageParser<ActionData> _parser = new MessageParser<ActionData>(() => new ActionData());

        /// <summary>Field number for the "ActionFrame" field.</summary>
        public const int ActionFrameFieldNumber = 1;
        /// <summary>
        /// Written as an int32 varint under field 1 and treated as unset when zero.
        /// </summary>
        private int actionFrame_;

        /// <summary>Field number for the "PlayIdleIndex" field.</summary>
        public const int PlayIdleIndexFieldNumber = 2;
        private int playIdleIndex_;

        /// <summary>Field number for the "IsIdleFrame" field.</summary>
        public const int IsIdleFrameFieldNumber = 3;
        private bool isIdleFrame_;


        /// <summary>
        /// Creates a new empty instance of <see cref="ActionData"/>.
        /// </summary>
        public ActionData()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public ActionData(ActionData other)
            : this()
        {
            // All three fields are value types, so copying them through the setters gives a fully
            // independent copy.
            ActionFrame = other.ActionFrame;
            PlayIdleIndex = other.PlayIdleIndex;
            IsIdleFrame = other.IsIdleFrame;
        }

        /// <summary>
        /// Gets a parser for ActionData.
        /// </summary>
        public static MessageParser<ActionData> Parser { get { return _parser; } }

        /// <summary>
        /// Gets a MessageDescriptor describing the ActionData type.
        /// </summary>
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Entry 14 of the descriptor's message type list must be this message's position
            // there.
            get { return PelroToReflection.Descriptor.MessageTypes[14]; }
        }

        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        /// <summary>
        /// Creates a deep copy of this object.
        /// </summary>
        public ActionData Clone()
        {
            return new ActionData(this);
        }

        public int ActionFrame
        {
            get { return actionFrame_; }
            set
            {
                actionFrame_ = value;
            }
        }

        public int PlayIdleIndex
        {
            get { return playIdleIndex_; }
            set
            {
                playIdleIndex_ = value;
            }
        }

        public bool IsIdleFrame
        {
            get { return isIdleFrame_; }
            set
            {
                isIdleFrame_ = value;
            }
        }

        /// <summary>
        /// 传入 ActionData 检查(本对象)是否与他相等
        /// </summary>
        public override bool Equals(object other)
        {
            return Equals(other as ActionData);
        }

        /// <summary>
        /// 传入 ActionData 检查(本对象)是否与他相等
        /// </summary>
        public bool Equals(ActionData other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Compares the three fields in order and returns false at the first difference.
            if (ActionFrame != other.ActionFrame) return false;
            if (PlayIdleIndex != other.PlayIdleIndex) return false;
            if (IsIdleFrame != other.IsIdleFrame) return false;
            return true;
        }

        /// <summary>
        /// Returns a hash code for this message.
        /// </summary>
        public override int GetHashCode()
        {
            // int.GetHashCode returns the value itself, so ActionFrame = 6 with the other fields
            // at default gives 1 ^ 6 = 7, and an all-default ActionData hashes to 1.
            int hash = 1;
            if (ActionFrame != 0) hash ^= ActionFrame.GetHashCode();
            if (PlayIdleIndex != 0) hash ^= PlayIdleIndex.GetHashCode();
            if (IsIdleFrame != false) hash ^= IsIdleFrame.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns the string representation of this message using JSON format.
        /// </summary>
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// 写入数据到codedoutputstream
        /// 写入到输出流
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (ActionFrame != 0)
            {
                // Tags 8, 16 and 24 are field numbers 1, 2 and 3 shifted left by 3 with varint
                // wire type 0.
                output.WriteRawTag(8);
                output.WriteInt32(ActionFrame);
            }
            if (PlayIdleIndex != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(PlayIdleIndex);
            }
            if (IsIdleFrame != false)
            {
                output.WriteRawTag(24);
                output.WriteBool(IsIdleFrame);
            }
        }

        /// <summary>
        ///计算大小
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (ActionFrame != 0)
            {
                // ActionFrame = 5 costs 1 + 1 = 2 bytes, and ActionFrame = 200 costs 1 + 2 = 3
                // bytes.
                size += 1 + CodedOutputStream.ComputeInt32Size(ActionFrame);
            }
            if (PlayIdleIndex != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(PlayIdleIndex);
            }
            if (IsIdleFrame != false)
            {
                size += 1 + 1;
            }
            return size;
        }


        /// <summary>
        /// 从另一个 ActionData中提取属于这个对象的内容
        /// </summary>
        public void MergeFrom(ActionData other)
        {
            if (other == null)
            {
                return;
            }
            // Only non-default source values are copied, so merging cannot reset a frame to 0 or
            // IsIdleFrame to false.
            if (other.ActionFrame != 0)
            {
                ActionFrame = other.ActionFrame;
            }
            if (other.PlayIdleIndex != 0)
            {
                PlayIdleIndex = other.PlayIdleIndex;
            }
            if (other.IsIdleFrame != false)
            {
                IsIdleFrame = other.IsIdleFrame;
            }
        }

        /// <summary>
        /// 合并 CodedInputStream中的数据到本对象
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Uses the same tag loop as the other messages: it reads until tag 0, and unknown or
            // wrong-wire-type tags are skipped.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            // If field 1 appears more than once, the last value read wins.
                            ActionFrame = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            PlayIdleIndex = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            IsIdleFrame = input.ReadBool();
                            break;
                        }
                }
            }
        }
    }
    }
