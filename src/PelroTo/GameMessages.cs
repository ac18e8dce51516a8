/*
 * Defines the PelroTo game messages as Google.Protobuf classes: each type keeps its fields in
 * private backing members, reports its encoded length through CalculateSize, writes itself with
 * WriteTo, and rebuilds itself by reading tags in MergeFrom(CodedInputStream) until the input runs
 * out. All of them follow the proto3 rule that a field holding its default (0, false, an empty
 * string, an empty list or a null submessage) is never written, hashed or merged, so a default
 * value and an absent one cannot be told apart. Descriptors are fetched by position from
 * PelroToReflection. Nested types such as ShotBullet, Vec2 and FishTest travel as length-prefixed
 * submessages inside their owners.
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
  public sealed partial class CMD_S_StatusFree_PB : pb::IMessage<CMD_S_StatusFree_PB>
  {
    /// <summary>
    /// Message with one string field, M01Fishtest. The shared parser creates every instance through
    /// the parameterless constructor, so parsed messages also pass through OnConstruction.
    /// </summary>
    private static readonly pb::MessageParser<CMD_S_StatusFree_PB> _parser = new pb::MessageParser<CMD_S_StatusFree_PB>(() => new CMD_S_StatusFree_PB());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMD_S_StatusFree_PB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 0 of the reflection file's message list. The index must stay in step with the
      // order of message types there, or reflection and JSON formatting would describe the wrong
      // message.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static descriptor, so code holding
    /// only an IMessage reference gets the same descriptor as code using the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_StatusFree_PB() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook with no body here. If no other part of the class implements it, the language
    /// removes both the declaration and the call.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_StatusFree_PB(CMD_S_StatusFree_PB other) : this() {
      m01Fishtest_ = other.m01Fishtest_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_StatusFree_PB Clone() {
      return new CMD_S_StatusFree_PB(this);
    }
    /// <summary>
    /// Field number 1. Shifted left by three bits and combined with wire type 2 (length-delimited),
    /// it gives the tag 10 that WriteTo emits and MergeFrom matches.
    /// </summary>
    public const int M01FishtestFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null. The Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom depend on this field never being null.
    /// </summary>
    private string m01Fishtest_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string M01Fishtest {
      get { return m01Fishtest_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null invariant.
        // Assign an empty string to clear the field.
        m01Fishtest_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMD_S_StatusFree_PB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMD_S_StatusFree_PB other) {
      // A null argument is unequal. This also covers the object overload above, where the "as"
      // cast yields null for a different type.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal, case-sensitive string comparison. "A" and "a" make two unequal messages.
      if (M01Fishtest != other.M01Fishtest) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields. A message with an empty string
      // hashes to 1, which matches Equals treating all such messages as equal.
      int hash = 1;
      if (M01Fishtest.Length != 0) hash ^= M01Fishtest.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the JSON rendering of the fields. The DebuggerDisplay attribute on the class shows
      // this same text in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty string is left out entirely, so a default message encodes to zero bytes and
      // parses back unchanged.
      if (M01Fishtest.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(M01Fishtest);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (M01Fishtest.Length != 0) {
        // The tag costs one byte. ComputeStringSize adds a varint length prefix plus the UTF-8
        // bytes. For "abc": 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(M01Fishtest);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMD_S_StatusFree_PB other) {
      // Merging from null is a no-op instead of an error.
      if (other == null) {
        return;
      }
      // Only a non-empty source value overwrites. Merging from a message whose string is empty
      // leaves the current text as it is.
      if (other.M01Fishtest.Length != 0) {
        M01Fishtest = other.M01Fishtest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the length limit when this
      // message is nested. That ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Tags this class does not know are skipped and discarded. Serialising the message again
          // does not reproduce them.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            M01Fishtest = input.ReadString();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CMD_S_StatusPlay_PB : pb::IMessage<CMD_S_StatusPlay_PB>
  {
    /// <summary>
    /// Second message with the same single string field. Its encoding is byte-for-byte the same as
    /// CMD_S_StatusFree_PB, so the bytes alone do not say which of the two was sent; the receiver
    /// must pick the parser from other context.
    /// </summary>
    private static readonly pb::MessageParser<CMD_S_StatusPlay_PB> _parser = new pb::MessageParser<CMD_S_StatusPlay_PB>(() => new CMD_S_StatusPlay_PB());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMD_S_StatusPlay_PB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the reflection file's message list; it must match this type's position there.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_StatusPlay_PB() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Chains to this() so OnConstruction runs, then shares the immutable string reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_StatusPlay_PB(CMD_S_StatusPlay_PB other) : this() {
      m01Fishtest_ = other.m01Fishtest_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_StatusPlay_PB Clone() {
      return new CMD_S_StatusPlay_PB(this);
    }
    public const int M01FishtestFieldNumber = 1;
    /// <summary>
    /// Empty by default so the Length checks below never meet null.
    /// </summary>
    private string m01Fishtest_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string M01Fishtest {
      get { return m01Fishtest_; }
      set {
        // Rejects null with ArgumentNullException. Use an empty string to represent "no value".
        m01Fishtest_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMD_S_StatusPlay_PB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMD_S_StatusPlay_PB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison, the same as in the free-status message.
      if (M01Fishtest != other.M01Fishtest) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string adds nothing, so default instances hash to 1.
      if (M01Fishtest.Length != 0) hash ^= M01Fishtest.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty string writes no bytes, which keeps a default message zero bytes long.
      if (M01Fishtest.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(M01Fishtest);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (M01Fishtest.Length != 0) {
        // Example: the string "ok" costs 1 tag byte + 1 length byte + 2 UTF-8 bytes = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(M01Fishtest);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMD_S_StatusPlay_PB other) {
      if (other == null) {
        return;
      }
      // An empty source string never erases a non-empty target string.
      if (other.M01Fishtest.Length != 0) {
        M01Fishtest = other.M01Fishtest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown fields are skipped rather than rejected, so newer senders with extra fields
          // still parse here.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Tag 10 = field 1, wire type 2. A repeated occurrence replaces the earlier value.
            M01Fishtest = input.ReadString();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CMD_S_GameStart_PB : pb::IMessage<CMD_S_GameStart_PB>
  {
    /// <summary>
    /// Message carrying one unsigned 32-bit value, M01WCurrentUser. Zero is its default and is
    /// never sent, so a receiver reads 0 both when the sender set 0 and when it set nothing.
    /// </summary>
    private static readonly pb::MessageParser<CMD_S_GameStart_PB> _parser = new pb::MessageParser<CMD_S_GameStart_PB>(() => new CMD_S_GameStart_PB());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMD_S_GameStart_PB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_GameStart_PB() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_GameStart_PB(CMD_S_GameStart_PB other) : this() {
      // Plain value copy; the message has no reference-type fields.
      m01WCurrentUser_ = other.m01WCurrentUser_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_GameStart_PB Clone() {
      return new CMD_S_GameStart_PB(this);
    }
    public const int M01WCurrentUserFieldNumber = 1;
    /// <summary>
    /// Unsigned, so negative values cannot occur. The full range 0 to 4294967295 round-trips.
    /// </summary>
    private uint m01WCurrentUser_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint M01WCurrentUser {
      get { return m01WCurrentUser_; }
      set {
        // No validation; any uint is accepted.
        m01WCurrentUser_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMD_S_GameStart_PB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMD_S_GameStart_PB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (M01WCurrentUser != other.M01WCurrentUser) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // UInt32.GetHashCode returns the bits as an int. For example, 7 gives hash 1 ^ 7 = 6.
      if (M01WCurrentUser != 0) hash ^= M01WCurrentUser.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (M01WCurrentUser != 0) {
        // Tag 8 = (1 << 3) | 0: field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteUInt32(M01WCurrentUser);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (M01WCurrentUser != 0) {
        // Varint length grows by one byte per 7 bits: 5 takes 1 byte (2 in total with the tag),
        // 200 takes 2 bytes (3 in total), and values of 2^28 or more take 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(M01WCurrentUser);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMD_S_GameStart_PB other) {
      if (other == null) {
        return;
      }
      // A zero in the source is treated as "unset", so merging cannot reset a non-zero value back
      // to 0.
      if (other.M01WCurrentUser != 0) {
        M01WCurrentUser = other.M01WCurrentUser;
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
            // Reads one varint. A later occurrence of tag 8 replaces the earlier one.
            M01WCurrentUser = input.ReadUInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CMD_S_GameEnd_PB : pb::IMessage<CMD_S_GameEnd_PB>
  {
    /// <summary>
    /// Message holding a list of signed 64-bit values, M01LlGameScore. The list is created once and
    /// exposed without a setter, so callers add, remove or clear elements in place.
    /// </summary>
    private static readonly pb::MessageParser<CMD_S_GameEnd_PB> _parser = new pb::MessageParser<CMD_S_GameEnd_PB>(() => new CMD_S_GameEnd_PB());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMD_S_GameEnd_PB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_GameEnd_PB() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_GameEnd_PB(CMD_S_GameEnd_PB other) : this() {
      // Clones the list so the copy and the original can be changed independently. Plain long
      // elements need no deeper copy.
      m01LlGameScore_ = other.m01LlGameScore_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMD_S_GameEnd_PB Clone() {
      return new CMD_S_GameEnd_PB(this);
    }
    public const int M01LlGameScoreFieldNumber = 1;
    /// <summary>
    /// The codec's tag 10 = (1 &lt;&lt; 3) | 2 selects packed encoding: one tag, one length, then
    /// every element as a varint back to back.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_m01LlGameScore_codec
        = pb::FieldCodec.ForInt64(10);
    /// <summary>
    /// Readonly and never null, so the unconditional calls in Equals, GetHashCode, WriteTo and
    /// CalculateSize need no null checks.
    /// </summary>
    private readonly pbc::RepeatedField<long> m01LlGameScore_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> M01LlGameScore {
      get { return m01LlGameScore_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMD_S_GameEnd_PB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMD_S_GameEnd_PB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares count and then each element in order; [1,2] and [2,1] are unequal.
      if(!m01LlGameScore_.Equals(other.m01LlGameScore_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always folded in because the list always exists. An empty list gives the same hash for
      // every empty instance, which keeps it consistent with Equals.
      hash ^= m01LlGameScore_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list. Otherwise it writes the packed block. Example: [5, 300]
      // becomes tag (1) + length (1) + 5 (1 byte) + 300 (2 bytes) = 5 bytes.
      m01LlGameScore_.WriteTo(output, _repeated_m01LlGameScore_codec);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Matches WriteTo exactly, including the packed length prefix. A negative element costs 10
      // bytes as a varint, so [-1] takes 1 + 1 + 10 = 12 bytes.
      size += m01LlGameScore_.CalculateSize(_repeated_m01LlGameScore_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMD_S_GameEnd_PB other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces. Merging [1,2] into a message holding [3] leaves [3,1,2].
      m01LlGameScore_.Add(other.m01LlGameScore_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is the packed form. Tag 8 (field 1, varint) is the unpacked form, one element
          // per tag. Both are accepted, so senders may use either, and every entry read is
          // appended.
          case 10:
          case 8: {
            m01LlGameScore_.AddEntriesFrom(input, _repeated_m01LlGameScore_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UserCurrency : pb::IMessage<UserCurrency>
  {
    /// <summary>
    /// Message with a seat number and two signed 64-bit amounts, Gamescore and Power. All three are
    /// plain values, so Clone is a field-by-field copy.
    /// </summary>
    private static readonly pb::MessageParser<UserCurrency> _parser = new pb::MessageParser<UserCurrency>(() => new UserCurrency());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserCurrency> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 52 of the reflection file's message list; the index must stay in step with that
      // list's order.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserCurrency() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserCurrency(UserCurrency other) : this() {
      seatId_ = other.seatId_;
      gamescore_ = other.gamescore_;
      power_ = other.power_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserCurrency Clone() {
      return new UserCurrency(this);
    }
    /// <summary>
    /// The three field numbers 1, 2 and 3 with varint wire type give the tags 8, 16 and 24 used
    /// below.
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
    public const int GamescoreFieldNumber = 2;
    /// <summary>
    /// Signed 64-bit. Negative values are legal but cost 10 bytes each on the wire.
    /// </summary>
    private long gamescore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Gamescore {
      get { return gamescore_; }
      set {
        gamescore_ = value;
      }
    }
    public const int PowerFieldNumber = 3;
    private long power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserCurrency);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserCurrency other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match; the checks stop at the first difference.
      if (SeatId != other.SeatId) return false;
      if (Gamescore != other.Gamescore) return false;
      if (Power != other.Power) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero fields join the XOR. Long.GetHashCode folds the high and low 32 bits
      // together.
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (Gamescore != 0L) hash ^= Gamescore.GetHashCode();
      if (Power != 0L) hash ^= Power.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and zeros are skipped. Example: SeatId 3,
      // Gamescore 0, Power 1000 encodes as 2 bytes + 0 + (1 + 2) = 5 bytes.
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatId);
      }
      if (Gamescore != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Gamescore);
      }
      if (Power != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Power);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        // An int32 varint takes 1 to 5 bytes for non-negative values, but 10 bytes for negative
        // ones. A SeatId of -1 therefore costs 11 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      if (Gamescore != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Gamescore);
      }
      if (Power != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserCurrency other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when non-zero in the source. A source Gamescore of 0 cannot wipe
      // out a non-zero target Gamescore.
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.Gamescore != 0L) {
        Gamescore = other.Gamescore;
      }
      if (other.Power != 0L) {
        Power = other.Power;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags, including fields added later to the schema, are skipped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Tags may arrive in any order. A field that repeats keeps its last value.
            SeatId = input.ReadInt32();
            break;
          }
          case 16: {
            Gamescore = input.ReadInt64();
            break;
          }
          case 24: {
            Power = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UserTool : pb::IMessage<UserTool>
  {
    /// <summary>
    /// Message pairing a tool id with a count. Both are plain ints, so copies and clones never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<UserTool> _parser = new pb::MessageParser<UserTool>(() => new UserTool());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserTool> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 53 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserTool() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserTool(UserTool other) : this() {
      toolId_ = other.toolId_;
      toolCount_ = other.toolCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserTool Clone() {
      return new UserTool(this);
    }
    /// <summary>
    /// Field numbers 1 and 2 with varint wire type produce tags 8 and 16.
    /// </summary>
    public const int ToolIdFieldNumber = 1;
    private int toolId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ToolId {
      get { return toolId_; }
      set {
        toolId_ = value;
      }
    }
    public const int ToolCountFieldNumber = 2;
    private int toolCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ToolCount {
      get { return toolCount_; }
      set {
        toolCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserTool);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserTool other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both the id and the count must match.
      if (ToolId != other.ToolId) return false;
      if (ToolCount != other.ToolCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32.GetHashCode is the value itself, and XOR cancels equal values. With ToolId 5 and
      // ToolCount 5 the hash is 1 ^ 5 ^ 5 = 1, the same as an empty message; Equals still tells
      // them apart.
      if (ToolId != 0) hash ^= ToolId.GetHashCode();
      if (ToolCount != 0) hash ^= ToolCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A ToolCount of 0 is not written, so the receiver sees the same bytes whether the count is
      // zero or unset.
      if (ToolId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ToolId);
      }
      if (ToolCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ToolCount);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ToolId != 0) {
        // Example: ToolId 12 and ToolCount 300 cost (1 + 1) + (1 + 2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToolId);
      }
      if (ToolCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToolCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserTool other) {
      if (other == null) {
        return;
      }
      // Zero source values are ignored. Merging cannot drop a count to 0; assign the property
      // directly to do that.
      if (other.ToolId != 0) {
        ToolId = other.ToolId;
      }
      if (other.ToolCount != 0) {
        ToolCount = other.ToolCount;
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
            // Reads a varint into ToolId. A repeated tag overwrites the earlier value.
            ToolId = input.ReadInt32();
            break;
          }
          case 16: {
            ToolCount = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UserOperation : pb::IMessage<UserOperation>
  {
    /// <summary>
    /// Message with an operation code, a frame number, an optional ShotBullet submessage and a
    /// props code. It is the first type here with a nested message, so null-handling of Bullet runs
    /// through copying, equality, encoding and merging.
    /// </summary>
    private static readonly pb::MessageParser<UserOperation> _parser = new pb::MessageParser<UserOperation>(() => new UserOperation());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserOperation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 54 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserOperation() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserOperation(UserOperation other) : this() {
      code_ = other.code_;
      frame_ = other.frame_;
      // Deep-copies the bullet when present, so changing the clone's Bullet never touches the
      // original. A null Bullet stays null.
      bullet_ = other.bullet_ != null ? other.bullet_.Clone() : null;
      propsCode_ = other.propsCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserOperation Clone() {
      return new UserOperation(this);
    }
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }
    public const int FrameFieldNumber = 2;
    private int frame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Frame {
      get { return frame_; }
      set {
        frame_ = value;
      }
    }
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2: field 3 sent length-delimited, as submessages always are.
    /// </summary>
    public const int BulletFieldNumber = 3;
    private global::PelroTo.ShotBullet bullet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.ShotBullet Bullet {
      get { return bullet_; }
      // The setter has no null check; null means "no bullet" and removes field 3 from the
      // encoding.
      set {
        bullet_ = value;
      }
    }
    public const int PropsCodeFieldNumber = 4;
    private int propsCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PropsCode {
      get { return propsCode_; }
      set {
        propsCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserOperation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserOperation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (Frame != other.Frame) return false;
      // object.Equals treats two nulls as equal, and null versus non-null as unequal. Otherwise it
      // delegates to ShotBullet's own Equals.
      if (!object.Equals(Bullet, other.Bullet)) return false;
      if (PropsCode != other.PropsCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Frame != 0) hash ^= Frame.GetHashCode();
      // Checks the backing field for null before hashing the submessage.
      if (bullet_ != null) hash ^= Bullet.GetHashCode();
      if (PropsCode != 0) hash ^= PropsCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (Frame != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Frame);
      }
      // Presence is based on null, not on content. A non-null but empty ShotBullet is still
      // written, as tag plus a zero length, which is 2 bytes, so the receiver sees that a bullet
      // exists.
      if (bullet_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Bullet);
      }
      if (PropsCode != 0) {
        // Tag 32 = (4 << 3) | 0: field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(PropsCode);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Frame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (bullet_ != null) {
        // ComputeMessageSize includes the submessage's varint length prefix as well as its body.
        // The extra 1 is the tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bullet);
      }
      if (PropsCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PropsCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserOperation other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      // A source bullet is merged into the existing one instead of replacing it. Fields the source
      // leaves at default keep the target's values.
      if (other.bullet_ != null) {
        if (bullet_ == null) {
          // Creates an empty ShotBullet first, so the merge has a target.
          Bullet = new global::PelroTo.ShotBullet();
        }
        Bullet.MergeFrom(other.Bullet);
      }
      if (other.PropsCode != 0) {
        PropsCode = other.PropsCode;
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
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            Frame = input.ReadInt32();
            break;
          }
          case 26: {
            // Reuses an existing Bullet. If field 3 appears twice in the input, the second
            // occurrence merges into the first rather than discarding it.
            if (bullet_ == null) {
              Bullet = new global::PelroTo.ShotBullet();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            // When the bullet's own loop sees end-of-limit, control returns here.
            input.ReadMessage(Bullet);
            break;
          }
          case 32: {
            PropsCode = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FastEscape : pb::IMessage<FastEscape>
  {
    /// <summary>
    /// Message describing a timed speed change for a list of fish. It combines a frame, a float
    /// speed, a duration, a packed int list, a flag and a seat number, which shows every wire type
    /// in this file except nested messages.
    /// </summary>
    private static readonly pb::MessageParser<FastEscape> _parser = new pb::MessageParser<FastEscape>(() => new FastEscape());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FastEscape> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 55 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastEscape() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastEscape(FastEscape other) : this() {
      frame_ = other.frame_;
      speed_ = other.speed_;
      duration_ = other.duration_;
      // The list is cloned so the copy owns its own elements. All other fields are value types.
      fishList_ = other.fishList_.Clone();
      showEffect_ = other.showEffect_;
      seatId_ = other.seatId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastEscape Clone() {
      return new FastEscape(this);
    }
    public const int FrameFieldNumber = 1;
    private int frame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Frame {
      get { return frame_; }
      set {
        frame_ = value;
      }
    }
    /// <summary>
    /// Float field. With wire type 5 (fixed 32-bit) its tag is (2 &lt;&lt; 3) | 5 = 21, and the
    /// value always takes exactly 4 bytes.
    /// </summary>
    public const int SpeedFieldNumber = 2;
    private float speed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }
    public const int DurationFieldNumber = 3;
    private int duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }
    public const int FishListFieldNumber = 4;
    /// <summary>
    /// Codec tag 34 = (4 &lt;&lt; 3) | 2 selects the packed form for the int list.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_fishList_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Readonly list with no setter; callers change its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<int> fishList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> FishList {
      get { return fishList_; }
    }
    /// <summary>
    /// Field 5 as a varint gives tag 40. True is sent as the single byte 1, and false is not sent.
    /// </summary>
    public const int ShowEffectFieldNumber = 5;
    private bool showEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowEffect {
      get { return showEffect_; }
      set {
        showEffect_ = value;
      }
    }
    public const int SeatIdFieldNumber = 6;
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
      return Equals(other as FastEscape);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FastEscape other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Frame != other.Frame) return false;
      // Floats are compared by bit pattern, so NaN equals NaN. Plain == would make a message with
      // a NaN speed unequal to itself.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
      if (Duration != other.Duration) return false;
      if(!fishList_.Equals(other.fishList_)) return false;
      if (ShowEffect != other.ShowEffect) return false;
      if (SeatId != other.SeatId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Frame != 0) hash ^= Frame.GetHashCode();
      // Hashes through the same bitwise comparer used by Equals, so equal messages always produce
      // equal hashes.
      if (Speed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Speed);
      if (Duration != 0) hash ^= Duration.GetHashCode();
      hash ^= fishList_.GetHashCode();
      if (ShowEffect != false) hash ^= ShowEffect.GetHashCode();
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Frame != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Frame);
      }
      if (Speed != 0F) {
        // Tag 21 is followed by the 4 raw little-endian bytes of the float.
        output.WriteRawTag(21);
        output.WriteFloat(Speed);
      }
      if (Duration != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Duration);
      }
      // Written between Duration and ShowEffect to keep field-number order. An empty list writes
      // nothing.
      fishList_.WriteTo(output, _repeated_fishList_codec);
      if (ShowEffect != false) {
        output.WriteRawTag(40);
        output.WriteBool(ShowEffect);
      }
      if (SeatId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SeatId);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: Frame 10, Speed 1.5, Duration 0, FishList [7,8], ShowEffect true and SeatId 2
      // give 2 + 5 + 0 + (1 tag + 1 length + 2) + 2 + 2 = 15 bytes.
      int size = 0;
      if (Frame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (Speed != 0F) {
        // A float is fixed width: 1 tag byte plus 4 data bytes whatever its value.
        size += 1 + 4;
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
      }
      size += fishList_.CalculateSize(_repeated_fishList_codec);
      if (ShowEffect != false) {
        // A bool takes 1 tag byte plus 1 data byte.
        size += 1 + 1;
      }
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FastEscape other) {
      if (other == null) {
        return;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      // A source speed of 0 never overwrites, and the list below is appended, not replaced.
      if (other.Speed != 0F) {
        Speed = other.Speed;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
      }
      // Appends the source's fish ids after the current ones. Duplicates are kept.
      fishList_.Add(other.fishList_);
      if (other.ShowEffect != false) {
        ShowEffect = other.ShowEffect;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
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
            Frame = input.ReadInt32();
            break;
          }
          // Reads the 4 fixed bytes for the float field.
          case 21: {
            Speed = input.ReadFloat();
            break;
          }
          case 24: {
            Duration = input.ReadInt32();
            break;
          }
          // Tag 34 is the packed block and tag 32 = (4 << 3) | 0 is one unpacked element. Both
          // append to the list.
          case 34:
          case 32: {
            fishList_.AddEntriesFrom(input, _repeated_fishList_codec);
            break;
          }
          case 40: {
            // Any non-zero varint reads as true.
            ShowEffect = input.ReadBool();
            break;
          }
          case 48: {
            SeatId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FishAppearNotify : pb::IMessage<FishAppearNotify>
  {
    /// <summary>
    /// Message with a single string field, Name. It encodes exactly like the other single-string
    /// messages in this file, so the receiver must choose the parser from context.
    /// </summary>
    private static readonly pb::MessageParser<FishAppearNotify> _parser = new pb::MessageParser<FishAppearNotify>(() => new FishAppearNotify());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishAppearNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 56 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishAppearNotify() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishAppearNotify(FishAppearNotify other) : this() {
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishAppearNotify Clone() {
      return new FishAppearNotify(this);
    }
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Never null: it starts empty and the setter rejects null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Throws ArgumentNullException for null instead of storing it.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishAppearNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishAppearNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-empty name changes the hash, so every default instance hashes to 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty name is omitted, and the message then encodes to zero bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // The string's length prefix counts UTF-8 bytes, not characters. A 2-character name of
        // 3-byte characters is 6 bytes, plus 1 length byte and 1 tag byte: 8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishAppearNotify other) {
      if (other == null) {
        return;
      }
      // An empty source name keeps the current one.
      if (other.Name.Length != 0) {
        Name = other.Name;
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
          case 10: {
            // The last occurrence of tag 10 wins.
            Name = input.ReadString();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class NowAngerResponse : pb::IMessage<NowAngerResponse>
  {
    /// <summary>
    /// Message pairing an int AngerValue with a SeatId, both varint-encoded plain values.
    /// </summary>
    private static readonly pb::MessageParser<NowAngerResponse> _parser = new pb::MessageParser<NowAngerResponse>(() => new NowAngerResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NowAngerResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 57 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NowAngerResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NowAngerResponse(NowAngerResponse other) : this() {
      angerValue_ = other.angerValue_;
      seatId_ = other.seatId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NowAngerResponse Clone() {
      return new NowAngerResponse(this);
    }
    public const int AngerValueFieldNumber = 1;
    private int angerValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AngerValue {
      get { return angerValue_; }
      set {
        angerValue_ = value;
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
      return Equals(other as NowAngerResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NowAngerResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match for equality.
      if (AngerValue != other.AngerValue) return false;
      if (SeatId != other.SeatId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields add nothing. AngerValue 4 with SeatId 1 hashes to 1 ^ 4 ^ 1 = 4.
      if (AngerValue != 0) hash ^= AngerValue.GetHashCode();
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, but the reader below accepts them in
      // any order.
      if (AngerValue != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AngerValue);
      }
      if (SeatId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SeatId);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AngerValue != 0) {
        // A negative AngerValue takes 10 bytes as an int32 varint, so the worst case for this
        // message is 11 + 11 = 22 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AngerValue);
      }
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NowAngerResponse other) {
      if (other == null) {
        return;
      }
      // A zero AngerValue in the source never resets a non-zero one here.
      if (other.AngerValue != 0) {
        AngerValue = other.AngerValue;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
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
            // Tag 8 is field 1 and tag 16 is field 2, both varints.
            AngerValue = input.ReadInt32();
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
  public sealed partial class BulletSpeedUp : pb::IMessage<BulletSpeedUp>
  {
    /// <summary>
    /// Message with a frame, a duration and a float Scale. Scale uses fixed 32-bit encoding with
    /// tag (3 &lt;&lt; 3) | 5 = 29.
    /// </summary>
    private static readonly pb::MessageParser<BulletSpeedUp> _parser = new pb::MessageParser<BulletSpeedUp>(() => new BulletSpeedUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BulletSpeedUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 58 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[58]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletSpeedUp() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletSpeedUp(BulletSpeedUp other) : this() {
      frame_ = other.frame_;
      duration_ = other.duration_;
      // All three fields are values, so the copy is independent of the original.
      scale_ = other.scale_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletSpeedUp Clone() {
      return new BulletSpeedUp(this);
    }
    public const int FrameFieldNumber = 1;
    private int frame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Frame {
      get { return frame_; }
      set {
        frame_ = value;
      }
    }
    public const int DurationFieldNumber = 2;
    private int duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }
    public const int ScaleFieldNumber = 3;
    private float scale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Scale {
      get { return scale_; }
      set {
        scale_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BulletSpeedUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BulletSpeedUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Frame != other.Frame) return false;
      if (Duration != other.Duration) return false;
      // Scale is compared by bit pattern, so two NaN scales count as equal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Scale, other.Scale)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Frame != 0) hash ^= Frame.GetHashCode();
      if (Duration != 0) hash ^= Duration.GetHashCode();
      // Uses the bitwise comparer's hash so hashing agrees with Equals on the float.
      if (Scale != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Scale);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Frame != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Frame);
      }
      if (Duration != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Duration);
      }
      if (Scale != 0F) {
        // Tag 29 is followed by exactly 4 bytes of float data.
        output.WriteRawTag(29);
        output.WriteFloat(Scale);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: Frame 1, Duration 60, Scale 2.0 give (1 + 1) + (1 + 1) + (1 + 4) = 9 bytes.
      if (Frame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
      }
      if (Scale != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BulletSpeedUp other) {
      if (other == null) {
        return;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
      }
      // A zero Scale in the source never overwrites the target's Scale.
      if (other.Scale != 0F) {
        Scale = other.Scale;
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
            Frame = input.ReadInt32();
            break;
          }
          case 16: {
            Duration = input.ReadInt32();
            break;
          }
          case 29: {
            // Reads the 4 fixed bytes for Scale. A repeated tag replaces the earlier value.
            Scale = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ForceExitTableRequestfish3d : pb::IMessage<ForceExitTableRequestfish3d>
  {
    /// <summary>
    /// Message with no fields. All of its meaning is in which type is sent: it encodes to zero
    /// bytes, every instance equals every other, and every hash is 1.
    /// </summary>
    private static readonly pb::MessageParser<ForceExitTableRequestfish3d> _parser = new pb::MessageParser<ForceExitTableRequestfish3d>(() => new ForceExitTableRequestfish3d());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ForceExitTableRequestfish3d> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 59 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ForceExitTableRequestfish3d() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Only runs OnConstruction through this(), because there is no state to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ForceExitTableRequestfish3d(ForceExitTableRequestfish3d other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ForceExitTableRequestfish3d Clone() {
      return new ForceExitTableRequestfish3d(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ForceExitTableRequestfish3d);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ForceExitTableRequestfish3d other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing. A serialised instance is an empty byte sequence.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is always 0, which matches the empty WriteTo.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ForceExitTableRequestfish3d other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Every tag is unknown here, so all incoming fields are skipped and lost.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ForceExitTableResponsefish3d : pb::IMessage<ForceExitTableResponsefish3d>
  {
    /// <summary>
    /// Message with a single int ResultCode. A code of 0 is never sent, so an empty payload parses
    /// as ResultCode 0.
    /// </summary>
    private static readonly pb::MessageParser<ForceExitTableResponsefish3d> _parser = new pb::MessageParser<ForceExitTableResponsefish3d>(() => new ForceExitTableResponsefish3d());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ForceExitTableResponsefish3d> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 60 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[60]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ForceExitTableResponsefish3d() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ForceExitTableResponsefish3d(ForceExitTableResponsefish3d other) : this() {
      resultCode_ = other.resultCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ForceExitTableResponsefish3d Clone() {
      return new ForceExitTableResponsefish3d(this);
    }
    public const int ResultCodeFieldNumber = 1;
    private int resultCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResultCode {
      get { return resultCode_; }
      set {
        resultCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ForceExitTableResponsefish3d);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ForceExitTableResponsefish3d other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the only field.
      if (ResultCode != other.ResultCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ResultCode != 0) hash ^= ResultCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ResultCode != 0) {
        // Tag 8 = field 1 as a varint. A ResultCode of 0 produces an empty message.
        output.WriteRawTag(8);
        output.WriteInt32(ResultCode);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ResultCode != 0) {
        // Example: ResultCode 1 takes 2 bytes and ResultCode -1 takes 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResultCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ForceExitTableResponsefish3d other) {
      if (other == null) {
        return;
      }
      // A source code of 0 leaves the current code in place.
      if (other.ResultCode != 0) {
        ResultCode = other.ResultCode;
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
            // The last ResultCode read wins.
            ResultCode = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class LightningChain : pb::IMessage<LightningChain>
  {
    /// <summary>
    /// Message naming two fish ids, a start and an end, as varint ints with tags 8 and 16.
    /// </summary>
    private static readonly pb::MessageParser<LightningChain> _parser = new pb::MessageParser<LightningChain>(() => new LightningChain());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LightningChain> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 61 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[61]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LightningChain() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LightningChain(LightningChain other) : this() {
      startFishId_ = other.startFishId_;
      endFishId_ = other.endFishId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LightningChain Clone() {
      return new LightningChain(this);
    }
    public const int StartFishIdFieldNumber = 1;
    private int startFishId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StartFishId {
      get { return startFishId_; }
      set {
        startFishId_ = value;
      }
    }
    public const int EndFishIdFieldNumber = 2;
    private int endFishId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EndFishId {
      get { return endFishId_; }
      set {
        endFishId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LightningChain);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LightningChain other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: a start of 3 with an end of 5 differs from a start of 5 with an end of 3.
      if (StartFishId != other.StartFishId) return false;
      if (EndFishId != other.EndFishId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR ignores order. Start 3 with end 5 and start 5 with end 3 both hash to 1 ^ 3 ^ 5 = 7,
      // which is allowed because Equals still separates them.
      if (StartFishId != 0) hash ^= StartFishId.GetHashCode();
      if (EndFishId != 0) hash ^= EndFishId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero id is not written, so an id of 0 and an unset id look the same on the wire.
      if (StartFishId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(StartFishId);
      }
      if (EndFishId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EndFishId);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StartFishId != 0) {
        // Example: StartFishId 1 and EndFishId 130 take 2 + 3 = 5 bytes, since 130 needs two
        // varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StartFishId);
      }
      if (EndFishId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndFishId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LightningChain other) {
      if (other == null) {
        return;
      }
      // Zero ids in the source are treated as unset and do not overwrite.
      if (other.StartFishId != 0) {
        StartFishId = other.StartFishId;
      }
      if (other.EndFishId != 0) {
        EndFishId = other.EndFishId;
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
            // Fields may arrive in either order. A repeated tag overwrites.
            StartFishId = input.ReadInt32();
            break;
          }
          case 16: {
            EndFishId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class BaoFenNotify : pb::IMessage<BaoFenNotify>
  {
    /// <summary>
    /// Message combining a 64-bit Score, an int Multiple, the string FisnName and an int Reword,
    /// with tags 8, 16, 26 and 32 for fields 1 to 4.
    /// </summary>
    private static readonly pb::MessageParser<BaoFenNotify> _parser = new pb::MessageParser<BaoFenNotify>(() => new BaoFenNotify());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BaoFenNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 62 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[62]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BaoFenNotify() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BaoFenNotify(BaoFenNotify other) : this() {
      score_ = other.score_;
      multiple_ = other.multiple_;
      // The string reference is shared, which is a full copy because strings are immutable.
      fisnName_ = other.fisnName_;
      reword_ = other.reword_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BaoFenNotify Clone() {
      return new BaoFenNotify(this);
    }
    public const int ScoreFieldNumber = 1;
    private long score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }
    public const int MultipleFieldNumber = 2;
    private int multiple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Multiple {
      get { return multiple_; }
      set {
        multiple_ = value;
      }
    }
    public const int FisnNameFieldNumber = 3;
    /// <summary>
    /// Empty by default so the Length checks never meet null.
    /// </summary>
    private string fisnName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FisnName {
      get { return fisnName_; }
      set {
        // Throws ArgumentNullException for null. An empty string stands for "no name".
        fisnName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int RewordFieldNumber = 4;
    private int reword_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reword {
      get { return reword_; }
      set {
        reword_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BaoFenNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BaoFenNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      if (Multiple != other.Multiple) return false;
      // Ordinal string comparison.
      if (FisnName != other.FisnName) return false;
      if (Reword != other.Reword) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields take part. Score uses Long.GetHashCode, which folds its two 32-bit
      // halves.
      if (Score != 0L) hash ^= Score.GetHashCode();
      if (Multiple != 0) hash ^= Multiple.GetHashCode();
      if (FisnName.Length != 0) hash ^= FisnName.GetHashCode();
      if (Reword != 0) hash ^= Reword.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Score);
      }
      if (Multiple != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Multiple);
      }
      if (FisnName.Length != 0) {
        // Tag 26 = (3 << 3) | 2: the name is sent length-delimited.
        output.WriteRawTag(26);
        output.WriteString(FisnName);
      }
      if (Reword != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Reword);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: Score 500, Multiple 2, FisnName "ab", Reword 0 give (1 + 2) + (1 + 1) + (1 + 1 +
      // 2) + 0 = 9 bytes.
      if (Score != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
      }
      if (Multiple != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multiple);
      }
      if (FisnName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FisnName);
      }
      if (Reword != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reword);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BaoFenNotify other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when the source holds a non-default value. An empty source name
      // keeps the existing name.
      if (other.Score != 0L) {
        Score = other.Score;
      }
      if (other.Multiple != 0) {
        Multiple = other.Multiple;
      }
      if (other.FisnName.Length != 0) {
        FisnName = other.FisnName;
      }
      if (other.Reword != 0) {
        Reword = other.Reword;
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
            Score = input.ReadInt64();
            break;
          }
          case 16: {
            Multiple = input.ReadInt32();
            break;
          }
          // Reads a length-prefixed UTF-8 string into FisnName.
          case 26: {
            FisnName = input.ReadString();
            break;
          }
          case 32: {
            Reword = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class BaoFenReward : pb::IMessage<BaoFenReward>
  {
    /// <summary>
    /// Message carrying a single 64-bit Score.
    /// </summary>
    private static readonly pb::MessageParser<BaoFenReward> _parser = new pb::MessageParser<BaoFenReward>(() => new BaoFenReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BaoFenReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 63 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BaoFenReward() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BaoFenReward(BaoFenReward other) : this() {
      score_ = other.score_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BaoFenReward Clone() {
      return new BaoFenReward(this);
    }
    public const int ScoreFieldNumber = 1;
    private long score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BaoFenReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BaoFenReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero adds nothing, so default instances hash to 1.
      if (Score != 0L) hash ^= Score.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0L) {
        // Tag 8 = field 1 as a varint. A Score of 0 produces an empty message.
        output.WriteRawTag(8);
        output.WriteInt64(Score);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Score != 0L) {
        // A non-negative long takes 1 to 9 varint bytes and a negative one takes 10. Example:
        // Score 100000 needs 3 bytes, 4 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BaoFenReward other) {
      if (other == null) {
        return;
      }
      // A zero Score in the source does not reset the target.
      if (other.Score != 0L) {
        Score = other.Score;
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
            // The last Score read wins.
            Score = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FishTest : pb::IMessage<FishTest>
  {
    /// <summary>
    /// Message describing one fish by id and type, with an optional Vec2 Position submessage (tag
    /// 26). It also serves as the element type of FishGroupTest.Group.
    /// </summary>
    private static readonly pb::MessageParser<FishTest> _parser = new pb::MessageParser<FishTest>(() => new FishTest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishTest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 64 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishTest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishTest(FishTest other) : this() {
      fishId_ = other.fishId_;
      fishType_ = other.fishType_;
      // Deep-copies the position when present, so the clone's Position can change without touching
      // the original. Null stays null.
      position_ = other.position_ != null ? other.position_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishTest Clone() {
      return new FishTest(this);
    }
    public const int FishIdFieldNumber = 1;
    private int fishId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FishId {
      get { return fishId_; }
      set {
        fishId_ = value;
      }
    }
    public const int FishTypeFieldNumber = 2;
    private int fishType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FishType {
      get { return fishType_; }
      set {
        fishType_ = value;
      }
    }
    public const int PositionFieldNumber = 3;
    private global::PelroTo.Vec2 position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec2 Position {
      get { return position_; }
      set {
        // No null check; setting null removes field 3 from the encoding.
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishTest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishTest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FishId != other.FishId) return false;
      if (FishType != other.FishType) return false;
      // object.Equals makes two null positions equal and defers to Vec2.Equals otherwise.
      if (!object.Equals(Position, other.Position)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FishId != 0) hash ^= FishId.GetHashCode();
      if (FishType != 0) hash ^= FishType.GetHashCode();
      // Hashes the position only when one is set.
      if (position_ != null) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FishId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FishId);
      }
      if (FishType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FishType);
      }
      // Presence is decided by null, not content. A non-null empty Vec2 is still written as 2
      // bytes (tag plus zero length).
      if (position_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Position);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FishId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FishId);
      }
      if (FishType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FishType);
      }
      if (position_ != null) {
        // ComputeMessageSize includes the position's length prefix; the extra 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishTest other) {
      if (other == null) {
        return;
      }
      if (other.FishId != 0) {
        FishId = other.FishId;
      }
      if (other.FishType != 0) {
        FishType = other.FishType;
      }
      // A source position is merged into the existing one field by field rather than replacing it.
      if (other.position_ != null) {
        if (position_ == null) {
          // Creates an empty Vec2 to merge into when none exists yet.
          Position = new global::PelroTo.Vec2();
        }
        Position.MergeFrom(other.Position);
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
            FishId = input.ReadInt32();
            break;
          }
          case 16: {
            FishType = input.ReadInt32();
            break;
          }
          case 26: {
            // Reuses an existing Position, so a second field-3 occurrence merges into the first.
            if (position_ == null) {
              Position = new global::PelroTo.Vec2();
            }
            // ReadMessage limits the nested parse to the prefixed length, then returns control to
            // this loop.
            input.ReadMessage(Position);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FishGroupTest : pb::IMessage<FishGroupTest>
  {
    /// <summary>
    /// Message holding a frame number, a list of FishTest entries and two counts. It shows how
    /// repeated submessages are copied, encoded and merged.
    /// </summary>
    private static readonly pb::MessageParser<FishGroupTest> _parser = new pb::MessageParser<FishGroupTest>(() => new FishGroupTest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishGroupTest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 65 of the reflection file's message list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishGroupTest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishGroupTest(FishGroupTest other) : this() {
      frameNow_ = other.frameNow_;
      // RepeatedField.Clone deep-clones message elements, so each FishTest in the copy is a
      // separate object from the original's.
      group_ = other.group_.Clone();
      fishNum_ = other.fishNum_;
      bulletNum_ = other.bulletNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishGroupTest Clone() {
      return new FishGroupTest(this);
    }
    public const int FrameNowFieldNumber = 1;
    private int frameNow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FrameNow {
      get { return frameNow_; }
      set {
        frameNow_ = value;
      }
    }
    public const int GroupFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2. Repeated messages are never packed: every element gets its own
    /// tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.FishTest> _repeated_group_codec
        = pb::FieldCodec.ForMessage(18, global::PelroTo.FishTest.Parser);
    /// <summary>
    /// Readonly and never null. Change the group by adding or removing elements, not by replacing
    /// the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PelroTo.FishTest> group_ = new pbc::RepeatedField<global::PelroTo.FishTest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.FishTest> Group {
      get { return group_; }
    }
    public const int FishNumFieldNumber = 3;
    private int fishNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FishNum {
      get { return fishNum_; }
      set {
        fishNum_ = value;
      }
    }
    /// <summary>
    /// FishNum and BulletNum are set independently of the group; this class does not derive either
    /// from Group.Count.
    /// </summary>
    public const int BulletNumFieldNumber = 4;
    private int bulletNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletNum {
      get { return bulletNum_; }
      set {
        bulletNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishGroupTest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishGroupTest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FrameNow != other.FrameNow) return false;
      // Compares the lists element by element, in order, with FishTest.Equals.
      if(!group_.Equals(other.group_)) return false;
      if (FishNum != other.FishNum) return false;
      if (BulletNum != other.BulletNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FrameNow != 0) hash ^= FrameNow.GetHashCode();
      // Always included because the list always exists. Two empty groups hash the same.
      hash ^= group_.GetHashCode();
      if (FishNum != 0) hash ^= FishNum.GetHashCode();
      if (BulletNum != 0) hash ^= BulletNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FrameNow != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FrameNow);
      }
      // Written between FrameNow and FishNum to keep field-number order. An empty group writes
      // nothing.
      group_.WriteTo(output, _repeated_group_codec);
      if (FishNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FishNum);
      }
      if (BulletNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BulletNum);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FrameNow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrameNow);
      }
      // Each element costs 1 tag byte + its length prefix + its body. Example: two FishTest
      // entries of 4 bytes each add (1 + 1 + 4) × 2 = 12 bytes.
      size += group_.CalculateSize(_repeated_group_codec);
      if (FishNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FishNum);
      }
      if (BulletNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishGroupTest other) {
      if (other == null) {
        return;
      }
      if (other.FrameNow != 0) {
        FrameNow = other.FrameNow;
      }
      // Appends the source's entries after the current ones rather than replacing the group.
      group_.Add(other.group_);
      if (other.FishNum != 0) {
        FishNum = other.FishNum;
      }
      // A zero BulletNum in the source leaves the current value.
      if (other.BulletNum != 0) {
        BulletNum = other.BulletNum;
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
            FrameNow = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 carries one FishTest. AddEntriesFrom parses it with FishTest.Parser and
            // appends it, so the entries keep their wire order.
            group_.AddEntriesFrom(input, _repeated_group_codec);
            break;
          }
          case 24: {
            FishNum = input.ReadInt32();
            break;
          }
          case 32: {
            // Tag 32 = (4 << 3) | 0. The last BulletNum read wins.
            BulletNum = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
