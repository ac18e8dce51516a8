/*
 * Defines protobuf message classes that all follow one IMessage pattern: private backing fields, a
 * static parser, a descriptor taken from a fixed index of
 * PelroToReflection.Descriptor.MessageTypes, value equality, and binary read and write. WriteTo
 * emits only non-default fields in field-number order, and CalculateSize must apply exactly the
 * same tests so sizes match what is written. MergeFrom(CodedInputStream) loops over wire tags and
 * dispatches on them. MergeFrom(other) overwrites with non-default scalars and appends lists.
 * Messages nest through static FieldCodec instances built from a child class's Parser:
 * ProductItemGroup holds ProductItem, FishProductNode holds itself as a tree, and the list classes
 * hold FishConfig, FishActionData, ColliderCircle or BulletExtern entries.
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
  public sealed partial class ProductItem : pb::IMessage<ProductItem>
  {
    /// <summary>
    /// Shared parser for every ProductItem read. Its factory gives each parse a fresh empty
    /// instance, which is then filled by MergeFrom(CodedInputStream), so two parsed messages never
    /// share field storage.
    /// </summary>
    private static readonly pb::MessageParser<ProductItem> _parser = new pb::MessageParser<ProductItem>(() => new ProductItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProductItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 is this message's position among the message types of the reflection descriptor.
      // If that descriptor's message order changes, the index has to follow, or reflection and
      // JSON formatting will describe this class with another message's fields.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface form of the static Descriptor, so code that holds the message only as
      // an IMessage still reaches the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductItem() {
      // OnConstruction is a partial method. When no other part of the class supplies a body, the
      // language removes this call entirely, so construction does no extra work.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductItem(ProductItem other) : this() {
      // Strings are immutable and the other fields are values, so plain assignment is enough for
      // them. The new message starts from the source's current values, not from its defaults.
      contentName_ = other.contentName_;
      isSync_ = other.isSync_;
      time_ = other.time_;
      // The list is cloned rather than shared: without Clone, adding or removing an entry on one
      // message would change the other message's contents too.
      contentItems_ = other.contentItems_.Clone();
      fileName_ = other.fileName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductItem Clone() {
      // Clone goes through the copy constructor, so it follows the same rules: scalars and strings
      // are assigned, and the list gets its own instance.
      return new ProductItem(this);
    }
    /// <summary>
    /// Field numbers are what goes on the wire. A tag is (field &lt;&lt; 3) | wire type, so
    /// ContentName's tag is (1 &lt;&lt; 3) | 2 = 10 (length-delimited), the value WriteTo emits and
    /// MergeFrom matches.
    /// </summary>
    public const int ContentNameFieldNumber = 1;
    private string contentName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContentName {
      get { return contentName_; }
      set {
        // Null is refused here because CheckNotNull throws ArgumentNullException. This keeps
        // ContentName non-null, so the Length checks in WriteTo, CalculateSize, GetHashCode and
        // MergeFrom cannot throw. The empty string stands for unset.
        contentName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int IsSyncFieldNumber = 2;
    /// <summary>
    /// False is the default and counts as unset: it is never written, so a reader cannot tell an
    /// explicit false from an absent field.
    /// </summary>
    private bool isSync_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSync {
      get { return isSync_; }
      set {
        isSync_ = value;
      }
    }
    public const int TimeFieldNumber = 3;
    /// <summary>
    /// Zero is the unset value and is not written. Negative values are still stored, but each costs
    /// 10 bytes on the wire because int32 varints are sign-extended to 64 bits.
    /// </summary>
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }
    public const int ContentItemsFieldNumber = 4;
    /// <summary>
    /// Codec tag 34 is (4 &lt;&lt; 3) | 2. Each ProductItemContent goes out as its own
    /// length-delimited entry under field 4 and is read back through ProductItemContent.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.ProductItemContent> _repeated_contentItems_codec
        = pb::FieldCodec.ForMessage(34, global::PelroTo.ProductItemContent.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers can change the list's contents but
    /// can never replace the list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PelroTo.ProductItemContent> contentItems_ = new pbc::RepeatedField<global::PelroTo.ProductItemContent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.ProductItemContent> ContentItems {
      get { return contentItems_; }
    }
    public const int FileNameFieldNumber = 5;
    private string fileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FileName {
      get { return fileName_; }
      set {
        fileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not a ProductItem into null, and the typed Equals
      // returns false for null.
      return Equals(other as ProductItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProductItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance short-circuits to true before any field is compared. After that, the
      // first differing field returns false.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ContentName != other.ContentName) return false;
      if (IsSync != other.IsSync) return false;
      if (Time != other.Time) return false;
      // RepeatedField equality compares counts and then elements pairwise in order. The same items
      // in a different order make the messages unequal.
      if(!contentItems_.Equals(other.contentItems_)) return false;
      if (FileName != other.FileName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that hold non-default values, so defaults add nothing
      // and two messages that are Equal always produce the same hash. XOR ignores order, so equal
      // hashes do not imply equal messages.
      int hash = 1;
      if (ContentName.Length != 0) hash ^= ContentName.GetHashCode();
      if (IsSync != false) hash ^= IsSync.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      // The list hash is mixed in every time, whether the list is empty or not, and it depends on
      // every element.
      hash ^= contentItems_.GetHashCode();
      if (FileName.Length != 0) hash ^= FileName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering of the message for debugging. The DebuggerDisplay attribute on
      // the class uses this as the text shown in a debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 presence rule: a field is written only when it differs from its default, and fields
      // go out in field-number order. Callers that presize a buffer rely on CalculateSize applying
      // these same tests; if one test changes here and not there, the byte counts disagree.
      if (ContentName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ContentName);
      }
      if (IsSync != false) {
        // Tag 16 is (2 << 3) | 0, a varint. A bool is always one varint byte, which is why
        // CalculateSize counts it as 1 + 1.
        output.WriteRawTag(16);
        output.WriteBool(IsSync);
      }
      if (Time != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Time);
      }
      // Writes one tag-34 entry per element, each prefixed with that element's byte length. An
      // empty list writes nothing.
      contentItems_.WriteTo(output, _repeated_contentItems_codec);
      if (FileName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(FileName);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each single-field term is one tag byte (field numbers up to 15 fit one byte) plus the
      // encoded value. Example: ContentName = "abc" adds 1 + (1 length byte + 3 UTF-8 bytes) = 5,
      // and Time = 300 adds 1 + 2 = 3 because 300 needs two varint bytes.
      int size = 0;
      if (ContentName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContentName);
      }
      if (IsSync != false) {
        // One tag byte plus the single varint byte of a true bool.
        size += 1 + 1;
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      // For every element this counts its tag byte, its length prefix and its own CalculateSize
      // result. An empty list adds 0.
      size += contentItems_.CalculateSize(_repeated_contentItems_codec);
      if (FileName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProductItem other) {
      // A null source is ignored instead of throwing, leaving this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this message. Merging can set a field but never reset it
      // to an empty string, false or zero.
      if (other.ContentName.Length != 0) {
        ContentName = other.ContentName;
      }
      if (other.IsSync != false) {
        IsSync = other.IsSync;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      // Lists are appended, not replaced: merging a source with 2 content items into a message
      // that already has 3 leaves 5, in that order.
      contentItems_.Add(other.contentItems_);
      if (other.FileName.Length != 0) {
        FileName = other.FileName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-delimited
      // message when this one is nested. That ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this class does not recognise are skipped over, so input carrying extra fields
            // still parses. Those fields are dropped and are not written back out.
            input.SkipLastField();
            break;
          case 10: {
            // If the same scalar tag appears more than once, each read overwrites the last, so the
            // final occurrence wins.
            ContentName = input.ReadString();
            break;
          }
          case 16: {
            IsSync = input.ReadBool();
            break;
          }
          case 24: {
            Time = input.ReadInt32();
            break;
          }
          case 34: {
            // Each tag-34 entry parses one ProductItemContent and appends it. Repeated entries
            // accumulate rather than overwrite.
            contentItems_.AddEntriesFrom(input, _repeated_contentItems_codec);
            break;
          }
          case 42: {
            FileName = input.ReadString();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ProductItemGroup : pb::IMessage<ProductItemGroup>
  {
    /// <summary>
    /// ProductItemGroup nests ProductItem. Parsing a group parses each item through
    /// ProductItem.Parser, which in turn parses that item's ProductItemContent entries, so one call
    /// fills the whole structure.
    /// </summary>
    private static readonly pb::MessageParser<ProductItemGroup> _parser = new pb::MessageParser<ProductItemGroup>(() => new ProductItemGroup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProductItemGroup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 must match this message's position among the reflection descriptor's message
      // types, one after ProductItem's 23.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductItemGroup() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductItemGroup(ProductItemGroup other) : this() {
      // Only the item list needs Clone. The three strings and the bool are assigned directly.
      itemList_ = other.itemList_.Clone();
      mainEnter_ = other.mainEnter_;
      addFishEnter_ = other.addFishEnter_;
      enableAddFish_ = other.enableAddFish_;
      callFishEnter_ = other.callFishEnter_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductItemGroup Clone() {
      return new ProductItemGroup(this);
    }
    public const int ItemListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, so each ProductItem is one length-delimited entry under field
    /// 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.ProductItem> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(10, global::PelroTo.ProductItem.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.ProductItem> itemList_ = new pbc::RepeatedField<global::PelroTo.ProductItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.ProductItem> ItemList {
      get { return itemList_; }
    }
    public const int MainEnterFieldNumber = 2;
    private string mainEnter_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MainEnter {
      get { return mainEnter_; }
      set {
        // All three string setters in this class refuse null, which keeps the unguarded Length
        // checks in the other methods from throwing.
        mainEnter_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int AddFishEnterFieldNumber = 3;
    private string addFishEnter_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AddFishEnter {
      get { return addFishEnter_; }
      set {
        addFishEnter_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int EnableAddFishFieldNumber = 4;
    private bool enableAddFish_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EnableAddFish {
      get { return enableAddFish_; }
      set {
        enableAddFish_ = value;
      }
    }
    public const int CallFishEnterFieldNumber = 5;
    private string callFishEnter_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CallFishEnter {
      get { return callFishEnter_; }
      set {
        callFishEnter_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProductItemGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProductItemGroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Items are compared pairwise in order, each pair through ProductItem.Equals. That check
      // descends into each item's own content list.
      if(!itemList_.Equals(other.itemList_)) return false;
      if (MainEnter != other.MainEnter) return false;
      if (AddFishEnter != other.AddFishEnter) return false;
      if (EnableAddFish != other.EnableAddFish) return false;
      if (CallFishEnter != other.CallFishEnter) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= itemList_.GetHashCode();
      if (MainEnter.Length != 0) hash ^= MainEnter.GetHashCode();
      if (AddFishEnter.Length != 0) hash ^= AddFishEnter.GetHashCode();
      if (EnableAddFish != false) hash ^= EnableAddFish.GetHashCode();
      if (CallFishEnter.Length != 0) hash ^= CallFishEnter.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The item list is written first because it is field 1. Each ProductItem gets a size prefix
      // computed by ProductItem.CalculateSize before its bytes are written.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (MainEnter.Length != 0) {
        // Tag 18 is (2 << 3) | 2, a length-delimited string. Tags 26 and 42 below follow the same
        // pattern for fields 3 and 5.
        output.WriteRawTag(18);
        output.WriteString(MainEnter);
      }
      if (AddFishEnter.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AddFishEnter);
      }
      if (EnableAddFish != false) {
        // Tag 32 is (4 << 3) | 0. Only a true flag is written, so false and absent read back the
        // same.
        output.WriteRawTag(32);
        output.WriteBool(EnableAddFish);
      }
      if (CallFishEnter.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CallFishEnter);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums tag byte, length prefix and item size over all items, so the value grows with every
      // nested content entry.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (MainEnter.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MainEnter);
      }
      if (AddFishEnter.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AddFishEnter);
      }
      if (EnableAddFish != false) {
        // A true EnableAddFish always costs exactly 2 bytes: one tag byte and one value byte.
        size += 1 + 1;
      }
      if (CallFishEnter.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CallFishEnter);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProductItemGroup other) {
      if (other == null) {
        return;
      }
      // Appends the source's items after the existing ones. Nothing already here is removed or
      // merged item by item.
      itemList_.Add(other.itemList_);
      if (other.MainEnter.Length != 0) {
        MainEnter = other.MainEnter;
      }
      if (other.AddFishEnter.Length != 0) {
        AddFishEnter = other.AddFishEnter;
      }
      // A false flag in the source cannot clear a true flag here, because only true values are
      // copied.
      if (other.EnableAddFish != false) {
        EnableAddFish = other.EnableAddFish;
      }
      if (other.CallFishEnter.Length != 0) {
        CallFishEnter = other.CallFishEnter;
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
            // Each tag-10 entry becomes one more ProductItem at the end of the list, in the order
            // the entries appear in the input.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 18: {
            MainEnter = input.ReadString();
            break;
          }
          case 26: {
            AddFishEnter = input.ReadString();
            break;
          }
          case 32: {
            EnableAddFish = input.ReadBool();
            break;
          }
          case 42: {
            CallFishEnter = input.ReadString();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FishProductNode : pb::IMessage<FishProductNode>
  {
    /// <summary>
    /// FishProductNode is recursive: Childs holds further FishProductNode messages, so one message
    /// can carry a whole tree. Copying, equality, hashing, sizing, writing and parsing all walk
    /// that tree.
    /// </summary>
    private static readonly pb::MessageParser<FishProductNode> _parser = new pb::MessageParser<FishProductNode>(() => new FishProductNode());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishProductNode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishProductNode() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishProductNode(FishProductNode other) : this() {
      productName_ = other.productName_;
      repeatTime_ = other.repeatTime_;
      fishType_ = other.fishType_;
      startFrame_ = other.startFrame_;
      // RepeatedField.Clone deep-clones message elements, so each child goes back through this
      // copy constructor. The copy shares no nodes with the source tree.
      childs_ = other.childs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishProductNode Clone() {
      return new FishProductNode(this);
    }
    public const int ProductNameFieldNumber = 1;
    private string productName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductName {
      get { return productName_; }
      set {
        productName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int RepeatTimeFieldNumber = 2;
    /// <summary>
    /// Zero means unset and is not written. No range is enforced, so negative values are stored and
    /// round-trip as 10-byte varints.
    /// </summary>
    private int repeatTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RepeatTime {
      get { return repeatTime_; }
      set {
        repeatTime_ = value;
      }
    }
    public const int FishTypeFieldNumber = 3;
    /// <summary>
    /// FishType is held as free text. Nothing in this class checks it against any enum or list of
    /// known values.
    /// </summary>
    private string fishType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FishType {
      get { return fishType_; }
      set {
        fishType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int StartFrameFieldNumber = 4;
    private int startFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StartFrame {
      get { return startFrame_; }
      set {
        startFrame_ = value;
      }
    }
    public const int ChildsFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, with FishProductNode's own parser. Using the outer message's
    /// parser for its children is what makes the structure recursive.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.FishProductNode> _repeated_childs_codec
        = pb::FieldCodec.ForMessage(42, global::PelroTo.FishProductNode.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.FishProductNode> childs_ = new pbc::RepeatedField<global::PelroTo.FishProductNode>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.FishProductNode> Childs {
      get { return childs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishProductNode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishProductNode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProductName != other.ProductName) return false;
      if (RepeatTime != other.RepeatTime) return false;
      if (FishType != other.FishType) return false;
      if (StartFrame != other.StartFrame) return false;
      // Children are compared in order and recursively, so two trees are equal only if every node
      // at every position matches.
      if(!childs_.Equals(other.childs_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
      if (RepeatTime != 0) hash ^= RepeatTime.GetHashCode();
      if (FishType.Length != 0) hash ^= FishType.GetHashCode();
      if (StartFrame != 0) hash ^= StartFrame.GetHashCode();
      // The hash covers every child, and through them the whole subtree, so its cost grows with
      // the size of the tree.
      hash ^= childs_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ProductName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProductName);
      }
      if (RepeatTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RepeatTime);
      }
      if (FishType.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FishType);
      }
      if (StartFrame != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(StartFrame);
      }
      // Children are written last, as field 5. Each child is prefixed with the size of its entire
      // subtree.
      childs_.WriteTo(output, _repeated_childs_codec);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ProductName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
      }
      if (RepeatTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RepeatTime);
      }
      if (FishType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FishType);
      }
      if (StartFrame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StartFrame);
      }
      // Recursive: each child's size already includes its own children. A node whose only child is
      // empty adds 1 tag byte + 1 length byte + 0 = 2 bytes here.
      size += childs_.CalculateSize(_repeated_childs_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishProductNode other) {
      if (other == null) {
        return;
      }
      if (other.ProductName.Length != 0) {
        ProductName = other.ProductName;
      }
      if (other.RepeatTime != 0) {
        RepeatTime = other.RepeatTime;
      }
      if (other.FishType.Length != 0) {
        FishType = other.FishType;
      }
      if (other.StartFrame != 0) {
        StartFrame = other.StartFrame;
      }
      // The source's children are appended after this node's children. The two trees are not
      // combined node by node.
      childs_.Add(other.childs_);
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
            ProductName = input.ReadString();
            break;
          }
          case 16: {
            RepeatTime = input.ReadInt32();
            break;
          }
          case 26: {
            FishType = input.ReadString();
            break;
          }
          case 32: {
            StartFrame = input.ReadInt32();
            break;
          }
          case 42: {
            // Each tag-42 entry parses a whole child subtree. The input stream's recursion limit
            // caps how deeply a parsed tree may nest.
            childs_.AddEntriesFrom(input, _repeated_childs_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FishConfig : pb::IMessage<FishConfig>
  {
    /// <summary>
    /// FishConfig is a flat message holding an int, a string and a float. FishConfigList below
    /// carries a list of them.
    /// </summary>
    private static readonly pb::MessageParser<FishConfig> _parser = new pb::MessageParser<FishConfig>(() => new FishConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishConfig(FishConfig other) : this() {
      type_ = other.type_;
      name_ = other.name_;
      // All three fields are value types or immutable strings, so plain assignment gives a fully
      // independent copy.
      raduis_ = other.raduis_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishConfig Clone() {
      return new FishConfig(this);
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
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int RaduisFieldNumber = 3;
    /// <summary>
    /// A float written as fixed 32-bit under field 3. Zero is the unset value.
    /// </summary>
    private float raduis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Raduis {
      get { return raduis_; }
      set {
        raduis_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Name != other.Name) return false;
      // Floats are compared by bit pattern: two NaNs with identical bits count as equal, while 0.0
      // and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Raduis, other.Raduis)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      // The != 0F test is false for both 0.0 and -0.0, so either leaves the hash unchanged.
      if (Raduis != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Raduis);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        // Tag 8 is (1 << 3) | 0, a varint int32.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Raduis != 0F) {
        // Tag 29 is (3 << 3) | 5, the fixed 32-bit wire type, followed by the float's 4 raw bytes.
        // Because -0.0 fails the != 0F test, it is not written and reads back as 0.
        output.WriteRawTag(29);
        output.WriteFloat(Raduis);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Raduis != 0F) {
        // A non-zero float always costs one tag byte plus exactly 4 bytes, whatever its value.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishConfig other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // A source Raduis of 0 or -0.0 leaves this value unchanged.
      if (other.Raduis != 0F) {
        Raduis = other.Raduis;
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
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 29: {
            Raduis = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FishConfigList : pb::IMessage<FishConfigList>
  {
    /// <summary>
    /// FishConfigList holds a single repeated FishConfig field, so every operation below delegates
    /// to the RepeatedField and its codec.
    /// </summary>
    private static readonly pb::MessageParser<FishConfigList> _parser = new pb::MessageParser<FishConfigList>(() => new FishConfigList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishConfigList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishConfigList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishConfigList(FishConfigList other) : this() {
      fishConfigs_ = other.fishConfigs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishConfigList Clone() {
      return new FishConfigList(this);
    }
    public const int FishConfigsFieldNumber = 1;
    /// <summary>
    /// Tag 10 puts each FishConfig in a length-delimited entry under field 1. Example: one
    /// FishConfig with only Type = 1 is written as bytes 10, 2, 8, 1: tag, length, then the inner
    /// tag and value.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.FishConfig> _repeated_fishConfigs_codec
        = pb::FieldCodec.ForMessage(10, global::PelroTo.FishConfig.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.FishConfig> fishConfigs_ = new pbc::RepeatedField<global::PelroTo.FishConfig>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.FishConfig> FishConfigs {
      get { return fishConfigs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishConfigList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishConfigList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!fishConfigs_.Equals(other.fishConfigs_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= fishConfigs_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      fishConfigs_.WriteTo(output, _repeated_fishConfigs_codec);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For the single-entry example above this returns 4: one tag byte, one length byte and the
      // 2-byte FishConfig body.
      size += fishConfigs_.CalculateSize(_repeated_fishConfigs_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishConfigList other) {
      if (other == null) {
        return;
      }
      // Appends, so merging the same list in twice doubles its entries.
      fishConfigs_.Add(other.fishConfigs_);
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
            fishConfigs_.AddEntriesFrom(input, _repeated_fishConfigs_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FishData : pb::IMessage<FishData>
  {
    /// <summary>
    /// FishData mixes scalars, two packed int lists, a string list, a nested FishActionData list
    /// and a float. It is the only class here whose parser accepts two different tags for one
    /// field.
    /// </summary>
    private static readonly pb::MessageParser<FishData> _parser = new pb::MessageParser<FishData>(() => new FishData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishData(FishData other) : this() {
      fishName_ = other.fishName_;
      fishImportance_ = other.fishImportance_;
      fishModel_ = other.fishModel_;
      // Every list is cloned. FishMutiple and FishScore hold ints and FishDieEffect holds strings,
      // so their clones share nothing mutable with the source.
      fishMutiple_ = other.fishMutiple_.Clone();
      fishScore_ = other.fishScore_.Clone();
      fishDieEffect_ = other.fishDieEffect_.Clone();
      fishActionDataList_ = other.fishActionDataList_.Clone();
      attackHight_ = other.attackHight_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishData Clone() {
      return new FishData(this);
    }
    public const int FishNameFieldNumber = 1;
    private string fishName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FishName {
      get { return fishName_; }
      set {
        fishName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int FishImportanceFieldNumber = 2;
    private int fishImportance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FishImportance {
      get { return fishImportance_; }
      set {
        fishImportance_ = value;
      }
    }
    public const int FishModelFieldNumber = 3;
    private string fishModel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FishModel {
      get { return fishModel_; }
      set {
        fishModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int FishMutipleFieldNumber = 4;
    /// <summary>
    /// Codec tag 34 is (4 &lt;&lt; 3) | 2, the packed form. WriteTo emits one tag, one total byte
    /// length, and then all values back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_fishMutiple_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> fishMutiple_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> FishMutiple {
      get { return fishMutiple_; }
    }
    public const int FishScoreFieldNumber = 5;
    /// <summary>
    /// Same packed layout as FishMutiple, under field 5 with tag 42.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_fishScore_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> fishScore_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> FishScore {
      get { return fishScore_; }
    }
    public const int FishDieEffectFieldNumber = 6;
    /// <summary>
    /// Strings cannot be packed, so each entry carries its own tag, 50 = (6 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_fishDieEffect_codec
        = pb::FieldCodec.ForString(50);
    private readonly pbc::RepeatedField<string> fishDieEffect_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> FishDieEffect {
      get { return fishDieEffect_; }
    }
    public const int FishActionDataListFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2. Each FishActionData is one length-delimited entry parsed by
    /// FishActionData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.FishActionData> _repeated_fishActionDataList_codec
        = pb::FieldCodec.ForMessage(58, global::PelroTo.FishActionData.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.FishActionData> fishActionDataList_ = new pbc::RepeatedField<global::PelroTo.FishActionData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.FishActionData> FishActionDataList {
      get { return fishActionDataList_; }
    }
    public const int AttackHightFieldNumber = 8;
    /// <summary>
    /// A float written as fixed 32-bit under field 8. Zero is unset, with the same bitwise
    /// comparison and -0.0 handling as Raduis in FishConfig.
    /// </summary>
    private float attackHight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AttackHight {
      get { return attackHight_; }
      set {
        attackHight_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FishName != other.FishName) return false;
      if (FishImportance != other.FishImportance) return false;
      if (FishModel != other.FishModel) return false;
      // Each list is compared element by element in order. FishActionDataList uses
      // FishActionData.Equals for each pair of items.
      if(!fishMutiple_.Equals(other.fishMutiple_)) return false;
      if(!fishScore_.Equals(other.fishScore_)) return false;
      if(!fishDieEffect_.Equals(other.fishDieEffect_)) return false;
      if(!fishActionDataList_.Equals(other.fishActionDataList_)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AttackHight, other.AttackHight)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FishName.Length != 0) hash ^= FishName.GetHashCode();
      if (FishImportance != 0) hash ^= FishImportance.GetHashCode();
      if (FishModel.Length != 0) hash ^= FishModel.GetHashCode();
      hash ^= fishMutiple_.GetHashCode();
      hash ^= fishScore_.GetHashCode();
      hash ^= fishDieEffect_.GetHashCode();
      hash ^= fishActionDataList_.GetHashCode();
      if (AttackHight != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AttackHight);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FishName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FishName);
      }
      if (FishImportance != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FishImportance);
      }
      if (FishModel.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FishModel);
      }
      // Packed write: FishMutiple = {1, 2, 300} produces tag 34, length 4, then 1, 2 and the two
      // bytes of 300. An empty list writes nothing at all, not even a tag.
      fishMutiple_.WriteTo(output, _repeated_fishMutiple_codec);
      fishScore_.WriteTo(output, _repeated_fishScore_codec);
      fishDieEffect_.WriteTo(output, _repeated_fishDieEffect_codec);
      fishActionDataList_.WriteTo(output, _repeated_fishActionDataList_codec);
      if (AttackHight != 0F) {
        // Tag 69 is (8 << 3) | 5. Field 8 still fits in a one-byte tag, which the 1 + 4 in
        // CalculateSize relies on.
        output.WriteRawTag(69);
        output.WriteFloat(AttackHight);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FishName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FishName);
      }
      if (FishImportance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FishImportance);
      }
      if (FishModel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FishModel);
      }
      // For the packed list {1, 2, 300} this adds 1 tag + 1 length + 4 data = 6 bytes.
      size += fishMutiple_.CalculateSize(_repeated_fishMutiple_codec);
      size += fishScore_.CalculateSize(_repeated_fishScore_codec);
      size += fishDieEffect_.CalculateSize(_repeated_fishDieEffect_codec);
      size += fishActionDataList_.CalculateSize(_repeated_fishActionDataList_codec);
      if (AttackHight != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishData other) {
      if (other == null) {
        return;
      }
      if (other.FishName.Length != 0) {
        FishName = other.FishName;
      }
      if (other.FishImportance != 0) {
        FishImportance = other.FishImportance;
      }
      if (other.FishModel.Length != 0) {
        FishModel = other.FishModel;
      }
      // All four lists append the source's entries in order. Scalars follow the same non-default
      // rule as the other classes.
      fishMutiple_.Add(other.fishMutiple_);
      fishScore_.Add(other.fishScore_);
      fishDieEffect_.Add(other.fishDieEffect_);
      fishActionDataList_.Add(other.fishActionDataList_);
      if (other.AttackHight != 0F) {
        AttackHight = other.AttackHight;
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
            FishName = input.ReadString();
            break;
          }
          case 16: {
            FishImportance = input.ReadInt32();
            break;
          }
          case 26: {
            FishModel = input.ReadString();
            break;
          }
          // Case 34 reads a packed block and case 32, (4 << 3) | 0, reads a single unpacked
          // varint. AddEntriesFrom handles both, so a list written either way parses to the same
          // values, although WriteTo only produces the packed form.
          case 34:
          case 32: {
            fishMutiple_.AddEntriesFrom(input, _repeated_fishMutiple_codec);
            break;
          }
          // The same packed/unpacked pair for field 5: 42 for a packed block, 40 for a single
          // varint.
          case 42:
          case 40: {
            fishScore_.AddEntriesFrom(input, _repeated_fishScore_codec);
            break;
          }
          // Strings have no packed form, so tag 50 is the only one matched for FishDieEffect.
          case 50: {
            fishDieEffect_.AddEntriesFrom(input, _repeated_fishDieEffect_codec);
            break;
          }
          case 58: {
            fishActionDataList_.AddEntriesFrom(input, _repeated_fishActionDataList_codec);
            break;
          }
          case 69: {
            AttackHight = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FishActionData : pb::IMessage<FishActionData>
  {
    /// <summary>
    /// FishActionData is a leaf message of a string, an int and a bool. It serves as the element
    /// type of FishData.FishActionDataList.
    /// </summary>
    private static readonly pb::MessageParser<FishActionData> _parser = new pb::MessageParser<FishActionData>(() => new FishActionData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishActionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishActionData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishActionData(FishActionData other) : this() {
      actionName_ = other.actionName_;
      actionFrame_ = other.actionFrame_;
      isIdle_ = other.isIdle_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishActionData Clone() {
      return new FishActionData(this);
    }
    public const int ActionNameFieldNumber = 1;
    private string actionName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActionName {
      get { return actionName_; }
      set {
        actionName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int ActionFrameFieldNumber = 2;
    /// <summary>
    /// Zero means unset. Negative frames are accepted and cost 10 bytes each on the wire.
    /// </summary>
    private int actionFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionFrame {
      get { return actionFrame_; }
      set {
        actionFrame_ = value;
      }
    }
    public const int IsIdleFieldNumber = 3;
    private bool isIdle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsIdle {
      get { return isIdle_; }
      set {
        isIdle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishActionData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishActionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActionName != other.ActionName) return false;
      if (ActionFrame != other.ActionFrame) return false;
      if (IsIdle != other.IsIdle) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ActionName.Length != 0) hash ^= ActionName.GetHashCode();
      if (ActionFrame != 0) hash ^= ActionFrame.GetHashCode();
      if (IsIdle != false) hash ^= IsIdle.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActionName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ActionName);
      }
      if (ActionFrame != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActionFrame);
      }
      if (IsIdle != false) {
        // Tag 24 is (3 << 3) | 0. Only true is written.
        output.WriteRawTag(24);
        output.WriteBool(IsIdle);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Per field at most: ActionName costs a tag, a length and its UTF-8 bytes; ActionFrame up to
      // 1 + 10 bytes when negative; IsIdle 2 bytes. A message with all defaults is 0 bytes.
      int size = 0;
      if (ActionName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActionName);
      }
      if (ActionFrame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionFrame);
      }
      if (IsIdle != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishActionData other) {
      if (other == null) {
        return;
      }
      if (other.ActionName.Length != 0) {
        ActionName = other.ActionName;
      }
      if (other.ActionFrame != 0) {
        ActionFrame = other.ActionFrame;
      }
      // A false IsIdle in the source cannot clear a true value here.
      if (other.IsIdle != false) {
        IsIdle = other.IsIdle;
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
            ActionName = input.ReadString();
            break;
          }
          case 16: {
            ActionFrame = input.ReadInt32();
            break;
          }
          case 24: {
            IsIdle = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FishCollider : pb::IMessage<FishCollider>
  {
    /// <summary>
    /// FishCollider keeps two separate lists of the same ColliderCircle type. On the wire they are
    /// told apart only by their field numbers.
    /// </summary>
    private static readonly pb::MessageParser<FishCollider> _parser = new pb::MessageParser<FishCollider>(() => new FishCollider());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishCollider> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishCollider() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishCollider(FishCollider other) : this() {
      fishName_ = other.fishName_;
      zBase_ = other.zBase_;
      colliders_ = other.colliders_.Clone();
      // Both lists are cloned independently, so neither is shared with the source.
      colliderMax_ = other.colliderMax_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishCollider Clone() {
      return new FishCollider(this);
    }
    public const int FishNameFieldNumber = 1;
    private string fishName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FishName {
      get { return fishName_; }
      set {
        fishName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int ZBaseFieldNumber = 2;
    private int zBase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZBase {
      get { return zBase_; }
      set {
        zBase_ = value;
      }
    }
    public const int CollidersFieldNumber = 3;
    /// <summary>
    /// Colliders use tag 26, (3 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.ColliderCircle> _repeated_colliders_codec
        = pb::FieldCodec.ForMessage(26, global::PelroTo.ColliderCircle.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.ColliderCircle> colliders_ = new pbc::RepeatedField<global::PelroTo.ColliderCircle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.ColliderCircle> Colliders {
      get { return colliders_; }
    }
    public const int ColliderMaxFieldNumber = 4;
    /// <summary>
    /// ColliderMax uses tag 34, (4 &lt;&lt; 3) | 2, with the same parser as Colliders. Exchanging
    /// the two tags would move entries from one list to the other without any parse error.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.ColliderCircle> _repeated_colliderMax_codec
        = pb::FieldCodec.ForMessage(34, global::PelroTo.ColliderCircle.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.ColliderCircle> colliderMax_ = new pbc::RepeatedField<global::PelroTo.ColliderCircle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.ColliderCircle> ColliderMax {
      get { return colliderMax_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishCollider);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishCollider other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FishName != other.FishName) return false;
      if (ZBase != other.ZBase) return false;
      // The two lists are compared separately, so moving a circle from Colliders to ColliderMax
      // makes the messages unequal even though the same circles are present.
      if(!colliders_.Equals(other.colliders_)) return false;
      if(!colliderMax_.Equals(other.colliderMax_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FishName.Length != 0) hash ^= FishName.GetHashCode();
      if (ZBase != 0) hash ^= ZBase.GetHashCode();
      hash ^= colliders_.GetHashCode();
      hash ^= colliderMax_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FishName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FishName);
      }
      if (ZBase != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ZBase);
      }
      // Colliders are written before ColliderMax to keep field-number order. Each circle is
      // prefixed with its size.
      colliders_.WriteTo(output, _repeated_colliders_codec);
      colliderMax_.WriteTo(output, _repeated_colliderMax_codec);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FishName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FishName);
      }
      if (ZBase != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZBase);
      }
      size += colliders_.CalculateSize(_repeated_colliders_codec);
      size += colliderMax_.CalculateSize(_repeated_colliderMax_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishCollider other) {
      if (other == null) {
        return;
      }
      if (other.FishName.Length != 0) {
        FishName = other.FishName;
      }
      if (other.ZBase != 0) {
        ZBase = other.ZBase;
      }
      // Each list appends only to its own counterpart, so the source's ColliderMax entries never
      // land in Colliders.
      colliders_.Add(other.colliders_);
      colliderMax_.Add(other.colliderMax_);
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
            FishName = input.ReadString();
            break;
          }
          case 16: {
            ZBase = input.ReadInt32();
            break;
          }
          case 26: {
            colliders_.AddEntriesFrom(input, _repeated_colliders_codec);
            break;
          }
          case 34: {
            colliderMax_.AddEntriesFrom(input, _repeated_colliderMax_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class BulletConfig : pb::IMessage<BulletConfig>
  {
    /// <summary>
    /// BulletConfig wraps a single repeated BulletExtern field. Every method delegates to that list
    /// and its codec.
    /// </summary>
    private static readonly pb::MessageParser<BulletConfig> _parser = new pb::MessageParser<BulletConfig>(() => new BulletConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BulletConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 36 must match this message's position among the reflection descriptor's message
      // types.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletConfig(BulletConfig other) : this() {
      bulletList_ = other.bulletList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletConfig Clone() {
      return new BulletConfig(this);
    }
    public const int BulletListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2. Each BulletExtern is one length-delimited entry parsed by
    /// BulletExtern.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.BulletExtern> _repeated_bulletList_codec
        = pb::FieldCodec.ForMessage(10, global::PelroTo.BulletExtern.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.BulletExtern> bulletList_ = new pbc::RepeatedField<global::PelroTo.BulletExtern>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.BulletExtern> BulletList {
      get { return bulletList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BulletConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BulletConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!bulletList_.Equals(other.bulletList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= bulletList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      bulletList_.WriteTo(output, _repeated_bulletList_codec);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += bulletList_.CalculateSize(_repeated_bulletList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BulletConfig other) {
      if (other == null) {
        return;
      }
      // Appends the source's bullets after the current ones.
      bulletList_.Add(other.bulletList_);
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
            bulletList_.AddEntriesFrom(input, _repeated_bulletList_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class InstantData : pb::IMessage<InstantData>
  {
    /// <summary>
    /// InstantData is a flat message of three ints and three strings. Each field is written only
    /// when it holds a non-default value.
    /// </summary>
    private static readonly pb::MessageParser<InstantData> _parser = new pb::MessageParser<InstantData>(() => new InstantData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InstantData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InstantData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InstantData(InstantData other) : this() {
      configID_ = other.configID_;
      multiple_ = other.multiple_;
      speed_ = other.speed_;
      model_ = other.model_;
      effect_ = other.effect_;
      // Every field is a value or a string, so the copy is fully independent of the source.
      discribe_ = other.discribe_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InstantData Clone() {
      return new InstantData(this);
    }
    public const int ConfigIDFieldNumber = 1;
    /// <summary>
    /// Zero is unset: an InstantData with ConfigID 0 writes no bytes for this field, and a reader
    /// gets 0 back.
    /// </summary>
    private int configID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigID {
      get { return configID_; }
      set {
        configID_ = value;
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
    public const int SpeedFieldNumber = 3;
    private int speed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }
    public const int ModelFieldNumber = 4;
    private string model_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get { return model_; }
      set {
        // Like the other string setters here, this refuses null, so Model, Effect and Discribe are
        // always non-null.
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int EffectFieldNumber = 5;
    private string effect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Effect {
      get { return effect_; }
      set {
        effect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int DiscribeFieldNumber = 6;
    private string discribe_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Discribe {
      get { return discribe_; }
      set {
        discribe_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InstantData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InstantData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConfigID != other.ConfigID) return false;
      if (Multiple != other.Multiple) return false;
      if (Speed != other.Speed) return false;
      if (Model != other.Model) return false;
      if (Effect != other.Effect) return false;
      if (Discribe != other.Discribe) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ConfigID != 0) hash ^= ConfigID.GetHashCode();
      if (Multiple != 0) hash ^= Multiple.GetHashCode();
      if (Speed != 0) hash ^= Speed.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (Effect.Length != 0) hash ^= Effect.GetHashCode();
      if (Discribe.Length != 0) hash ^= Discribe.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1 to 3 as varints. Tags 34, 42 and 50 below are fields 4 to 6
      // as length-delimited strings.
      if (ConfigID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ConfigID);
      }
      if (Multiple != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Multiple);
      }
      if (Speed != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Speed);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Model);
      }
      if (Effect.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Effect);
      }
      if (Discribe.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Discribe);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: ConfigID = 5, Multiple = 2, Speed = 0 and all strings empty gives (1 + 1) + (1 +
      // 1) = 4 bytes.
      int size = 0;
      if (ConfigID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigID);
      }
      if (Multiple != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multiple);
      }
      if (Speed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Speed);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (Effect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Effect);
      }
      if (Discribe.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Discribe);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InstantData other) {
      if (other == null) {
        return;
      }
      // As in the other classes, zeros and empty strings in the source never overwrite values
      // already set here.
      if (other.ConfigID != 0) {
        ConfigID = other.ConfigID;
      }
      if (other.Multiple != 0) {
        Multiple = other.Multiple;
      }
      if (other.Speed != 0) {
        Speed = other.Speed;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.Effect.Length != 0) {
        Effect = other.Effect;
      }
      if (other.Discribe.Length != 0) {
        Discribe = other.Discribe;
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
          case 16: {
            Multiple = input.ReadInt32();
            break;
          }
          case 24: {
            Speed = input.ReadInt32();
            break;
          }
          case 34: {
            Model = input.ReadString();
            break;
          }
          case 42: {
            Effect = input.ReadString();
            break;
          }
          case 50: {
            Discribe = input.ReadString();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FreezeData : pb::IMessage<FreezeData>
  {
    /// <summary>
    /// FreezeData holds two ints, Frame and Duration. A message with both at zero serializes to
    /// zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<FreezeData> _parser = new pb::MessageParser<FreezeData>(() => new FreezeData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FreezeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FreezeData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FreezeData(FreezeData other) : this() {
      frame_ = other.frame_;
      duration_ = other.duration_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FreezeData Clone() {
      return new FreezeData(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FreezeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FreezeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Frame != other.Frame) return false;
      if (Duration != other.Duration) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Frame != 0) hash ^= Frame.GetHashCode();
      if (Duration != 0) hash ^= Duration.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0 and tag 16 is (2 << 3) | 0, both varints.
      if (Frame != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Frame);
      }
      if (Duration != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Duration);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: Frame = 120 and Duration = 300 give (1 + 1) + (1 + 2) = 5 bytes, since 120 fits
      // one varint byte and 300 needs two.
      if (Frame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FreezeData other) {
      if (other == null) {
        return;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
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
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FastData : pb::IMessage<FastData>
  {
    /// <summary>
    /// FastData mixes ints, a float and a bool. Speed is its only float field and is sent as fixed
    /// 32-bit.
    /// </summary>
    private static readonly pb::MessageParser<FastData> _parser = new pb::MessageParser<FastData>(() => new FastData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FastData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastData(FastData other) : this() {
      frame_ = other.frame_;
      speed_ = other.speed_;
      duration_ = other.duration_;
      showEffect_ = other.showEffect_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastData Clone() {
      return new FastData(this);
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
    public const int SpeedFieldNumber = 2;
    /// <summary>
    /// Zero is unset. The float is compared and hashed bitwise like the other float fields in this
    /// file.
    /// </summary>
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
    public const int ShowEffectFieldNumber = 4;
    private bool showEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowEffect {
      get { return showEffect_; }
      set {
        showEffect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FastData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FastData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Frame != other.Frame) return false;
      // Speed is compared by bit pattern, so NaN with identical bits matches itself and -0.0
      // differs from 0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
      if (Duration != other.Duration) return false;
      if (ShowEffect != other.ShowEffect) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Frame != 0) hash ^= Frame.GetHashCode();
      if (Speed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Speed);
      if (Duration != 0) hash ^= Duration.GetHashCode();
      if (ShowEffect != false) hash ^= ShowEffect.GetHashCode();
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
        // Tag 21 is (2 << 3) | 5, fixed 32-bit.
        output.WriteRawTag(21);
        output.WriteFloat(Speed);
      }
      if (Duration != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Duration);
      }
      if (ShowEffect != false) {
        output.WriteRawTag(32);
        output.WriteBool(ShowEffect);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Frame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (Speed != 0F) {
        // A non-zero Speed always costs 5 bytes: one tag byte and 4 value bytes.
        size += 1 + 4;
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
      }
      if (ShowEffect != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FastData other) {
      if (other == null) {
        return;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      if (other.Speed != 0F) {
        Speed = other.Speed;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
      }
      if (other.ShowEffect != false) {
        ShowEffect = other.ShowEffect;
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
          // Only tag 21 is accepted for Speed. A varint under field 2 (tag 16) falls to the
          // default case and is skipped.
          case 21: {
            Speed = input.ReadFloat();
            break;
          }
          case 24: {
            Duration = input.ReadInt32();
            break;
          }
          case 32: {
            ShowEffect = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SkillsTime : pb::IMessage<SkillsTime>
  {
    /// <summary>
    /// SkillsTime holds four ints under fields 1 to 4, all written as varints only when non-zero.
    /// </summary>
    private static readonly pb::MessageParser<SkillsTime> _parser = new pb::MessageParser<SkillsTime>(() => new SkillsTime());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SkillsTime> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillsTime() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillsTime(SkillsTime other) : this() {
      aim_ = other.aim_;
      frozen_ = other.frozen_;
      crazy_ = other.crazy_;
      double_ = other.double_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillsTime Clone() {
      return new SkillsTime(this);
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
      return Equals(other as SkillsTime);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SkillsTime other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each non-zero int is XORed in. Two messages whose non-zero values are spread differently
      // across fields can still produce the same hash.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0.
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


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each set field adds one tag byte plus 1 to 5 bytes for a non-negative value, or 10 bytes
      // for a negative one.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SkillsTime other) {
      if (other == null) {
        return;
      }
      // Zero in the source leaves each field unchanged, so merging cannot reset a value to zero.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Unknown tags are skipped, and for repeated tags the last value read wins.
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
