/*
 * Holds one caught-fish record of eight fields, one of them a nested UserCurrency, and converts it
 * to and from protobuf binary form. Encoding goes through CalculateSize and WriteTo, which check
 * the same fields in the same order, so the computed size matches the bytes actually written.
 * Decoding goes through MergeFrom(CodedInputStream), which reads tags until the input ends. A
 * scalar left at zero and a null Currency count as absent: they are skipped on write, add nothing
 * to the hash and are never copied by a merge. The shared static parser creates empty instances
 * for MergeFrom to fill.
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
  /// 捕获到一条鱼
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CatchFish : pb::IMessage<CatchFish>
  {
    /// <summary>
    /// One parser serves every caller, and its factory gives it a fresh empty CatchFish for each
    /// parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CatchFish> _parser = new pb::MessageParser<CatchFish>(() => new CatchFish());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatchFish() {
      // Hook for a partial-class extension; when nothing implements it, C# removes the call and
      // the constructor does nothing more.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatchFish(CatchFish other) : this() {
      // Scalars are copied by value, while Currency is cloned so the copy and the source never
      // share a nested message; a null Currency stays null.
      seatId_ = other.seatId_;
      fishId_ = other.fishId_;
      frame_ = other.frame_;
      fishScore_ = other.fishScore_;
      linkFishId_ = other.linkFishId_;
      Currency = other.currency_ != null ? other.Currency.Clone() : null;
      dieType_ = other.dieType_;
      fishMul_ = other.fishMul_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CatchFish> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by its position in the reflection class's message list, so this index
      // must follow the order of messages there.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatchFish Clone() {
      // Deep copy through the copy constructor; editing the clone's Currency leaves this instance
      // unchanged.
      return new CatchFish(this);
    }

    /// <summary>Field number for the "SeatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "FishId" field.</summary>
    public const int FishIdFieldNumber = 2;
    private int fishId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FishId {
      get { return fishId_; }
      set {
        fishId_ = value;
      }
    }

    /// <summary>Field number for the "Frame" field.</summary>
    public const int FrameFieldNumber = 3;
    private int frame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Frame {
      get { return frame_; }
      set {
        frame_ = value;
      }
    }

    /// <summary>Field number for the "FishScore" field.</summary>
    public const int FishScoreFieldNumber = 4;
    /// <summary>
    /// The only 64-bit field: it is written with WriteInt64 and sized with ComputeInt64Size, so
    /// changing its type means changing both places together.
    /// </summary>
    private long fishScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FishScore {
      get { return fishScore_; }
      set {
        fishScore_ = value;
      }
    }

    /// <summary>Field number for the "LinkFishId" field.</summary>
    public const int LinkFishIdFieldNumber = 5;
    private int linkFishId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LinkFishId {
      get { return linkFishId_; }
      set {
        linkFishId_ = value;
      }
    }

    /// <summary>Field number for the "Currency" field.</summary>
    public const int CurrencyFieldNumber = 6;
    /// <summary>
    /// Null means the field is absent, and every serialization, hash and merge path tests this
    /// reference against null rather than inspecting its contents.
    /// </summary>
    private global::PelroTo.UserCurrency currency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.UserCurrency Currency {
      get { return currency_; }
      set {
        // Stores the reference as given, with no copy and no null check, so an object the caller
        // still holds stays linked to this message.
        currency_ = value;
      }
    }

    /// <summary>Field number for the "DieType" field.</summary>
    public const int DieTypeFieldNumber = 7;
    private int dieType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DieType {
      get { return dieType_; }
      set {
        dieType_ = value;
      }
    }

    /// <summary>Field number for the "FishMul" field.</summary>
    public const int FishMulFieldNumber = 8;
    private int fishMul_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FishMul {
      get { return fishMul_; }
      set {
        fishMul_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument that is not a CatchFish becomes null through the as cast, and the typed
      // overload returns false for null.
      return Equals(other as CatchFish);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CatchFish other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      if (FishId != other.FishId) return false;
      if (Frame != other.Frame) return false;
      if (FishScore != other.FishScore) return false;
      if (LinkFishId != other.LinkFishId) return false;
      // object.Equals treats two null currencies as equal and otherwise defers to UserCurrency's
      // own Equals.
      if (!object.Equals(Currency, other.Currency)) return false;
      if (DieType != other.DieType) return false;
      if (FishMul != other.FishMul) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field, and an int hashes to its own value: SeatId 3
      // and FishId 5 with everything else zero give 1 ^ 3 = 2, then 2 ^ 5 = 7.
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (FishId != 0) hash ^= FishId.GetHashCode();
      if (Frame != 0) hash ^= Frame.GetHashCode();
      if (FishScore != 0L) hash ^= FishScore.GetHashCode();
      if (LinkFishId != 0) hash ^= LinkFishId.GetHashCode();
      if (currency_ != null) hash ^= Currency.GetHashCode();
      if (DieType != 0) hash ^= DieType.GetHashCode();
      if (FishMul != 0) hash ^= FishMul.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text, which the class's debugger display attribute also shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatId != 0) {
        // A raw tag is the field number shifted left three bits plus the wire type: SeatId is
        // field 1 with varint type 0, so 1 << 3 | 0 = 8, and tags 16 through 64 follow the same
        // rule.
        output.WriteRawTag(8);
        output.WriteInt32(SeatId);
      }
      if (FishId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FishId);
      }
      if (Frame != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Frame);
      }
      if (FishScore != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(FishScore);
      }
      if (LinkFishId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LinkFishId);
      }
      if (currency_ != null) {
        // Currency is field 6 with length-delimited type 2, giving 6 << 3 | 2 = 50; WriteMessage
        // puts the nested message's byte length before its body.
        output.WriteRawTag(50);
        output.WriteMessage(Currency);
      }
      if (DieType != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(DieType);
      }
      if (FishMul != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(FishMul);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte plus its varint length: SeatId 5 adds 1 + 1 = 2,
      // FishScore 300 adds 1 + 2 = 3, and a negative int32 adds 1 + 10 because negatives are
      // sign-extended to 64 bits.
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      if (FishId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FishId);
      }
      if (Frame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (FishScore != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FishScore);
      }
      if (LinkFishId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LinkFishId);
      }
      if (currency_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Currency);
      }
      if (DieType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DieType);
      }
      if (FishMul != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FishMul);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CatchFish other) {
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge can set a field but can never clear it
      // back to zero.
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.FishId != 0) {
        FishId = other.FishId;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      if (other.FishScore != 0L) {
        FishScore = other.FishScore;
      }
      if (other.LinkFishId != 0) {
        LinkFishId = other.LinkFishId;
      }
      if (other.currency_ != null) {
        // The nested Currency is merged field by field into the existing one rather than replaced,
        // and it is created empty first when this message has none.
        if (currency_ == null) {
          currency_ = new global::PelroTo.UserCurrency();
        }
        Currency.MergeFrom(other.Currency);
      }
      if (other.DieType != 0) {
        DieType = other.DieType;
      }
      if (other.FishMul != 0) {
        FishMul = other.FishMul;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop; if a scalar field
      // appears twice, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unknown tag is skipped and not kept, so re-encoding drops it. This includes a
            // known field number sent with an unexpected wire type, because its tag value differs.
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
          case 24: {
            Frame = input.ReadInt32();
            break;
          }
          case 32: {
            FishScore = input.ReadInt64();
            break;
          }
          case 40: {
            LinkFishId = input.ReadInt32();
            break;
          }
          case 50: {
            // A repeated Currency field merges into the instance already read instead of replacing
            // it.
            if (currency_ == null) {
              currency_ = new global::PelroTo.UserCurrency();
            }
            input.ReadMessage(currency_);
            break;
          }
          case 56: {
            DieType = input.ReadInt32();
            break;
          }
          case 64: {
            FishMul = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
