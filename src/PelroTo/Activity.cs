/*
 * Defines Protocol Buffers message classes for the PelroTo namespace, with one property per field
 * holding int32, int64, bool, string or a repeated list. Every class runs the same cycle. Its
 * static Parser builds an empty instance and MergeFrom(CodedInputStream) fills it tag by tag,
 * while WriteTo and CalculateSize emit and measure the same tags. WriteTo, Equals, GetHashCode and
 * MergeFrom(other) all treat a zero, false or empty value as absent. FallingPropsMessage and
 * UpgradeLevelAwards embed lists of PropMessage, so PropMessage's layout is part of theirs.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PelroTo {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TreasureBoxStart : pb::IMessage<TreasureBoxStart>
  {
    /// <summary>
    /// TreasureBoxStart holds three int32 fields, Value, AllScore and AllBeiLv, at field numbers 1
    /// to 3. The single static parser creates each instance through the parameterless constructor
    /// and then fills it from the input, so OnConstruction also runs for parsed messages.
    /// </summary>
    private static readonly pb::MessageParser<TreasureBoxStart> _parser = new pb::MessageParser<TreasureBoxStart>(() => new TreasureBoxStart());
    /// <summary>
    /// DebuggerNonUserCode on each member lets the debugger step over these members when only user
    /// code is being debugged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TreasureBoxStart> Parser { get { return _parser; } }

    /// <summary>
    /// Index 66 is this message's position in the shared descriptor list. JsonFormatter and other
    /// reflection-based tools learn field names and numbers through it, so ToString relies on the
    /// index pointing at this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[66]; }
    }

    /// <summary>
    /// The explicit interface member lets code that holds only an IMessage reach the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// OnConstruction is a partial method. When no part of the class gives it a body, the call is
    /// dropped and construction leaves every field at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TreasureBoxStart() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The copy constructor chains to this() so copies also pass through OnConstruction, then
    /// writes the three ints straight into the backing fields, skipping the setters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TreasureBoxStart(TreasureBoxStart other) : this() {
      value_ = other.value_;
      allScore_ = other.allScore_;
      allBeiLv_ = other.allBeiLv_;
    }

    /// <summary>
    /// Clone returns an independent instance: all three fields are ints, so changing the copy never
    /// touches the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TreasureBoxStart Clone() {
      return new TreasureBoxStart(this);
    }
    /// <summary>
    /// Each field number appears inside the tags below as tag = field number × 8 + wire type. Field
    /// 1 as a varint (wire type 0) is 8, field 2 is 16 and field 3 is 24.
    /// </summary>
    public const int ValueFieldNumber = 1;
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }
    public const int AllScoreFieldNumber = 2;
    private int allScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllScore {
      get { return allScore_; }
      set {
        allScore_ = value;
      }
    }
    public const int AllBeiLvFieldNumber = 3;
    private int allBeiLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllBeiLv {
      get { return allBeiLv_; }
      set {
        allBeiLv_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any argument that is not a TreasureBoxStart into null, and the typed
    /// overload then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TreasureBoxStart);
    }

    /// <summary>
    /// After the null and same-instance shortcuts it compares all three fields, so two separately
    /// built messages with equal values are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TreasureBoxStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      if (AllScore != other.AllScore) return false;
      if (AllBeiLv != other.AllBeiLv) return false;
      return true;
    }

    /// <summary>
    /// The hash starts at 1 and XORs in only non-zero fields, using the same rule as WriteTo, so
    /// equal messages always hash alike. Example: Value 5 with the other two at 0 gives 1 ^ 5 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != 0) hash ^= Value.GetHashCode();
      if (AllScore != 0) hash ^= AllScore.GetHashCode();
      if (AllBeiLv != 0) hash ^= AllBeiLv.GetHashCode();
      return hash;
    }

    /// <summary>
    /// ToString renders the message as JSON through the diagnostic formatter. The class's
    /// DebuggerDisplay shows the same text in the debugger without quotes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Zero fields are left out entirely, and a reader that finds no tag keeps 0, so the round trip
    /// loses nothing. Example: Value 3, AllScore 0 and AllBeiLv 2 are written as 08 03 18 02, four
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Value);
      }
      if (AllScore != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AllScore);
      }
      if (AllBeiLv != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AllBeiLv);
      }
    }


    /// <summary>
    /// This must agree byte for byte with WriteTo. Each present field costs one tag byte, since
    /// field numbers below 16 fit in one byte, plus its varint. Value 300 costs 1 + 2 = 3, and a
    /// negative int32 is sign-extended to ten bytes, so Value −1 costs 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (AllScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AllScore);
      }
      if (AllBeiLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AllBeiLv);
      }
      return size;
    }

    /// <summary>
    /// Only non-zero fields of other are copied, so a merge can set a field but never clear it:
    /// with this Value 5 and other Value 0 the result keeps 5. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TreasureBoxStart other) {
      if (other == null) {
        return;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      if (other.AllScore != 0) {
        AllScore = other.AllScore;
      }
      if (other.AllBeiLv != 0) {
        AllBeiLv = other.AllBeiLv;
      }
    }

    /// <summary>
    /// Tags are read until ReadTag returns 0 at the end of input. Tags this class does not know are
    /// skipped with SkipLastField, so extra fields from a sender do not stop parsing. A field that
    /// appears twice is overwritten, so the last value wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 sent as a varint. If field 1 arrives with another wire type its tag
          // differs, and the default branch skips it instead of reading it.
          case 8: {
            Value = input.ReadInt32();
            break;
          }
          case 16: {
            AllScore = input.ReadInt32();
            break;
          }
          case 24: {
            AllBeiLv = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TreasureBoxScore : pb::IMessage<TreasureBoxScore>
  {
    /// <summary>
    /// TreasureBoxScore holds an int64 Score at field 1 and the int32 fields BeiLv and Layer at
    /// fields 2 and 3. Because Score is 64-bit, each method below uses the Int64 calls for it and
    /// compares it against 0L.
    /// </summary>
    private static readonly pb::MessageParser<TreasureBoxScore> _parser = new pb::MessageParser<TreasureBoxScore>(() => new TreasureBoxScore());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TreasureBoxScore> Parser { get { return _parser; } }

    /// <summary>
    /// Each class here reads the next position in the shared descriptor list: 66 for
    /// TreasureBoxStart, 67 here, and so on in declaration order up to 98 for the last class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TreasureBoxScore() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The copy constructor copies Score, BeiLv and Layer straight into the backing fields. None of
    /// them is a reference, so the copy shares nothing with other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TreasureBoxScore(TreasureBoxScore other) : this() {
      score_ = other.score_;
      beiLv_ = other.beiLv_;
      layer_ = other.layer_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TreasureBoxScore Clone() {
      return new TreasureBoxScore(this);
    }
    /// <summary>
    /// Score keeps the full 64-bit range. 0L doubles as "absent", so a score of zero is never sent
    /// and simply reads back as 0.
    /// </summary>
    public const int ScoreFieldNumber = 1;
    private long score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }
    public const int BeiLvFieldNumber = 2;
    private int beiLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BeiLv {
      get { return beiLv_; }
      set {
        beiLv_ = value;
      }
    }
    public const int LayerFieldNumber = 3;
    private int layer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Layer {
      get { return layer_; }
      set {
        layer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TreasureBoxScore);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TreasureBoxScore other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      if (BeiLv != other.BeiLv) return false;
      if (Layer != other.Layer) return false;
      return true;
    }

    /// <summary>
    /// long.GetHashCode XORs the low and high 32-bit halves, so Score 1L &lt;&lt; 32 contributes 1.
    /// With BeiLv and Layer at 0 the hash is then 1 ^ 1 = 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Score != 0L) hash ^= Score.GetHashCode();
      if (BeiLv != 0) hash ^= BeiLv.GetHashCode();
      if (Layer != 0) hash ^= Layer.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Score 1000 is written as tag 08 followed by the varint E8 07. BeiLv and Layer follow with
    /// tags 16 and 24 only when they are non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Score);
      }
      if (BeiLv != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BeiLv);
      }
      if (Layer != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Layer);
      }
    }


    /// <summary>
    /// ComputeInt64Size returns 1 to 10 bytes: Score 1000 costs 1 + 2 = 3, and any negative Score
    /// costs 1 + 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Score != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
      }
      if (BeiLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeiLv);
      }
      if (Layer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Layer);
      }
      return size;
    }

    /// <summary>
    /// A field of other that holds 0 leaves the field here alone, so merging cannot reset Layer to
    /// 0. Setting the property directly does that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TreasureBoxScore other) {
      if (other == null) {
        return;
      }
      if (other.Score != 0L) {
        Score = other.Score;
      }
      if (other.BeiLv != 0) {
        BeiLv = other.BeiLv;
      }
      if (other.Layer != 0) {
        Layer = other.Layer;
      }
    }

    /// <summary>
    /// Field 1 is read with ReadInt64 to match WriteInt64, so a ten-byte varint written from a
    /// negative Score decodes back to the same negative long.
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
            Score = input.ReadInt64();
            break;
          }
          case 16: {
            BeiLv = input.ReadInt32();
            break;
          }
          case 24: {
            Layer = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TreasureBoxEnd : pb::IMessage<TreasureBoxEnd>
  {
    /// <summary>
    /// TreasureBoxEnd has SeatId (int32, field 1) and AllScore (int64, field 2). AllScore is 64-bit
    /// here but an int32 at field 2 in TreasureBoxStart, so a large score does not fit the other
    /// message's field.
    /// </summary>
    private static readonly pb::MessageParser<TreasureBoxEnd> _parser = new pb::MessageParser<TreasureBoxEnd>(() => new TreasureBoxEnd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TreasureBoxEnd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[68]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TreasureBoxEnd() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Both fields are plain values, so the copy is fully independent of other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TreasureBoxEnd(TreasureBoxEnd other) : this() {
      seatId_ = other.seatId_;
      allScore_ = other.allScore_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TreasureBoxEnd Clone() {
      return new TreasureBoxEnd(this);
    }
    /// <summary>
    /// SeatId uses tag 8. After a round trip a SeatId of 0 looks the same as one that was never
    /// set.
    /// </summary>
    public const int SeatIdFieldNumber = 1;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }
    public const int AllScoreFieldNumber = 2;
    private long allScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllScore {
      get { return allScore_; }
      set {
        allScore_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TreasureBoxEnd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TreasureBoxEnd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      if (AllScore != other.AllScore) return false;
      return true;
    }

    /// <summary>
    /// SeatId 2 with AllScore 0 hashes to 1 ^ 2 = 3. Adding AllScore 5L gives 3 ^ 5 = 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (AllScore != 0L) hash ^= AllScore.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// SeatId 1 on its own is written as 08 01. AllScore 200 would add 10 C8 01, five bytes in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatId);
      }
      if (AllScore != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(AllScore);
      }
    }


    /// <summary>
    /// This matches WriteTo: SeatId 1 and AllScore 200 give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      if (AllScore != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllScore);
      }
      return size;
    }

    /// <summary>
    /// A null other returns at once. Otherwise each non-zero field of other overwrites the one
    /// here, and its zero fields are ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TreasureBoxEnd other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.AllScore != 0L) {
        AllScore = other.AllScore;
      }
    }

    /// <summary>
    /// Parsing runs to the end of input. If AllScore appears twice, the later value replaces the
    /// earlier one.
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
            SeatId = input.ReadInt32();
            break;
          }
          case 16: {
            AllScore = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class OpenTreasureBox : pb::IMessage<OpenTreasureBox>
  {
    /// <summary>
    /// OpenTreasureBox wraps a single int32, Layer, at field 1. With Layer 0 nothing is written,
    /// and parsing zero bytes gives back a message whose Layer is 0.
    /// </summary>
    private static readonly pb::MessageParser<OpenTreasureBox> _parser = new pb::MessageParser<OpenTreasureBox>(() => new OpenTreasureBox());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenTreasureBox> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenTreasureBox() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies the one field. Clone and this constructor are the only ways to duplicate a message
    /// without serializing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenTreasureBox(OpenTreasureBox other) : this() {
      layer_ = other.layer_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenTreasureBox Clone() {
      return new OpenTreasureBox(this);
    }
    public const int LayerFieldNumber = 1;
    private int layer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Layer {
      get { return layer_; }
      set {
        layer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenTreasureBox);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenTreasureBox other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Layer != other.Layer) return false;
      return true;
    }

    /// <summary>
    /// With Layer 0 the hash is 1, as it is for every scalar-only class here when all its fields
    /// are zero. Only Equals, which also checks the type, tells such messages apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Layer != 0) hash ^= Layer.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Layer 7 is written as 08 07. Layer −1 is written as 08 followed by ten bytes, because int32
    /// negatives are sign-extended to 64 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Layer != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Layer);
      }
    }


    /// <summary>
    /// Returns 0 when Layer is 0, otherwise 1 plus the varint width: Layer 7 gives 2 and Layer 200
    /// gives 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Layer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Layer);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenTreasureBox other) {
      if (other == null) {
        return;
      }
      if (other.Layer != 0) {
        Layer = other.Layer;
      }
    }

    /// <summary>
    /// Tag 8 sets Layer, and any other field in the input is skipped, so the result holds at most
    /// one value.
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
            Layer = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TaskMsg : pb::IMessage<TaskMsg>
  {
    /// <summary>
    /// TaskMsg carries TaskId, TargetNum, FinishNum, AwardId and AwardNum as int32 fields 1 to 5,
    /// RemainTime as an int64 at field 6 and the string Desc at field 7. Nothing links FinishNum to
    /// TargetNum, so any pair of values is accepted.
    /// </summary>
    private static readonly pb::MessageParser<TaskMsg> _parser = new pb::MessageParser<TaskMsg>(() => new TaskMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskMsg() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Desc is copied by reference, which is enough because a string cannot be changed in place.
    /// The other six fields are plain value copies.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskMsg(TaskMsg other) : this() {
      taskId_ = other.taskId_;
      targetNum_ = other.targetNum_;
      finishNum_ = other.finishNum_;
      awardId_ = other.awardId_;
      awardNum_ = other.awardNum_;
      remainTime_ = other.remainTime_;
      desc_ = other.desc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskMsg Clone() {
      return new TaskMsg(this);
    }
    public const int TaskIdFieldNumber = 1;
    private int taskId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }
    /// <summary>
    /// TargetNum and FinishNum are independent ints with tags 16 and 24, and the message never
    /// checks one against the other.
    /// </summary>
    public const int TargetNumFieldNumber = 2;
    private int targetNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetNum {
      get { return targetNum_; }
      set {
        targetNum_ = value;
      }
    }
    public const int FinishNumFieldNumber = 3;
    private int finishNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishNum {
      get { return finishNum_; }
      set {
        finishNum_ = value;
      }
    }
    public const int AwardIdFieldNumber = 4;
    private int awardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwardId {
      get { return awardId_; }
      set {
        awardId_ = value;
      }
    }
    public const int AwardNumFieldNumber = 5;
    private int awardNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwardNum {
      get { return awardNum_; }
      set {
        awardNum_ = value;
      }
    }
    /// <summary>
    /// RemainTime is the only 64-bit field here. Its tag 48 = 6 × 8 + 0 marks a varint.
    /// </summary>
    public const int RemainTimeFieldNumber = 6;
    private long remainTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }
    /// <summary>
    /// desc_ starts as "" and the setter passes each value through CheckNotNull, which throws
    /// ArgumentNullException on null. Desc is therefore never null, and the Desc.Length checks
    /// below always have a string to measure.
    /// </summary>
    public const int DescFieldNumber = 7;
    private string desc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskMsg);
    }

    /// <summary>
    /// The six numbers are compared first, then Desc by its text, so two messages whose Desc
    /// strings hold the same characters are equal even when they are different string instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TaskId != other.TaskId) return false;
      if (TargetNum != other.TargetNum) return false;
      if (FinishNum != other.FinishNum) return false;
      if (AwardId != other.AwardId) return false;
      if (AwardNum != other.AwardNum) return false;
      if (RemainTime != other.RemainTime) return false;
      if (Desc != other.Desc) return false;
      return true;
    }

    /// <summary>
    /// Desc enters the hash only when it is non-empty, following the same rule as WriteTo, so an
    /// empty Desc and an unset one hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TaskId != 0) hash ^= TaskId.GetHashCode();
      if (TargetNum != 0) hash ^= TargetNum.GetHashCode();
      if (FinishNum != 0) hash ^= FinishNum.GetHashCode();
      if (AwardId != 0) hash ^= AwardId.GetHashCode();
      if (AwardNum != 0) hash ^= AwardNum.GetHashCode();
      if (RemainTime != 0L) hash ^= RemainTime.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Desc uses tag 58 = 7 × 8 + 2. Wire type 2 means a length prefix followed by the bytes, here
    /// UTF-8, so Desc "ok" is written as 3A 02 6F 6B.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TaskId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TaskId);
      }
      if (TargetNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TargetNum);
      }
      if (FinishNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FinishNum);
      }
      if (AwardId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AwardId);
      }
      if (AwardNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AwardNum);
      }
      if (RemainTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(RemainTime);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Desc);
      }
    }


    /// <summary>
    /// ComputeStringSize adds the length prefix to the UTF-8 byte count, which is larger than the
    /// character count for non-ASCII text. "ok" makes the Desc part 1 + 1 + 2 = 4 bytes, and
    /// RemainTime follows the Int64 size rule.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TaskId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskId);
      }
      if (TargetNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetNum);
      }
      if (FinishNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishNum);
      }
      if (AwardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardId);
      }
      if (AwardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardNum);
      }
      if (RemainTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainTime);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      return size;
    }

    /// <summary>
    /// An empty Desc in other counts as unset and leaves this Desc unchanged; only a non-empty
    /// string replaces it. The numeric fields follow the same skip-zero rule.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskMsg other) {
      if (other == null) {
        return;
      }
      if (other.TaskId != 0) {
        TaskId = other.TaskId;
      }
      if (other.TargetNum != 0) {
        TargetNum = other.TargetNum;
      }
      if (other.FinishNum != 0) {
        FinishNum = other.FinishNum;
      }
      if (other.AwardId != 0) {
        AwardId = other.AwardId;
      }
      if (other.AwardNum != 0) {
        AwardNum = other.AwardNum;
      }
      if (other.RemainTime != 0L) {
        RemainTime = other.RemainTime;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
    }

    /// <summary>
    /// The switch covers tags 8 to 58 for fields 1 to 7. A field sent with a wire type other than
    /// the expected one has a different tag, so it is skipped rather than misread.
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
            TaskId = input.ReadInt32();
            break;
          }
          case 16: {
            TargetNum = input.ReadInt32();
            break;
          }
          case 24: {
            FinishNum = input.ReadInt32();
            break;
          }
          case 32: {
            AwardId = input.ReadInt32();
            break;
          }
          case 40: {
            AwardNum = input.ReadInt32();
            break;
          }
          case 48: {
            RemainTime = input.ReadInt64();
            break;
          }
          case 58: {
            Desc = input.ReadString();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TaskFinish : pb::IMessage<TaskFinish>
  {
    /// <summary>
    /// TaskFinish numbers AwardId and AwardNum 1 and 2 and puts TaskID at 3. For the same values
    /// its bytes differ from TaskMsg's, so each buffer must be parsed with its own class's Parser:
    /// TaskFinish bytes read as TaskMsg would land AwardId in TaskId.
    /// </summary>
    private static readonly pb::MessageParser<TaskFinish> _parser = new pb::MessageParser<TaskFinish>(() => new TaskFinish());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskFinish> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[71]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskFinish() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies the three ints. TaskID is spelled with a capital D here, unlike TaskMsg's TaskId, and
    /// code that maps one onto the other has to use these exact names.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskFinish(TaskFinish other) : this() {
      awardId_ = other.awardId_;
      awardNum_ = other.awardNum_;
      taskID_ = other.taskID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskFinish Clone() {
      return new TaskFinish(this);
    }
    public const int AwardIdFieldNumber = 1;
    private int awardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwardId {
      get { return awardId_; }
      set {
        awardId_ = value;
      }
    }
    public const int AwardNumFieldNumber = 2;
    private int awardNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwardNum {
      get { return awardNum_; }
      set {
        awardNum_ = value;
      }
    }
    /// <summary>
    /// TaskID sits at field 3 (tag 24), while TaskMsg keeps TaskId at field 1. Values can only move
    /// between the two through the properties, not through bytes.
    /// </summary>
    public const int TaskIDFieldNumber = 3;
    private int taskID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskID {
      get { return taskID_; }
      set {
        taskID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskFinish);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskFinish other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AwardId != other.AwardId) return false;
      if (AwardNum != other.AwardNum) return false;
      if (TaskID != other.TaskID) return false;
      return true;
    }

    /// <summary>
    /// AwardId 10, AwardNum 1 and TaskID 4 give 1 ^ 10 ^ 1 ^ 4 = 14.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AwardId != 0) hash ^= AwardId.GetHashCode();
      if (AwardNum != 0) hash ^= AwardNum.GetHashCode();
      if (TaskID != 0) hash ^= TaskID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The same values are written in field order as 08 0A 10 01 18 04, six bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AwardId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AwardId);
      }
      if (AwardNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AwardNum);
      }
      if (TaskID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TaskID);
      }
    }


    /// <summary>
    /// For those values each field costs 1 + 1, for 6 in all, which matches the six bytes WriteTo
    /// emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AwardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardId);
      }
      if (AwardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardNum);
      }
      if (TaskID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskID);
      }
      return size;
    }

    /// <summary>
    /// A TaskFinish whose fields are all zero merges as a no-op.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskFinish other) {
      if (other == null) {
        return;
      }
      if (other.AwardId != 0) {
        AwardId = other.AwardId;
      }
      if (other.AwardNum != 0) {
        AwardNum = other.AwardNum;
      }
      if (other.TaskID != 0) {
        TaskID = other.TaskID;
      }
    }

    /// <summary>
    /// Each of tags 8, 16 and 24 overwrites its field, and everything else is skipped.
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
            AwardId = input.ReadInt32();
            break;
          }
          case 16: {
            AwardNum = input.ReadInt32();
            break;
          }
          case 24: {
            TaskID = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TaskUpdate : pb::IMessage<TaskUpdate>
  {
    /// <summary>
    /// TaskUpdate holds FinishNum at field 1 and TaskID at field 2. In TaskFinish, TaskID is field
    /// 3, so the two classes share no byte layout.
    /// </summary>
    private static readonly pb::MessageParser<TaskUpdate> _parser = new pb::MessageParser<TaskUpdate>(() => new TaskUpdate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[72]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskUpdate() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies FinishNum and TaskID. Neither is a reference, so later changes on either side stay
    /// local.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskUpdate(TaskUpdate other) : this() {
      finishNum_ = other.finishNum_;
      taskID_ = other.taskID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskUpdate Clone() {
      return new TaskUpdate(this);
    }
    public const int FinishNumFieldNumber = 1;
    private int finishNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishNum {
      get { return finishNum_; }
      set {
        finishNum_ = value;
      }
    }
    public const int TaskIDFieldNumber = 2;
    private int taskID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskID {
      get { return taskID_; }
      set {
        taskID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FinishNum != other.FinishNum) return false;
      if (TaskID != other.TaskID) return false;
      return true;
    }

    /// <summary>
    /// Equal values cancel under XOR: FinishNum 3 and TaskID 3 give 1 ^ 3 ^ 3 = 1, the same hash as
    /// an empty TaskUpdate. Equals still tells the two apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FinishNum != 0) hash ^= FinishNum.GetHashCode();
      if (TaskID != 0) hash ^= TaskID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// FinishNum 3 and TaskID 3 are written as 08 03 10 03.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FinishNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FinishNum);
      }
      if (TaskID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TaskID);
      }
    }


    /// <summary>
    /// Any value from 1 to 127 fits in a single varint byte, so the example above costs 2 + 2 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FinishNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishNum);
      }
      if (TaskID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskID);
      }
      return size;
    }

    /// <summary>
    /// An incoming FinishNum of 0 cannot lower a FinishNum already held here to 0, because zero
    /// fields are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskUpdate other) {
      if (other == null) {
        return;
      }
      if (other.FinishNum != 0) {
        FinishNum = other.FinishNum;
      }
      if (other.TaskID != 0) {
        TaskID = other.TaskID;
      }
    }

    /// <summary>
    /// Tag 8 fills FinishNum and tag 16 fills TaskID, and all other tags are skipped.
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
            FinishNum = input.ReadInt32();
            break;
          }
          case 16: {
            TaskID = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class LotteryDrawMsg : pb::IMessage<LotteryDrawMsg>
  {
    /// <summary>
    /// LotteryDrawMsg is a single int32, Value, at field 1. Its bytes are identical to
    /// RequestLotteryDraw's for the same number, so which of the two a buffer holds must come from
    /// outside the bytes.
    /// </summary>
    private static readonly pb::MessageParser<LotteryDrawMsg> _parser = new pb::MessageParser<LotteryDrawMsg>(() => new LotteryDrawMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LotteryDrawMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[73]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotteryDrawMsg() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies Value. The copy and the source are independent from then on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotteryDrawMsg(LotteryDrawMsg other) : this() {
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotteryDrawMsg Clone() {
      return new LotteryDrawMsg(this);
    }
    public const int ValueFieldNumber = 1;
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LotteryDrawMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LotteryDrawMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      return true;
    }

    /// <summary>
    /// Value 6 hashes to 1 ^ 6 = 7, and Value 1 hashes to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Value 6 is written as 08 06, and Value 0 writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Value);
      }
    }


    /// <summary>
    /// Value 6 costs 1 + 1 = 2, and a Value of 128 or more needs a second varint byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      return size;
    }

    /// <summary>
    /// Merging copies Value only when it is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LotteryDrawMsg other) {
      if (other == null) {
        return;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
    }

    /// <summary>
    /// Tag 8 sets Value. Repeated occurrences overwrite it, so the last one wins.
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
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RequestLotteryDraw : pb::IMessage<RequestLotteryDraw>
  {
    /// <summary>
    /// RequestLotteryDraw carries one int32, Type, at field 1, the same wire shape as
    /// LotteryDrawMsg.
    /// </summary>
    private static readonly pb::MessageParser<RequestLotteryDraw> _parser = new pb::MessageParser<RequestLotteryDraw>(() => new RequestLotteryDraw());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestLotteryDraw> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[74]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestLotteryDraw() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies Type into the new instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestLotteryDraw(RequestLotteryDraw other) : this() {
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestLotteryDraw Clone() {
      return new RequestLotteryDraw(this);
    }
    /// <summary>
    /// Type is a plain int with no range check, so any value, negative ones included, is written
    /// and read back unchanged.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestLotteryDraw);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestLotteryDraw other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return true;
    }

    /// <summary>
    /// Type 0 leaves the hash at 1, and any other Type t gives 1 ^ t.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Type −1 takes eleven bytes: 08, then FF repeated nine times, then 01.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
    }


    /// <summary>
    /// Sizes run from 2 bytes for Type 1 to 11 for any negative Type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    /// <summary>
    /// A null other or a zero Type in other leaves this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestLotteryDraw other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    /// <summary>
    /// The loop stops when ReadTag returns 0 at the end of input, and any unknown tag is skipped.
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
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TelephoneDrawMsg : pb::IMessage<TelephoneDrawMsg>
  {
    /// <summary>
    /// TelephoneDrawMsg begins with a bool, IsFinished, at field 1, followed by three int32
    /// counters, CanCount, FinishCount and RemainCount, at fields 2 to 4. The message does not keep
    /// the counters consistent with each other.
    /// </summary>
    private static readonly pb::MessageParser<TelephoneDrawMsg> _parser = new pb::MessageParser<TelephoneDrawMsg>(() => new TelephoneDrawMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TelephoneDrawMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[75]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneDrawMsg() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies the bool and the three counters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneDrawMsg(TelephoneDrawMsg other) : this() {
      isFinished_ = other.isFinished_;
      canCount_ = other.canCount_;
      finishCount_ = other.finishCount_;
      remainCount_ = other.remainCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneDrawMsg Clone() {
      return new TelephoneDrawMsg(this);
    }
    /// <summary>
    /// False is the default for IsFinished and is never written; only true reaches the wire.
    /// </summary>
    public const int IsFinishedFieldNumber = 1;
    private bool isFinished_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFinished {
      get { return isFinished_; }
      set {
        isFinished_ = value;
      }
    }
    public const int CanCountFieldNumber = 2;
    private int canCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CanCount {
      get { return canCount_; }
      set {
        canCount_ = value;
      }
    }
    public const int FinishCountFieldNumber = 3;
    private int finishCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishCount {
      get { return finishCount_; }
      set {
        finishCount_ = value;
      }
    }
    public const int RemainCountFieldNumber = 4;
    private int remainCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainCount {
      get { return remainCount_; }
      set {
        remainCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TelephoneDrawMsg);
    }

    /// <summary>
    /// IsFinished is compared like the counters, so true and false always make two messages
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TelephoneDrawMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsFinished != other.IsFinished) return false;
      if (CanCount != other.CanCount) return false;
      if (FinishCount != other.FinishCount) return false;
      if (RemainCount != other.RemainCount) return false;
      return true;
    }

    /// <summary>
    /// A true bool hashes to 1. Example: IsFinished true, CanCount 2, FinishCount 1 and RemainCount
    /// 1 give 1 ^ 1 ^ 2 ^ 1 ^ 1 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsFinished != false) hash ^= IsFinished.GetHashCode();
      if (CanCount != 0) hash ^= CanCount.GetHashCode();
      if (FinishCount != 0) hash ^= FinishCount.GetHashCode();
      if (RemainCount != 0) hash ^= RemainCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The example above is written as 08 01 10 02 18 01 20 01. WriteBool puts out the single byte
    /// 01 for true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsFinished != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsFinished);
      }
      if (CanCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CanCount);
      }
      if (FinishCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FinishCount);
      }
      if (RemainCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RemainCount);
      }
    }


    /// <summary>
    /// A true bool always costs 1 + 1 = 2 bytes, so no size helper is called for it. The example
    /// totals 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsFinished != false) {
        size += 1 + 1;
      }
      if (CanCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CanCount);
      }
      if (FinishCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishCount);
      }
      if (RemainCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainCount);
      }
      return size;
    }

    /// <summary>
    /// Merging can turn IsFinished from false to true but never back, because a false in other is
    /// skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TelephoneDrawMsg other) {
      if (other == null) {
        return;
      }
      if (other.IsFinished != false) {
        IsFinished = other.IsFinished;
      }
      if (other.CanCount != 0) {
        CanCount = other.CanCount;
      }
      if (other.FinishCount != 0) {
        FinishCount = other.FinishCount;
      }
      if (other.RemainCount != 0) {
        RemainCount = other.RemainCount;
      }
    }

    /// <summary>
    /// ReadBool reads a varint and treats any non-zero value as true, so a sender writing 2 for
    /// field 1 still yields true.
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
            IsFinished = input.ReadBool();
            break;
          }
          case 16: {
            CanCount = input.ReadInt32();
            break;
          }
          case 24: {
            FinishCount = input.ReadInt32();
            break;
          }
          case 32: {
            RemainCount = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TelephoneDrawNumber : pb::IMessage<TelephoneDrawNumber>
  {
    /// <summary>
    /// TelephoneDrawNumber is a single int32, Number, at field 1.
    /// </summary>
    private static readonly pb::MessageParser<TelephoneDrawNumber> _parser = new pb::MessageParser<TelephoneDrawNumber>(() => new TelephoneDrawNumber());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TelephoneDrawNumber> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[76]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneDrawNumber() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies Number.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneDrawNumber(TelephoneDrawNumber other) : this() {
      number_ = other.number_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneDrawNumber Clone() {
      return new TelephoneDrawNumber(this);
    }
    public const int NumberFieldNumber = 1;
    private int number_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TelephoneDrawNumber);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TelephoneDrawNumber other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Number != other.Number) return false;
      return true;
    }

    /// <summary>
    /// Number 128 hashes to 1 ^ 128 = 129.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Number != 0) hash ^= Number.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Number 128 needs two varint bytes: 08 80 01.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Number != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Number);
      }
    }


    /// <summary>
    /// For Number 128 this returns 1 + 2 = 3, matching the three bytes WriteTo emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Number);
      }
      return size;
    }

    /// <summary>
    /// A zero Number in other is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TelephoneDrawNumber other) {
      if (other == null) {
        return;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
    }

    /// <summary>
    /// Tag 8 reads Number, and any other tag is skipped.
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
            Number = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TelephoneDrawProgress : pb::IMessage<TelephoneDrawProgress>
  {
    /// <summary>
    /// TelephoneDrawProgress holds two int64 values, CurrentMultiple and TotalMultiple, at fields 1
    /// and 2. Nothing requires CurrentMultiple to stay at or below TotalMultiple.
    /// </summary>
    private static readonly pb::MessageParser<TelephoneDrawProgress> _parser = new pb::MessageParser<TelephoneDrawProgress>(() => new TelephoneDrawProgress());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TelephoneDrawProgress> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[77]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneDrawProgress() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies both longs, so the copy is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneDrawProgress(TelephoneDrawProgress other) : this() {
      currentMultiple_ = other.currentMultiple_;
      totalMultiple_ = other.totalMultiple_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneDrawProgress Clone() {
      return new TelephoneDrawProgress(this);
    }
    /// <summary>
    /// Both fields are 64-bit, so values beyond int range are carried without loss.
    /// </summary>
    public const int CurrentMultipleFieldNumber = 1;
    private long currentMultiple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CurrentMultiple {
      get { return currentMultiple_; }
      set {
        currentMultiple_ = value;
      }
    }
    public const int TotalMultipleFieldNumber = 2;
    private long totalMultiple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalMultiple {
      get { return totalMultiple_; }
      set {
        totalMultiple_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TelephoneDrawProgress);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TelephoneDrawProgress other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrentMultiple != other.CurrentMultiple) return false;
      if (TotalMultiple != other.TotalMultiple) return false;
      return true;
    }

    /// <summary>
    /// Longs between 0 and int.MaxValue hash to themselves: CurrentMultiple 3 and TotalMultiple 10
    /// give 1 ^ 3 ^ 10 = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CurrentMultiple != 0L) hash ^= CurrentMultiple.GetHashCode();
      if (TotalMultiple != 0L) hash ^= TotalMultiple.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The same values are written as 08 03 10 0A.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurrentMultiple != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(CurrentMultiple);
      }
      if (TotalMultiple != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TotalMultiple);
      }
    }


    /// <summary>
    /// That example costs 2 + 2 = 4. A negative value in either field costs 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurrentMultiple != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentMultiple);
      }
      if (TotalMultiple != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalMultiple);
      }
      return size;
    }

    /// <summary>
    /// Zero values in other do not overwrite; the two fields are merged independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TelephoneDrawProgress other) {
      if (other == null) {
        return;
      }
      if (other.CurrentMultiple != 0L) {
        CurrentMultiple = other.CurrentMultiple;
      }
      if (other.TotalMultiple != 0L) {
        TotalMultiple = other.TotalMultiple;
      }
    }

    /// <summary>
    /// Tags 8 and 16 map to ReadInt64, matching WriteInt64 on the writing side.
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
            CurrentMultiple = input.ReadInt64();
            break;
          }
          case 16: {
            TotalMultiple = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UpgradeFortMsg : pb::IMessage<UpgradeFortMsg>
  {
    /// <summary>
    /// UpgradeFortMsg pairs a bool, IsSuccess, at field 1 with an int32, Index, at field 2.
    /// </summary>
    private static readonly pb::MessageParser<UpgradeFortMsg> _parser = new pb::MessageParser<UpgradeFortMsg>(() => new UpgradeFortMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UpgradeFortMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[78]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeFortMsg() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies IsSuccess and Index.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeFortMsg(UpgradeFortMsg other) : this() {
      isSuccess_ = other.isSuccess_;
      index_ = other.index_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeFortMsg Clone() {
      return new UpgradeFortMsg(this);
    }
    /// <summary>
    /// With IsSuccess false and Index 0 the message is written as zero bytes, and an empty buffer
    /// parses back to exactly that.
    /// </summary>
    public const int IsSuccessFieldNumber = 1;
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }
    public const int IndexFieldNumber = 2;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UpgradeFortMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UpgradeFortMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsSuccess != other.IsSuccess) return false;
      if (Index != other.Index) return false;
      return true;
    }

    /// <summary>
    /// IsSuccess true with Index 1 gives 1 ^ 1 ^ 1 = 1, the same hash as an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// IsSuccess true with Index 1 is written as 08 01 10 01.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsSuccess != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsSuccess);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
    }


    /// <summary>
    /// The true bool is the fixed 1 + 1, and Index adds 1 plus its varint width.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsSuccess != false) {
        size += 1 + 1;
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      return size;
    }

    /// <summary>
    /// IsSuccess can be raised to true by a merge but never lowered back to false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UpgradeFortMsg other) {
      if (other == null) {
        return;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
    }

    /// <summary>
    /// Tag 8 uses ReadBool and tag 16 uses ReadInt32, matching the write calls.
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
            IsSuccess = input.ReadBool();
            break;
          }
          case 16: {
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RequestUpgradeFort : pb::IMessage<RequestUpgradeFort>
  {
    /// <summary>
    /// RequestUpgradeFort carries Times and ConsumNumber as int32 fields 1 and 2. Times is an int32
    /// here, while OpenAutoShootMessage declares its own Times as int64.
    /// </summary>
    private static readonly pb::MessageParser<RequestUpgradeFort> _parser = new pb::MessageParser<RequestUpgradeFort>(() => new RequestUpgradeFort());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestUpgradeFort> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[79]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUpgradeFort() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies Times and ConsumNumber.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUpgradeFort(RequestUpgradeFort other) : this() {
      times_ = other.times_;
      consumNumber_ = other.consumNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUpgradeFort Clone() {
      return new RequestUpgradeFort(this);
    }
    public const int TimesFieldNumber = 1;
    private int times_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Times {
      get { return times_; }
      set {
        times_ = value;
      }
    }
    public const int ConsumNumberFieldNumber = 2;
    private int consumNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConsumNumber {
      get { return consumNumber_; }
      set {
        consumNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestUpgradeFort);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestUpgradeFort other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Times != other.Times) return false;
      if (ConsumNumber != other.ConsumNumber) return false;
      return true;
    }

    /// <summary>
    /// Times 1 and ConsumNumber 500 give 1 ^ 1 ^ 500 = 500.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Times != 0) hash ^= Times.GetHashCode();
      if (ConsumNumber != 0) hash ^= ConsumNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The same values are written as 08 01 10 F4 03, because 500 needs two varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Times != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Times);
      }
      if (ConsumNumber != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConsumNumber);
      }
    }


    /// <summary>
    /// This gives (1 + 1) + (1 + 2) = 5 bytes for the example.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Times != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Times);
      }
      if (ConsumNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumNumber);
      }
      return size;
    }

    /// <summary>
    /// Each field merges on its own, and a zero leaves the current value in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestUpgradeFort other) {
      if (other == null) {
        return;
      }
      if (other.Times != 0) {
        Times = other.Times;
      }
      if (other.ConsumNumber != 0) {
        ConsumNumber = other.ConsumNumber;
      }
    }

    /// <summary>
    /// Tags 8 and 16 fill Times and ConsumNumber, and everything else is skipped.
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
            Times = input.ReadInt32();
            break;
          }
          case 16: {
            ConsumNumber = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PropMessage : pb::IMessage<PropMessage>
  {
    /// <summary>
    /// PropMessage holds PropID and PropNumber at fields 1 and 2. It is the element type of the
    /// Props lists in FallingPropsMessage and UpgradeLevelAwards, so a change to its fields changes
    /// the bytes of both.
    /// </summary>
    private static readonly pb::MessageParser<PropMessage> _parser = new pb::MessageParser<PropMessage>(() => new PropMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PropMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[80]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies both ints. This is also how list elements are duplicated when a containing message is
    /// cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropMessage(PropMessage other) : this() {
      propID_ = other.propID_;
      propNumber_ = other.propNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropMessage Clone() {
      return new PropMessage(this);
    }
    /// <summary>
    /// PropID uses tag 8. A PropID of 0 is not written, so it cannot be told apart from a missing
    /// one.
    /// </summary>
    public const int PropIDFieldNumber = 1;
    private int propID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PropID {
      get { return propID_; }
      set {
        propID_ = value;
      }
    }
    public const int PropNumberFieldNumber = 2;
    private int propNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PropNumber {
      get { return propNumber_; }
      set {
        propNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PropMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PropMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PropID != other.PropID) return false;
      if (PropNumber != other.PropNumber) return false;
      return true;
    }

    /// <summary>
    /// PropID 3 and PropNumber 2 give 1 ^ 3 ^ 2 = 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PropID != 0) hash ^= PropID.GetHashCode();
      if (PropNumber != 0) hash ^= PropNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// PropID 3 and PropNumber 2 are written as 08 03 10 02, four bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PropID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PropID);
      }
      if (PropNumber != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PropNumber);
      }
    }


    /// <summary>
    /// Those four bytes are the body that a list codec prefixes with a tag and a length when
    /// PropMessage is embedded.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PropID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PropID);
      }
      if (PropNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PropNumber);
      }
      return size;
    }

    /// <summary>
    /// Merging one PropMessage into another overwrites only the non-zero fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PropMessage other) {
      if (other == null) {
        return;
      }
      if (other.PropID != 0) {
        PropID = other.PropID;
      }
      if (other.PropNumber != 0) {
        PropNumber = other.PropNumber;
      }
    }

    /// <summary>
    /// Inside a list this loop reads only the bytes inside the element's length prefix, so it stops
    /// at the element's end rather than the outer message's.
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
            PropID = input.ReadInt32();
            break;
          }
          case 16: {
            PropNumber = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FallingPropsMessage : pb::IMessage<FallingPropsMessage>
  {
    /// <summary>
    /// FallingPropsMessage pairs an int32 FishID at field 1 with a list of PropMessage entries at
    /// field 2.
    /// </summary>
    private static readonly pb::MessageParser<FallingPropsMessage> _parser = new pb::MessageParser<FallingPropsMessage>(() => new FallingPropsMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FallingPropsMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[81]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FallingPropsMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// props_ is cloned so the copy gets its own list, and adding or removing entries in one leaves
    /// the other's count unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FallingPropsMessage(FallingPropsMessage other) : this() {
      fishID_ = other.fishID_;
      props_ = other.props_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FallingPropsMessage Clone() {
      return new FallingPropsMessage(this);
    }
    public const int FishIDFieldNumber = 1;
    private int fishID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FishID {
      get { return fishID_; }
      set {
        fishID_ = value;
      }
    }
    /// <summary>
    /// The codec writes each element as tag 18 (field 2, wire type 2), a length and the element's
    /// bytes, and reads elements back through PropMessage.Parser.
    /// </summary>
    public const int PropsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::PelroTo.PropMessage> _repeated_props_codec
        = pb::FieldCodec.ForMessage(18, global::PelroTo.PropMessage.Parser);
    /// <summary>
    /// props_ is readonly and Props has no setter, so callers change the list in place with Add,
    /// Remove or Clear. RepeatedField refuses null elements with ArgumentNullException.
    /// </summary>
    private readonly pbc::RepeatedField<global::PelroTo.PropMessage> props_ = new pbc::RepeatedField<global::PelroTo.PropMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.PropMessage> Props {
      get { return props_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FallingPropsMessage);
    }

    /// <summary>
    /// List equality checks the count and then each element in order with PropMessage.Equals, so
    /// the same props in another order are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FallingPropsMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FishID != other.FishID) return false;
      if(!props_.Equals(other.props_)) return false;
      return true;
    }

    /// <summary>
    /// The list's hash is always XORed in, even when the list is empty, unlike the skip-zero rule
    /// for FishID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FishID != 0) hash ^= FishID.GetHashCode();
      hash ^= props_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each element costs a tag, a length and a body: a prop written as 08 03 10 02 becomes 12 04
    /// 08 03 10 02, six bytes. An empty list writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FishID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FishID);
      }
      props_.WriteTo(output, _repeated_props_codec);
    }


    /// <summary>
    /// With FishID 9 and that single prop the size is 2 + 6 = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FishID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FishID);
      }
      size += props_.CalculateSize(_repeated_props_codec);
      return size;
    }

    /// <summary>
    /// Merging appends all of other's props instead of replacing the list, so merging the same
    /// two-prop message twice leaves four entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FallingPropsMessage other) {
      if (other == null) {
        return;
      }
      if (other.FishID != 0) {
        FishID = other.FishID;
      }
      props_.Add(other.props_);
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
            FishID = input.ReadInt32();
            break;
          }
          // Each tag 18 entry is parsed as one PropMessage and appended, so entries keep their
          // order on the wire.
          case 18: {
            props_.AddEntriesFrom(input, _repeated_props_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RequestComposeWarhead : pb::IMessage<RequestComposeWarhead>
  {
    /// <summary>
    /// RequestComposeWarhead carries three int32 fields, WarheadType, WarheadID and WarheadNumber,
    /// at field numbers 1 to 3.
    /// </summary>
    private static readonly pb::MessageParser<RequestComposeWarhead> _parser = new pb::MessageParser<RequestComposeWarhead>(() => new RequestComposeWarhead());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestComposeWarhead> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[82]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestComposeWarhead() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies all three ints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestComposeWarhead(RequestComposeWarhead other) : this() {
      warheadType_ = other.warheadType_;
      warheadID_ = other.warheadID_;
      warheadNumber_ = other.warheadNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestComposeWarhead Clone() {
      return new RequestComposeWarhead(this);
    }
    public const int WarheadTypeFieldNumber = 1;
    private int warheadType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarheadType {
      get { return warheadType_; }
      set {
        warheadType_ = value;
      }
    }
    public const int WarheadIDFieldNumber = 2;
    private int warheadID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarheadID {
      get { return warheadID_; }
      set {
        warheadID_ = value;
      }
    }
    public const int WarheadNumberFieldNumber = 3;
    private int warheadNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarheadNumber {
      get { return warheadNumber_; }
      set {
        warheadNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestComposeWarhead);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestComposeWarhead other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WarheadType != other.WarheadType) return false;
      if (WarheadID != other.WarheadID) return false;
      if (WarheadNumber != other.WarheadNumber) return false;
      return true;
    }

    /// <summary>
    /// WarheadType 2, WarheadID 7 and WarheadNumber 3 give 1 ^ 2 ^ 7 ^ 3 = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WarheadType != 0) hash ^= WarheadType.GetHashCode();
      if (WarheadID != 0) hash ^= WarheadID.GetHashCode();
      if (WarheadNumber != 0) hash ^= WarheadNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The same values are written as 08 02 10 07 18 03.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WarheadType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WarheadType);
      }
      if (WarheadID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WarheadID);
      }
      if (WarheadNumber != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(WarheadNumber);
      }
    }


    /// <summary>
    /// That example costs 6 bytes, two per field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WarheadType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WarheadType);
      }
      if (WarheadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WarheadID);
      }
      if (WarheadNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WarheadNumber);
      }
      return size;
    }

    /// <summary>
    /// Only non-zero fields of other replace the values here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestComposeWarhead other) {
      if (other == null) {
        return;
      }
      if (other.WarheadType != 0) {
        WarheadType = other.WarheadType;
      }
      if (other.WarheadID != 0) {
        WarheadID = other.WarheadID;
      }
      if (other.WarheadNumber != 0) {
        WarheadNumber = other.WarheadNumber;
      }
    }

    /// <summary>
    /// Tags 8, 16 and 24 map to fields 1 to 3.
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
            WarheadType = input.ReadInt32();
            break;
          }
          case 16: {
            WarheadID = input.ReadInt32();
            break;
          }
          case 24: {
            WarheadNumber = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ComposeWarheadMsg : pb::IMessage<ComposeWarheadMsg>
  {
    /// <summary>
    /// ComposeWarheadMsg puts a bool, IsSuccess, at field 1 and moves WarheadType, WarheadID and
    /// WarheadNumber to fields 2 to 4. The same three values use tags 16, 24 and 32 here but 8, 16
    /// and 24 in RequestComposeWarhead.
    /// </summary>
    private static readonly pb::MessageParser<ComposeWarheadMsg> _parser = new pb::MessageParser<ComposeWarheadMsg>(() => new ComposeWarheadMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ComposeWarheadMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[83]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComposeWarheadMsg() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies the bool and the three ints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComposeWarheadMsg(ComposeWarheadMsg other) : this() {
      isSuccess_ = other.isSuccess_;
      warheadType_ = other.warheadType_;
      warheadID_ = other.warheadID_;
      warheadNumber_ = other.warheadNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComposeWarheadMsg Clone() {
      return new ComposeWarheadMsg(this);
    }
    public const int IsSuccessFieldNumber = 1;
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }
    public const int WarheadTypeFieldNumber = 2;
    private int warheadType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarheadType {
      get { return warheadType_; }
      set {
        warheadType_ = value;
      }
    }
    public const int WarheadIDFieldNumber = 3;
    private int warheadID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarheadID {
      get { return warheadID_; }
      set {
        warheadID_ = value;
      }
    }
    public const int WarheadNumberFieldNumber = 4;
    private int warheadNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarheadNumber {
      get { return warheadNumber_; }
      set {
        warheadNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ComposeWarheadMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ComposeWarheadMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsSuccess != other.IsSuccess) return false;
      if (WarheadType != other.WarheadType) return false;
      if (WarheadID != other.WarheadID) return false;
      if (WarheadNumber != other.WarheadNumber) return false;
      return true;
    }

    /// <summary>
    /// IsSuccess true, WarheadType 1, WarheadID 0 and WarheadNumber 5 give 1 ^ 1 ^ 1 ^ 5 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      if (WarheadType != 0) hash ^= WarheadType.GetHashCode();
      if (WarheadID != 0) hash ^= WarheadID.GetHashCode();
      if (WarheadNumber != 0) hash ^= WarheadNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Those values are written as 08 01 10 01 20 05. WarheadID 0 is left out, so tag 24 does not
    /// appear.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsSuccess != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsSuccess);
      }
      if (WarheadType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WarheadType);
      }
      if (WarheadID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(WarheadID);
      }
      if (WarheadNumber != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(WarheadNumber);
      }
    }


    /// <summary>
    /// That example costs 2 + 2 + 2 = 6 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsSuccess != false) {
        size += 1 + 1;
      }
      if (WarheadType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WarheadType);
      }
      if (WarheadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WarheadID);
      }
      if (WarheadNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WarheadNumber);
      }
      return size;
    }

    /// <summary>
    /// IsSuccess only moves from false to true through a merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ComposeWarheadMsg other) {
      if (other == null) {
        return;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      if (other.WarheadType != 0) {
        WarheadType = other.WarheadType;
      }
      if (other.WarheadID != 0) {
        WarheadID = other.WarheadID;
      }
      if (other.WarheadNumber != 0) {
        WarheadNumber = other.WarheadNumber;
      }
    }

    /// <summary>
    /// Tag 32 is WarheadNumber here. In RequestComposeWarhead that field number does not exist.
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
            IsSuccess = input.ReadBool();
            break;
          }
          case 16: {
            WarheadType = input.ReadInt32();
            break;
          }
          case 24: {
            WarheadID = input.ReadInt32();
            break;
          }
          case 32: {
            WarheadNumber = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SwitchTurretMessage : pb::IMessage<SwitchTurretMessage>
  {
    /// <summary>
    /// SwitchTurretMessage holds UserID and Type as int32 fields 1 and 2.
    /// </summary>
    private static readonly pb::MessageParser<SwitchTurretMessage> _parser = new pb::MessageParser<SwitchTurretMessage>(() => new SwitchTurretMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SwitchTurretMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[84]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwitchTurretMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies UserID and Type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwitchTurretMessage(SwitchTurretMessage other) : this() {
      userID_ = other.userID_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwitchTurretMessage Clone() {
      return new SwitchTurretMessage(this);
    }
    public const int UserIDFieldNumber = 1;
    private int userID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }
    public const int TypeFieldNumber = 2;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SwitchTurretMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SwitchTurretMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      if (Type != other.Type) return false;
      return true;
    }

    /// <summary>
    /// UserID 1001 and Type 2 give 1 ^ 1001 ^ 2 = 1002.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UserID != 0) hash ^= UserID.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The same values are written as 08 E9 07 10 02, five bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserID);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
    }


    /// <summary>
    /// For the example this returns (1 + 2) + (1 + 1) = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserID);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    /// <summary>
    /// Each non-zero field of other replaces the one here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SwitchTurretMessage other) {
      if (other == null) {
        return;
      }
      if (other.UserID != 0) {
        UserID = other.UserID;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    /// <summary>
    /// Tag 8 fills UserID and tag 16 fills Type.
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
            UserID = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RequestSwitchTurret : pb::IMessage<RequestSwitchTurret>
  {
    /// <summary>
    /// RequestSwitchTurret has only Type, at field 1. If SwitchTurretMessage bytes were parsed with
    /// this class, UserID would land in Type and the real Type at field 2 would be skipped.
    /// </summary>
    private static readonly pb::MessageParser<RequestSwitchTurret> _parser = new pb::MessageParser<RequestSwitchTurret>(() => new RequestSwitchTurret());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestSwitchTurret> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[85]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestSwitchTurret() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies Type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestSwitchTurret(RequestSwitchTurret other) : this() {
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestSwitchTurret Clone() {
      return new RequestSwitchTurret(this);
    }
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestSwitchTurret);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestSwitchTurret other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return true;
    }

    /// <summary>
    /// Type 2 hashes to 1 ^ 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Type 2 is written as 08 02.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
    }


    /// <summary>
    /// Any Type from 1 to 127 costs 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    /// <summary>
    /// A zero Type in other is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestSwitchTurret other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    /// <summary>
    /// Only tag 8 is read, and everything else is skipped.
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
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RequestUseWarhead : pb::IMessage<RequestUseWarhead>
  {
    /// <summary>
    /// RequestUseWarhead carries a single int32, Type, at field 1, the same wire shape as
    /// RequestSwitchTurret.
    /// </summary>
    private static readonly pb::MessageParser<RequestUseWarhead> _parser = new pb::MessageParser<RequestUseWarhead>(() => new RequestUseWarhead());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestUseWarhead> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[86]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUseWarhead() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies Type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUseWarhead(RequestUseWarhead other) : this() {
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUseWarhead Clone() {
      return new RequestUseWarhead(this);
    }
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestUseWarhead);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestUseWarhead other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return true;
    }

    /// <summary>
    /// Type 300 hashes to 1 ^ 300 = 301.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Type 300 is written as 08 AC 02.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
    }


    /// <summary>
    /// For Type 300 this returns 1 + 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    /// <summary>
    /// Merging copies Type only when it is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestUseWarhead other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    /// <summary>
    /// The last tag 8 in the input decides Type.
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
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UseWarheadGetGoldSMessage : pb::IMessage<UseWarheadGetGoldSMessage>
  {
    /// <summary>
    /// UseWarheadGetGoldSMessage holds an int64 GoldNumber at field 1 and an int32 SeatId at field
    /// 2.
    /// </summary>
    private static readonly pb::MessageParser<UseWarheadGetGoldSMessage> _parser = new pb::MessageParser<UseWarheadGetGoldSMessage>(() => new UseWarheadGetGoldSMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UseWarheadGetGoldSMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[87]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UseWarheadGetGoldSMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies GoldNumber and SeatId.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UseWarheadGetGoldSMessage(UseWarheadGetGoldSMessage other) : this() {
      goldNumber_ = other.goldNumber_;
      seatId_ = other.seatId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UseWarheadGetGoldSMessage Clone() {
      return new UseWarheadGetGoldSMessage(this);
    }
    /// <summary>
    /// GoldNumber is 64-bit, so amounts above int.MaxValue such as 5000000000 are carried intact.
    /// </summary>
    public const int GoldNumberFieldNumber = 1;
    private long goldNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GoldNumber {
      get { return goldNumber_; }
      set {
        goldNumber_ = value;
      }
    }
    public const int SeatIdFieldNumber = 2;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UseWarheadGetGoldSMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UseWarheadGetGoldSMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GoldNumber != other.GoldNumber) return false;
      if (SeatId != other.SeatId) return false;
      return true;
    }

    /// <summary>
    /// GoldNumber is hashed through long.GetHashCode, which folds its two 32-bit halves together
    /// before the XOR.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GoldNumber != 0L) hash ^= GoldNumber.GetHashCode();
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// GoldNumber goes out with WriteInt64 and SeatId with WriteInt32, each only when non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GoldNumber != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GoldNumber);
      }
      if (SeatId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SeatId);
      }
    }


    /// <summary>
    /// GoldNumber 5000000000 needs five varint bytes, so with SeatId 3 the size is (1 + 5) + (1 +
    /// 1) = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GoldNumber != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GoldNumber);
      }
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      return size;
    }

    /// <summary>
    /// A zero GoldNumber in other leaves the current amount unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UseWarheadGetGoldSMessage other) {
      if (other == null) {
        return;
      }
      if (other.GoldNumber != 0L) {
        GoldNumber = other.GoldNumber;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
    }

    /// <summary>
    /// Tag 8 is read as int64 and tag 16 as int32, matching the field types.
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
            GoldNumber = input.ReadInt64();
            break;
          }
          case 16: {
            SeatId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class NoviceGuidanceStepMessage : pb::IMessage<NoviceGuidanceStepMessage>
  {
    /// <summary>
    /// NoviceGuidanceStepMessage is a single int32, Step, at field 1.
    /// </summary>
    private static readonly pb::MessageParser<NoviceGuidanceStepMessage> _parser = new pb::MessageParser<NoviceGuidanceStepMessage>(() => new NoviceGuidanceStepMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NoviceGuidanceStepMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[88]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NoviceGuidanceStepMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies Step.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NoviceGuidanceStepMessage(NoviceGuidanceStepMessage other) : this() {
      step_ = other.step_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NoviceGuidanceStepMessage Clone() {
      return new NoviceGuidanceStepMessage(this);
    }
    public const int StepFieldNumber = 1;
    private int step_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Step {
      get { return step_; }
      set {
        step_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NoviceGuidanceStepMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NoviceGuidanceStepMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Step != other.Step) return false;
      return true;
    }

    /// <summary>
    /// Step 1 hashes to 1 ^ 1 = 0, and Step 0 hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Step != 0) hash ^= Step.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Step 1 is written as 08 01, and Step 0 writes nothing, so step 0 cannot be told apart from
    /// an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Step != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Step);
      }
    }


    /// <summary>
    /// Steps 1 to 127 cost 2 bytes and steps 128 to 16383 cost 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Step != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Step);
      }
      return size;
    }

    /// <summary>
    /// Merging never sets Step back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NoviceGuidanceStepMessage other) {
      if (other == null) {
        return;
      }
      if (other.Step != 0) {
        Step = other.Step;
      }
    }

    /// <summary>
    /// Tag 8 sets Step, and all other tags are skipped.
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
            Step = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MaxPower : pb::IMessage<MaxPower>
  {
    /// <summary>
    /// MaxPower holds two int64 values, MaxValue and CurrentValue, at fields 1 and 2. CurrentValue
    /// is not bounded by MaxValue anywhere in this class.
    /// </summary>
    private static readonly pb::MessageParser<MaxPower> _parser = new pb::MessageParser<MaxPower>(() => new MaxPower());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MaxPower> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[89]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MaxPower() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies both longs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MaxPower(MaxPower other) : this() {
      maxValue_ = other.maxValue_;
      currentValue_ = other.currentValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MaxPower Clone() {
      return new MaxPower(this);
    }
    public const int MaxValueFieldNumber = 1;
    private long maxValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MaxValue {
      get { return maxValue_; }
      set {
        maxValue_ = value;
      }
    }
    public const int CurrentValueFieldNumber = 2;
    private long currentValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CurrentValue {
      get { return currentValue_; }
      set {
        currentValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MaxPower);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MaxPower other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MaxValue != other.MaxValue) return false;
      if (CurrentValue != other.CurrentValue) return false;
      return true;
    }

    /// <summary>
    /// MaxValue 100 and CurrentValue 250 give 1 ^ 100 ^ 250 = 159.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MaxValue != 0L) hash ^= MaxValue.GetHashCode();
      if (CurrentValue != 0L) hash ^= CurrentValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The same values are written as 08 64 10 FA 01.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MaxValue != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(MaxValue);
      }
      if (CurrentValue != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CurrentValue);
      }
    }


    /// <summary>
    /// That example costs (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MaxValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxValue);
      }
      if (CurrentValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentValue);
      }
      return size;
    }

    /// <summary>
    /// Fields are merged one by one, so other can update CurrentValue alone by leaving MaxValue at
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MaxPower other) {
      if (other == null) {
        return;
      }
      if (other.MaxValue != 0L) {
        MaxValue = other.MaxValue;
      }
      if (other.CurrentValue != 0L) {
        CurrentValue = other.CurrentValue;
      }
    }

    /// <summary>
    /// Both tags are read with ReadInt64.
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
            MaxValue = input.ReadInt64();
            break;
          }
          case 16: {
            CurrentValue = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class OpenAutoShootMessage : pb::IMessage<OpenAutoShootMessage>
  {
    /// <summary>
    /// OpenAutoShootMessage pairs a bool, IsOpen, at field 1 with an int64, Times, at field 2. Its
    /// Times is 64-bit, unlike RequestUpgradeFort's int32 Times.
    /// </summary>
    private static readonly pb::MessageParser<OpenAutoShootMessage> _parser = new pb::MessageParser<OpenAutoShootMessage>(() => new OpenAutoShootMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenAutoShootMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[90]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenAutoShootMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies IsOpen and Times.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenAutoShootMessage(OpenAutoShootMessage other) : this() {
      isOpen_ = other.isOpen_;
      times_ = other.times_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenAutoShootMessage Clone() {
      return new OpenAutoShootMessage(this);
    }
    /// <summary>
    /// Closing, with IsOpen false, is never written, so an IsOpen of false on the wire only shows
    /// as a missing tag 8.
    /// </summary>
    public const int IsOpenFieldNumber = 1;
    private bool isOpen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOpen {
      get { return isOpen_; }
      set {
        isOpen_ = value;
      }
    }
    public const int TimesFieldNumber = 2;
    private long times_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Times {
      get { return times_; }
      set {
        times_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenAutoShootMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenAutoShootMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsOpen != other.IsOpen) return false;
      if (Times != other.Times) return false;
      return true;
    }

    /// <summary>
    /// IsOpen true and Times 60 give 1 ^ 1 ^ 60 = 60.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsOpen != false) hash ^= IsOpen.GetHashCode();
      if (Times != 0L) hash ^= Times.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The same values are written as 08 01 10 3C.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsOpen != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsOpen);
      }
      if (Times != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Times);
      }
    }


    /// <summary>
    /// That example costs 2 + 2 = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsOpen != false) {
        size += 1 + 1;
      }
      if (Times != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Times);
      }
      return size;
    }

    /// <summary>
    /// A merge cannot switch IsOpen off, because false in other is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenAutoShootMessage other) {
      if (other == null) {
        return;
      }
      if (other.IsOpen != false) {
        IsOpen = other.IsOpen;
      }
      if (other.Times != 0L) {
        Times = other.Times;
      }
    }

    /// <summary>
    /// Tag 8 goes through ReadBool and tag 16 through ReadInt64.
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
            IsOpen = input.ReadBool();
            break;
          }
          case 16: {
            Times = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TelephoneRoomConfigMessage : pb::IMessage<TelephoneRoomConfigMessage>
  {
    /// <summary>
    /// TelephoneRoomConfigMessage holds two int32 lists, RemainCount at field 1 and MaxNumber at
    /// field 2. The class does not require the two lists to have the same length or to line up
    /// index by index.
    /// </summary>
    private static readonly pb::MessageParser<TelephoneRoomConfigMessage> _parser = new pb::MessageParser<TelephoneRoomConfigMessage>(() => new TelephoneRoomConfigMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TelephoneRoomConfigMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[91]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneRoomConfigMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Each list is cloned, so the copy's lists can be changed without touching other's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneRoomConfigMessage(TelephoneRoomConfigMessage other) : this() {
      remainCount_ = other.remainCount_.Clone();
      maxNumber_ = other.maxNumber_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelephoneRoomConfigMessage Clone() {
      return new TelephoneRoomConfigMessage(this);
    }
    /// <summary>
    /// The codec's tag 10 is field 1 with wire type 2, so the whole RemainCount list is written
    /// packed: one tag, a byte length, then each value as a varint.
    /// </summary>
    public const int RemainCountFieldNumber = 1;
    private static readonly pb::FieldCodec<int> _repeated_remainCount_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Readonly and exposed without a setter, so the list is filled and cleared in place.
    /// </summary>
    private readonly pbc::RepeatedField<int> remainCount_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RemainCount {
      get { return remainCount_; }
    }
    /// <summary>
    /// MaxNumber uses tag 18, the packed form of field 2.
    /// </summary>
    public const int MaxNumberFieldNumber = 2;
    private static readonly pb::FieldCodec<int> _repeated_maxNumber_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> maxNumber_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaxNumber {
      get { return maxNumber_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TelephoneRoomConfigMessage);
    }

    /// <summary>
    /// Each list is compared element by element in order, so [1, 2] and [2, 1] differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TelephoneRoomConfigMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!remainCount_.Equals(other.remainCount_)) return false;
      if(!maxNumber_.Equals(other.maxNumber_)) return false;
      return true;
    }

    /// <summary>
    /// Both list hashes are always XORed in, even for empty lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= remainCount_.GetHashCode();
      hash ^= maxNumber_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// RemainCount [1, 2, 300] is written as 0A 04 01 02 AC 02: tag, length 4, then the three
    /// varints. An empty list writes nothing, not even its tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      remainCount_.WriteTo(output, _repeated_remainCount_codec);
      maxNumber_.WriteTo(output, _repeated_maxNumber_codec);
    }


    /// <summary>
    /// The example list costs 1 + 1 + 4 = 6 bytes, and an empty MaxNumber adds 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += remainCount_.CalculateSize(_repeated_remainCount_codec);
      size += maxNumber_.CalculateSize(_repeated_maxNumber_codec);
      return size;
    }

    /// <summary>
    /// Merging appends: RemainCount [1] merged with [2, 3] becomes [1, 2, 3].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TelephoneRoomConfigMessage other) {
      if (other == null) {
        return;
      }
      remainCount_.Add(other.remainCount_);
      maxNumber_.Add(other.maxNumber_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 carries a packed run of values and tag 8 a single unpacked value. Both are
          // accepted and appended, so input in either encoding fills the same list.
          case 10:
          case 8: {
            remainCount_.AddEntriesFrom(input, _repeated_remainCount_codec);
            break;
          }
          // Tags 18 and 16 are the packed and single-value forms of MaxNumber.
          case 18:
          case 16: {
            maxNumber_.AddEntriesFrom(input, _repeated_maxNumber_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ExChangeTelePhoneBillMessage : pb::IMessage<ExChangeTelePhoneBillMessage>
  {
    /// <summary>
    /// ExChangeTelePhoneBillMessage pairs a bool, IsSuccess, at field 1 with an int32, Number, at
    /// field 2.
    /// </summary>
    private static readonly pb::MessageParser<ExChangeTelePhoneBillMessage> _parser = new pb::MessageParser<ExChangeTelePhoneBillMessage>(() => new ExChangeTelePhoneBillMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExChangeTelePhoneBillMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[92]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExChangeTelePhoneBillMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies IsSuccess and Number.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExChangeTelePhoneBillMessage(ExChangeTelePhoneBillMessage other) : this() {
      isSuccess_ = other.isSuccess_;
      number_ = other.number_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExChangeTelePhoneBillMessage Clone() {
      return new ExChangeTelePhoneBillMessage(this);
    }
    public const int IsSuccessFieldNumber = 1;
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }
    public const int NumberFieldNumber = 2;
    private int number_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExChangeTelePhoneBillMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExChangeTelePhoneBillMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsSuccess != other.IsSuccess) return false;
      if (Number != other.Number) return false;
      return true;
    }

    /// <summary>
    /// IsSuccess true and Number 50 give 1 ^ 1 ^ 50 = 50.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The same values are written as 08 01 10 32.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsSuccess != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsSuccess);
      }
      if (Number != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Number);
      }
    }


    /// <summary>
    /// That example costs 2 + 2 = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsSuccess != false) {
        size += 1 + 1;
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Number);
      }
      return size;
    }

    /// <summary>
    /// IsSuccess only moves from false to true through a merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExChangeTelePhoneBillMessage other) {
      if (other == null) {
        return;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
    }

    /// <summary>
    /// Tag 8 is read with ReadBool and tag 16 with ReadInt32.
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
            IsSuccess = input.ReadBool();
            break;
          }
          case 16: {
            Number = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RequestExChangeTelePhoneBill : pb::IMessage<RequestExChangeTelePhoneBill>
  {
    /// <summary>
    /// RequestExChangeTelePhoneBill carries one int32, TelePhoneNumber, at field 1.
    /// </summary>
    private static readonly pb::MessageParser<RequestExChangeTelePhoneBill> _parser = new pb::MessageParser<RequestExChangeTelePhoneBill>(() => new RequestExChangeTelePhoneBill());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestExChangeTelePhoneBill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[93]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestExChangeTelePhoneBill() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies TelePhoneNumber.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestExChangeTelePhoneBill(RequestExChangeTelePhoneBill other) : this() {
      telePhoneNumber_ = other.telePhoneNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestExChangeTelePhoneBill Clone() {
      return new RequestExChangeTelePhoneBill(this);
    }
    /// <summary>
    /// As an int32, TelePhoneNumber holds at most 2147483647, and larger numbers cannot be stored
    /// in it.
    /// </summary>
    public const int TelePhoneNumberFieldNumber = 1;
    private int telePhoneNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TelePhoneNumber {
      get { return telePhoneNumber_; }
      set {
        telePhoneNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestExChangeTelePhoneBill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestExChangeTelePhoneBill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TelePhoneNumber != other.TelePhoneNumber) return false;
      return true;
    }

    /// <summary>
    /// Any non-zero TelePhoneNumber n hashes to 1 ^ n.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TelePhoneNumber != 0) hash ^= TelePhoneNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A value near int.MaxValue takes five varint bytes after tag 08.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TelePhoneNumber != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TelePhoneNumber);
      }
    }


    /// <summary>
    /// Sizes run from 2 to 6 bytes for positive values, and any negative value costs 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TelePhoneNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TelePhoneNumber);
      }
      return size;
    }

    /// <summary>
    /// A zero TelePhoneNumber in other is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestExChangeTelePhoneBill other) {
      if (other == null) {
        return;
      }
      if (other.TelePhoneNumber != 0) {
        TelePhoneNumber = other.TelePhoneNumber;
      }
    }

    /// <summary>
    /// Only tag 8 is read.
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
            TelePhoneNumber = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UpgradeLevelAwards : pb::IMessage<UpgradeLevelAwards>
  {
    /// <summary>
    /// UpgradeLevelAwards carries Level (int32, field 1), GoldNumber (int64, field 2),
    /// DiamondNumber (int32, field 3) and a list of PropMessage at field 4.
    /// </summary>
    private static readonly pb::MessageParser<UpgradeLevelAwards> _parser = new pb::MessageParser<UpgradeLevelAwards>(() => new UpgradeLevelAwards());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UpgradeLevelAwards> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[94]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeLevelAwards() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The scalar fields are copied by value and props_ is cloned, so the copy gets its own list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeLevelAwards(UpgradeLevelAwards other) : this() {
      level_ = other.level_;
      goldNumber_ = other.goldNumber_;
      diamondNumber_ = other.diamondNumber_;
      props_ = other.props_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeLevelAwards Clone() {
      return new UpgradeLevelAwards(this);
    }
    public const int LevelFieldNumber = 1;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }
    public const int GoldNumberFieldNumber = 2;
    private long goldNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GoldNumber {
      get { return goldNumber_; }
      set {
        goldNumber_ = value;
      }
    }
    public const int DiamondNumberFieldNumber = 3;
    private int diamondNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DiamondNumber {
      get { return diamondNumber_; }
      set {
        diamondNumber_ = value;
      }
    }
    /// <summary>
    /// Tag 34 = 4 × 8 + 2: each prop is written as a length-delimited entry at field 4.
    /// </summary>
    public const int PropsFieldNumber = 4;
    private static readonly pb::FieldCodec<global::PelroTo.PropMessage> _repeated_props_codec
        = pb::FieldCodec.ForMessage(34, global::PelroTo.PropMessage.Parser);
    /// <summary>
    /// Readonly, without a setter, so callers change the list in place, and null elements are
    /// rejected.
    /// </summary>
    private readonly pbc::RepeatedField<global::PelroTo.PropMessage> props_ = new pbc::RepeatedField<global::PelroTo.PropMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.PropMessage> Props {
      get { return props_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UpgradeLevelAwards);
    }

    /// <summary>
    /// The three scalars are compared first, then the props in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UpgradeLevelAwards other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Level != other.Level) return false;
      if (GoldNumber != other.GoldNumber) return false;
      if (DiamondNumber != other.DiamondNumber) return false;
      if(!props_.Equals(other.props_)) return false;
      return true;
    }

    /// <summary>
    /// The props hash is always folded in, while the scalars follow the skip-zero rule.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Level != 0) hash ^= Level.GetHashCode();
      if (GoldNumber != 0L) hash ^= GoldNumber.GetHashCode();
      if (DiamondNumber != 0) hash ^= DiamondNumber.GetHashCode();
      hash ^= props_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Level 5, GoldNumber 1000, DiamondNumber 0 and one prop {3, 2} are written as 08 05 10 E8 07
    /// 22 04 08 03 10 02.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Level != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Level);
      }
      if (GoldNumber != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(GoldNumber);
      }
      if (DiamondNumber != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DiamondNumber);
      }
      props_.WriteTo(output, _repeated_props_codec);
    }


    /// <summary>
    /// That example costs 2 + 3 + 6 = 11 bytes, with the prop entry counting its tag, length and
    /// four-byte body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (GoldNumber != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GoldNumber);
      }
      if (DiamondNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiamondNumber);
      }
      size += props_.CalculateSize(_repeated_props_codec);
      return size;
    }

    /// <summary>
    /// Scalars are overwritten only when non-zero in other, while the props are always appended, so
    /// merging can lengthen the list but never shorten it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UpgradeLevelAwards other) {
      if (other == null) {
        return;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.GoldNumber != 0L) {
        GoldNumber = other.GoldNumber;
      }
      if (other.DiamondNumber != 0) {
        DiamondNumber = other.DiamondNumber;
      }
      props_.Add(other.props_);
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
            Level = input.ReadInt32();
            break;
          }
          case 16: {
            GoldNumber = input.ReadInt64();
            break;
          }
          case 24: {
            DiamondNumber = input.ReadInt32();
            break;
          }
          // Each tag 34 entry becomes a new PropMessage appended in wire order.
          case 34: {
            props_.AddEntriesFrom(input, _repeated_props_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CMD_GR_REFRESH_GOOD_INFO_PB : pb::IMessage<CMD_GR_REFRESH_GOOD_INFO_PB>
  {
    /// <summary>
    /// CMD_GR_REFRESH_GOOD_INFO_PB holds two uint32 lists, M01NGoodList at field 1 and M02Ext at
    /// field 2, and no scalar fields.
    /// </summary>
    private static readonly pb::MessageParser<CMD_GR_REFRESH_GOOD_INFO_PB> _parser = new pb::MessageParser<CMD_GR_REFRESH_GOOD_INFO_PB>(() => new CMD_GR_REFRESH_GOOD_INFO_PB());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMD_GR_REFRESH_GOOD_INFO_PB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[95]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_GR_REFRESH_GOOD_INFO_PB() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Both lists are cloned into the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_GR_REFRESH_GOOD_INFO_PB(CMD_GR_REFRESH_GOOD_INFO_PB other) : this() {
      m01NGoodList_ = other.m01NGoodList_.Clone();
      m02Ext_ = other.m02Ext_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_GR_REFRESH_GOOD_INFO_PB Clone() {
      return new CMD_GR_REFRESH_GOOD_INFO_PB(this);
    }
    /// <summary>
    /// Tag 10 makes M01NGoodList packed. As unsigned values they are never sign-extended, so even
    /// 4294967295 takes five varint bytes, not ten.
    /// </summary>
    public const int M01NGoodListFieldNumber = 1;
    private static readonly pb::FieldCodec<uint> _repeated_m01NGoodList_codec
        = pb::FieldCodec.ForUInt32(10);
    /// <summary>
    /// Readonly, without a setter, so the list is filled and cleared in place.
    /// </summary>
    private readonly pbc::RepeatedField<uint> m01NGoodList_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> M01NGoodList {
      get { return m01NGoodList_; }
    }
    /// <summary>
    /// M02Ext is packed the same way under tag 18.
    /// </summary>
    public const int M02ExtFieldNumber = 2;
    private static readonly pb::FieldCodec<uint> _repeated_m02Ext_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> m02Ext_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> M02Ext {
      get { return m02Ext_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMD_GR_REFRESH_GOOD_INFO_PB);
    }

    /// <summary>
    /// Both lists must match element by element and in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMD_GR_REFRESH_GOOD_INFO_PB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!m01NGoodList_.Equals(other.m01NGoodList_)) return false;
      if(!m02Ext_.Equals(other.m02Ext_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= m01NGoodList_.GetHashCode();
      hash ^= m02Ext_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// M01NGoodList [4294967295] is written as 0A 05 FF FF FF FF 0F. An empty M02Ext writes
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      m01NGoodList_.WriteTo(output, _repeated_m01NGoodList_codec);
      m02Ext_.WriteTo(output, _repeated_m02Ext_codec);
    }


    /// <summary>
    /// That example costs 1 + 1 + 5 = 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += m01NGoodList_.CalculateSize(_repeated_m01NGoodList_codec);
      size += m02Ext_.CalculateSize(_repeated_m02Ext_codec);
      return size;
    }

    /// <summary>
    /// Merging appends other's values to both lists, and duplicates are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMD_GR_REFRESH_GOOD_INFO_PB other) {
      if (other == null) {
        return;
      }
      m01NGoodList_.Add(other.m01NGoodList_);
      m02Ext_.Add(other.m02Ext_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Packed (10) and single-value (8) input for field 1 are both appended to M01NGoodList.
          case 10:
          case 8: {
            m01NGoodList_.AddEntriesFrom(input, _repeated_m01NGoodList_codec);
            break;
          }
          // Tags 18 and 16 do the same for M02Ext.
          case 18:
          case 16: {
            m02Ext_.AddEntriesFrom(input, _repeated_m02Ext_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SeaPowerStart : pb::IMessage<SeaPowerStart>
  {
    /// <summary>
    /// SeaPowerStart is a single int32, SeatId, at field 1. SeaPowerEnd has the identical wire
    /// shape, so the bytes alone do not say which of the two was sent.
    /// </summary>
    private static readonly pb::MessageParser<SeaPowerStart> _parser = new pb::MessageParser<SeaPowerStart>(() => new SeaPowerStart());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SeaPowerStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[96]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeaPowerStart() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies SeatId.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeaPowerStart(SeaPowerStart other) : this() {
      seatId_ = other.seatId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeaPowerStart Clone() {
      return new SeaPowerStart(this);
    }
    public const int SeatIdFieldNumber = 1;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SeaPowerStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SeaPowerStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      return true;
    }

    /// <summary>
    /// SeatId 3 hashes to 1 ^ 3 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// SeatId 3 is written as 08 03, and seat 0 writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatId);
      }
    }


    /// <summary>
    /// Seats 1 to 127 cost 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      return size;
    }

    /// <summary>
    /// A zero SeatId in other is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SeaPowerStart other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
    }

    /// <summary>
    /// Only tag 8 is read.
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
            SeatId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SeaPowerEnd : pb::IMessage<SeaPowerEnd>
  {
    /// <summary>
    /// SeaPowerEnd mirrors SeaPowerStart field for field: one int32 SeatId at field 1.
    /// </summary>
    private static readonly pb::MessageParser<SeaPowerEnd> _parser = new pb::MessageParser<SeaPowerEnd>(() => new SeaPowerEnd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SeaPowerEnd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[97]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeaPowerEnd() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies SeatId.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeaPowerEnd(SeaPowerEnd other) : this() {
      seatId_ = other.seatId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeaPowerEnd Clone() {
      return new SeaPowerEnd(this);
    }
    public const int SeatIdFieldNumber = 1;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SeaPowerEnd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SeaPowerEnd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      return true;
    }

    /// <summary>
    /// Any non-zero SeatId s hashes to 1 ^ s.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// SeatId 0 produces an empty message, which reads back with SeatId 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatId);
      }
    }


    /// <summary>
    /// The size is 0 for seat 0, otherwise 1 plus the varint width.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      return size;
    }

    /// <summary>
    /// Merging copies SeatId only when it is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SeaPowerEnd other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
    }

    /// <summary>
    /// Tag 8 sets SeatId, and any other tag is skipped.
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
            SeatId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SkillsRemainingTime : pb::IMessage<SkillsRemainingTime>
  {
    /// <summary>
    /// SkillsRemainingTime holds four int32 fields, Aim, Frozen, Crazy and Double, at field numbers
    /// 1 to 4.
    /// </summary>
    private static readonly pb::MessageParser<SkillsRemainingTime> _parser = new pb::MessageParser<SkillsRemainingTime>(() => new SkillsRemainingTime());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SkillsRemainingTime> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[98]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillsRemainingTime() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies the four ints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillsRemainingTime(SkillsRemainingTime other) : this() {
      aim_ = other.aim_;
      frozen_ = other.frozen_;
      crazy_ = other.crazy_;
      double_ = other.double_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillsRemainingTime Clone() {
      return new SkillsRemainingTime(this);
    }
    public const int AimFieldNumber = 1;
    private int aim_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Aim {
      get { return aim_; }
      set {
        aim_ = value;
      }
    }
    public const int FrozenFieldNumber = 2;
    private int frozen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Frozen {
      get { return frozen_; }
      set {
        frozen_ = value;
      }
    }
    public const int CrazyFieldNumber = 3;
    private int crazy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Crazy {
      get { return crazy_; }
      set {
        crazy_ = value;
      }
    }
    /// <summary>
    /// Inside this class the name Double refers to this int property, so code here that needs the
    /// floating-point type must write double or System.Double.
    /// </summary>
    public const int DoubleFieldNumber = 4;
    private int double_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Double {
      get { return double_; }
      set {
        double_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SkillsRemainingTime);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SkillsRemainingTime other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Aim != other.Aim) return false;
      if (Frozen != other.Frozen) return false;
      if (Crazy != other.Crazy) return false;
      if (Double != other.Double) return false;
      return true;
    }

    /// <summary>
    /// Aim 10, Frozen 0, Crazy 5 and Double 0 give 1 ^ 10 ^ 5 = 14.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Aim != 0) hash ^= Aim.GetHashCode();
      if (Frozen != 0) hash ^= Frozen.GetHashCode();
      if (Crazy != 0) hash ^= Crazy.GetHashCode();
      if (Double != 0) hash ^= Double.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The same values are written as 08 0A 18 05, leaving out the zero Frozen and Double.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Aim != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Aim);
      }
      if (Frozen != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Frozen);
      }
      if (Crazy != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Crazy);
      }
      if (Double != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Double);
      }
    }


    /// <summary>
    /// That example costs 2 + 2 = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Aim != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Aim);
      }
      if (Frozen != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frozen);
      }
      if (Crazy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Crazy);
      }
      if (Double != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Double);
      }
      return size;
    }

    /// <summary>
    /// Each field merges on its own, so other can update Crazy alone while leaving the other three
    /// untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SkillsRemainingTime other) {
      if (other == null) {
        return;
      }
      if (other.Aim != 0) {
        Aim = other.Aim;
      }
      if (other.Frozen != 0) {
        Frozen = other.Frozen;
      }
      if (other.Crazy != 0) {
        Crazy = other.Crazy;
      }
      if (other.Double != 0) {
        Double = other.Double;
      }
    }

    /// <summary>
    /// Tags 8, 16, 24 and 32 map to Aim, Frozen, Crazy and Double, and unknown tags are skipped.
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
            Aim = input.ReadInt32();
            break;
          }
          case 16: {
            Frozen = input.ReadInt32();
            break;
          }
          case 24: {
            Crazy = input.ReadInt32();
            break;
          }
          case 32: {
            Double = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
