/*
 * Protocol Buffers code for a file holding one message, GameStart, plus the static holder that
 * builds the file's descriptor from embedded base64 data. GameStart carries two int32 fields, an
 * int64, a repeated int32 list and four nested messages whose types come from the PelroTo
 * namespace. Copying, equality, hashing, writing, size calculation and both merge paths all walk
 * the same eight fields, and WriteTo and CalculateSize must stay in step byte for byte.
 * GameStart.Descriptor reads from VeltaDexReflection, whose static constructor builds the
 * descriptor on first use and needs PelroToReflection.Descriptor to be available.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace VeltaDex {

  /// <summary>Holder for reflection information generated from veltadex.proto</summary>
  public static class VeltaDexReflection {

    #region Descriptor
    /// <summary>File descriptor for veltadex.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has run before any access to this property, so the descriptor is
      // already built here.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor once; the GeneratedClrTypeInfo entry binds GameStart, its parser and
    /// its property names, listed in field-number order, to the message at index 0 so reflection
    /// can find each field's accessor.
    /// </summary>
    static VeltaDexReflection() {
      // The string pieces are joined and decoded into the serialized descriptor bytes; changing
      // any piece changes the descriptor the reflection API sees.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1ndF9yb29tLnByb3RvEgdndF9yb29tGg1ndF9idXl1LnByb3RvIo8CCglH",
            "YW1lU3RhcnQSEAoIbm93RnJhbWUYASABKAUSFgoOZm9yY2VRdWl0ZVRpbWUY",
            "AiABKAUSJwoIY3VycmVuY3kYAyABKAsyFS5ndF9idXl1LlVzZXJDdXJyZW5j",
            "eRInCgpyb290Tm90aWZ5GAQgASgLMhMuZ3RfYnV5dS5Sb290Tm90aWZ5EhIK",
            "CnR1cnJldExpc3QYBSADKAUSJgoJc2tpbGxUaW1lGAYgASgLMhMuZ3RfYnV5",
            "dS5Ta2lsbHNUaW1lEhUKDU1heFBvd2VyVmFsdWUYByABKAMSMwoNcmVtYWlu",
            "aW5nVGltZRgIIAEoCzIcLmd0X2J1eXUuU2tpbGxzUmVtYWluaW5nVGltZWIG",
            "cHJvdG8z"));
      // PelroToReflection.Descriptor is passed as a dependency because the nested field types come
      // from that file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PelroTo.PelroToReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::VeltaDex.GameStart), global::VeltaDex.GameStart.Parser, new[]{ "NowFrame", "ForceQuiteTime", "Currency", "RootNotify", "TurretList", "SkillTime", "MaxPowerValue", "RemainingTime" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class GameStart : pb::IMessage<GameStart>
  {
    public const int NowFrameFieldNumber = 1;
    private int nowFrame_;
    public const int ForceQuiteTimeFieldNumber = 2;
    private int forceQuiteTime_;
    public const int CurrencyFieldNumber = 3;
    /// <summary>
    /// Nested message fields start null, and the copy, hash, write, size and merge code below
    /// treats null as absent.
    /// </summary>
    private global::PelroTo.UserCurrency currency_;
    public const int RootNotifyFieldNumber = 4;
    private global::PelroTo.RootNotify rootNotify_;
    public const int TurretListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (field 5 &lt;&lt; 3) | wire type 2, so the list is written packed: one tag, one
    /// length, then the varints. For [1, 2, 300] that is 1 + 1 + (1 + 1 + 2) = 6 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_turretList_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Readonly and never null; TurretList has no setter, so callers change the list in place.
    /// </summary>
    private readonly pbc::RepeatedField<int> turretList_ = new pbc::RepeatedField<int>();
    public const int SkillTimeFieldNumber = 6;
    private global::PelroTo.SkillsTime skillTime_;
    public const int MaxPowerValueFieldNumber = 7;
    private long maxPowerValue_;
    public const int RemainingTimeFieldNumber = 8;
    private global::PelroTo.SkillsRemainingTime remainingTime_;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStart() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStart(GameStart other) : this() {
      nowFrame_ = other.nowFrame_;
      forceQuiteTime_ = other.forceQuiteTime_;
      // Nested messages are cloned, so the copy shares no nested object with the source; a null
      // stays null.
      Currency = other.currency_ != null ? other.Currency.Clone() : null;
      RootNotify = other.rootNotify_ != null ? other.RootNotify.Clone() : null;
      // Clone gives an independent list holding the same values.
      turretList_ = other.turretList_.Clone();
      SkillTime = other.skillTime_ != null ? other.SkillTime.Clone() : null;
      maxPowerValue_ = other.maxPowerValue_;
      RemainingTime = other.remainingTime_ != null ? other.RemainingTime.Clone() : null;
    }
    
    /// <summary>
    /// Shared parser; its factory makes an empty GameStart that parsing fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GameStart> _parser = new pb::MessageParser<GameStart>(() => new GameStart());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // GameStart is the only message registered in VeltaDexReflection, hence index 0.
      get { return global::VeltaDex.VeltaDexReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStart Clone() {
      return new GameStart(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NowFrame {
      get { return nowFrame_; }
      set {
        nowFrame_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ForceQuiteTime {
      get { return forceQuiteTime_; }
      set {
        forceQuiteTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.UserCurrency Currency {
      get { return currency_; }
      set {
        currency_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.RootNotify RootNotify {
      get { return rootNotify_; }
      set {
        rootNotify_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TurretList {
      get { return turretList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.SkillsTime SkillTime {
      get { return skillTime_; }
      set {
        skillTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MaxPowerValue {
      get { return maxPowerValue_; }
      set {
        maxPowerValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.SkillsRemainingTime RemainingTime {
      get { return remainingTime_; }
      set {
        remainingTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for other types, which the typed overload treats as unequal.
      return Equals(other as GameStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NowFrame != other.NowFrame) return false;
      if (ForceQuiteTime != other.ForceQuiteTime) return false;
      // object.Equals counts two nulls as equal and one null as unequal; otherwise it compares the
      // nested messages by value.
      if (!object.Equals(Currency, other.Currency)) return false;
      if (!object.Equals(RootNotify, other.RootNotify)) return false;
      // Lists are equal only with the same count and the same values in the same order.
      if(!turretList_.Equals(other.turretList_)) return false;
      if (!object.Equals(SkillTime, other.SkillTime)) return false;
      if (MaxPowerValue != other.MaxPowerValue) return false;
      if (!object.Equals(RemainingTime, other.RemainingTime)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Scalars at zero and null nested messages leave the hash alone, so equal messages hash
      // alike; the list is mixed in unconditionally.
      if (NowFrame != 0) hash ^= NowFrame.GetHashCode();
      if (ForceQuiteTime != 0) hash ^= ForceQuiteTime.GetHashCode();
      if (currency_ != null) hash ^= Currency.GetHashCode();
      if (rootNotify_ != null) hash ^= RootNotify.GetHashCode();
      hash ^= turretList_.GetHashCode();
      if (skillTime_ != null) hash ^= SkillTime.GetHashCode();
      if (MaxPowerValue != 0L) hash ^= MaxPowerValue.GetHashCode();
      if (remainingTime_ != null) hash ^= RemainingTime.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when set. Each tag is (field number <<
      // 3) | wire type: 8 and 16 are varints for fields 1 and 2, and 26 is length-delimited for
      // field 3.
      if (NowFrame != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(NowFrame);
      }
      if (ForceQuiteTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ForceQuiteTime);
      }
      if (currency_ != null) {
        output.WriteRawTag(26);
        // WriteMessage writes the nested message's length as a varint and then its bytes.
        output.WriteMessage(Currency);
      }
      if (rootNotify_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RootNotify);
      }
      // Writes nothing for an empty list; otherwise one packed entry under tag 42.
      turretList_.WriteTo(output, _repeated_turretList_codec);
      if (skillTime_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(SkillTime);
      }
      if (MaxPowerValue != 0L) {
        // Tag 56 is field 7 as a varint; a negative value takes 10 bytes.
        output.WriteRawTag(56);
        output.WriteInt64(MaxPowerValue);
      }
      if (remainingTime_ != null) {
        // Tag 66 is field 8, length-delimited, like 34 for field 4 and 50 for field 6.
        output.WriteRawTag(66);
        output.WriteMessage(RemainingTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo field by field. Every tag here fits in one byte because field numbers up
      // to 15 give tags below 128, hence the constant 1.
      if (NowFrame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NowFrame);
      }
      if (ForceQuiteTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ForceQuiteTime);
      }
      if (currency_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Currency);
      }
      if (rootNotify_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RootNotify);
      }
      // Includes the tag and length prefix when the list is non-empty, and adds 0 for an empty
      // list.
      size += turretList_.CalculateSize(_repeated_turretList_codec);
      if (skillTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillTime);
      }
      if (MaxPowerValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxPowerValue);
      }
      if (remainingTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemainingTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameStart other) {
      if (other == null) {
        return;
      }
      if (other.NowFrame != 0) {
        NowFrame = other.NowFrame;
      }
      if (other.ForceQuiteTime != 0) {
        ForceQuiteTime = other.ForceQuiteTime;
      }
      if (other.currency_ != null) {
        // An empty target is created first so the nested values have somewhere to merge into.
        if (currency_ == null) {
          currency_ = new global::PelroTo.UserCurrency();
        }
        Currency.MergeFrom(other.Currency);
      }
      if (other.rootNotify_ != null) {
        if (rootNotify_ == null) {
          rootNotify_ = new global::PelroTo.RootNotify();
        }
        RootNotify.MergeFrom(other.RootNotify);
      }
      // Appended, not replaced: [1, 2] merged with [3] gives [1, 2, 3].
      turretList_.Add(other.turretList_);
      if (other.skillTime_ != null) {
        if (skillTime_ == null) {
          skillTime_ = new global::PelroTo.SkillsTime();
        }
        SkillTime.MergeFrom(other.SkillTime);
      }
      if (other.MaxPowerValue != 0L) {
        MaxPowerValue = other.MaxPowerValue;
      }
      if (other.remainingTime_ != null) {
        if (remainingTime_ == null) {
          remainingTime_ = new global::PelroTo.SkillsRemainingTime();
        }
        RemainingTime.MergeFrom(other.RemainingTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadTag returns 0 at the end of the input, which ends the loop.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so they are dropped if the message is
            // written again.
            input.SkipLastField();
            break;
          case 8: {
            NowFrame = input.ReadInt32();
            break;
          }
          case 16: {
            ForceQuiteTime = input.ReadInt32();
            break;
          }
          case 26: {
            if (currency_ == null) {
              currency_ = new global::PelroTo.UserCurrency();
            }
            // ReadMessage merges into the existing instance, so a repeated field 3 combines with
            // what is already there rather than replacing it.
            input.ReadMessage(currency_);
            break;
          }
          case 34: {
            if (rootNotify_ == null) {
              rootNotify_ = new global::PelroTo.RootNotify();
            }
            input.ReadMessage(rootNotify_);
            break;
          }
          // Field 5 is accepted in packed form (42) and unpacked form (40, varint); either way the
          // values are appended to the list.
          case 42:
          case 40: {
            turretList_.AddEntriesFrom(input, _repeated_turretList_codec);
            break;
          }
          case 50: {
            if (skillTime_ == null) {
              skillTime_ = new global::PelroTo.SkillsTime();
            }
            input.ReadMessage(skillTime_);
            break;
          }
          case 56: {
            // A repeated scalar tag keeps the last value read.
            MaxPowerValue = input.ReadInt64();
            break;
          }
          case 66: {
            if (remainingTime_ == null) {
              remainingTime_ = new global::PelroTo.SkillsRemainingTime();
            }
            input.ReadMessage(remainingTime_);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
