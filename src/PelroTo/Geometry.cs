/*
 * Reads and writes a set of geometry and path records in the protocol buffers binary format. The
 * records are 2D and 3D float vectors, a four-float record, an offset-plus-radius record, records
 * made of several Vec3s, three nested levels of Vec2 point lists, a path header with per-path
 * position entries, and an int-plus-string record. Every class works the same way: a static parser
 * builds an empty instance, MergeFrom(CodedInputStream) fills it tag by tag, CalculateSize and
 * WriteTo produce the bytes, and the copy constructor backs Clone. Composite records hold Vec3 or
 * Vec2 instances, or lists of other records defined here, so reading, writing, sizing and equality
 * recurse through these same methods. Zero numbers, empty strings and null sub-messages count as
 * absent: they are not written, and they are not merged over existing values.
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
  public sealed partial class Vec2 : pb::IMessage<Vec2>
  {
    /// <summary>
    /// One parser is shared by every parse of Vec2. Its factory only supplies a fresh empty
    /// instance, which the parser's ParseFrom then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Vec2> _parser = new pb::MessageParser<Vec2>(() => new Vec2());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Vec2> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by position in the MessageTypes list of PelroToReflection's file
      // descriptor, so this index has to match where Vec2 sits in that list. JSON formatting in
      // ToString and reflection-based field access depend on getting the right descriptor.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Gives code that holds the message only as an IMessage the same descriptor as the static
      // property.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vec2() {
      // Under C# rules, a call to a partial method that has no body anywhere in the class compiles
      // to nothing. So this hook runs code only if another part of this partial class defines
      // OnConstruction.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vec2(Vec2 other) : this() {
      // Both fields are value-type floats, so copying them makes a complete, independent copy;
      // Clone relies on this constructor.
      x_ = other.x_;
      y_ = other.y_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vec2 Clone() {
      return new Vec2(this);
    }
    public const int XFieldNumber = 1;
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        // Any float is accepted, including NaN, infinities and negative zero; no range is
        // enforced.
        x_ = value;
      }
    }
    public const int YFieldNumber = 2;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any argument that is not a Vec2 into null, and the typed overload
      // answers null with false.
      return Equals(other as Vec2);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Vec2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // BitwiseSingleEqualityComparer compares float bit patterns rather than using ==. Two NaNs
      // with the same bits are therefore equal here, while 0f and -0f are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-zero coordinate, so an all-zero Vec2 hashes
      // to 1. XOR ignores order: X=2,Y=3 and X=3,Y=2 give the same hash, which is allowed because
      // Equals still tells them apart.
      int hash = 1;
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and the debugger display; fields still at their zero
      // value are left out of the text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A coordinate equal to 0F is skipped, and -0f also compares equal to 0F, so neither is
      // written and a reader sees the default 0. For X=1.5, Y=0 the output is five bytes: one tag
      // byte plus four little-endian float bytes.
      if (X != 0F) {
        // 13 is field number 1 shifted left three bits (8) plus wire type 5, which marks a fixed
        // 32-bit value; the case in MergeFrom has to use the same number.
        output.WriteRawTag(13);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        // 21 = (2<<3)|5, meaning field 2 carried as a fixed 32-bit float.
        output.WriteRawTag(21);
        output.WriteFloat(Y);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo exactly: each non-zero coordinate costs one tag byte plus four float
      // bytes, so a Vec2 with both coordinates set is 10 bytes and an all-zero one is 0. The two
      // methods must change together, or the length prefixes written by messages that contain a
      // Vec2 will be wrong.
      int size = 0;
      if (X != 0F) {
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Vec2 other) {
      // A null source merges nothing and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite. Merging a source with X=0, Y=4 into X=7, Y=1 gives X=7,
      // Y=4, so a zero can never be merged over a value that is already set.
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input is exhausted, or when the length limit of the nested
      // message being read is reached, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are read past and discarded, and so is a known field number sent with a
            // different wire type, since the tag includes the wire type. Nothing stores these
            // fields, so serializing the message again drops them.
            input.SkipLastField();
            break;
          case 13: {
            // If field 1 appears twice in the input, the later value wins.
            X = input.ReadFloat();
            break;
          }
          case 21: {
            Y = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Vec3 : pb::IMessage<Vec3>
  {
    private static readonly pb::MessageParser<Vec3> _parser = new pb::MessageParser<Vec3>(() => new Vec3());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Vec3> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same descriptor lookup as Vec2, at the following position in the MessageTypes list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vec3() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vec3(Vec3 other) : this() {
      // All three fields are plain floats, so the copy shares nothing with the source.
      x_ = other.x_;
      y_ = other.y_;
      z_ = other.z_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vec3 Clone() {
      return new Vec3(this);
    }
    public const int XFieldNumber = 1;
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }
    public const int YFieldNumber = 2;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }
    public const int ZFieldNumber = 3;
    private float z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Vec3);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Vec3 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Same bitwise comparison as Vec2, applied to all three axes in turn and stopping at the
      // first mismatch.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Z, other.Z)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each term uses the same bitwise comparer as Equals, so equal vectors hash equally. A -0f
      // coordinate is treated like 0 here and leaves the hash unchanged.
      int hash = 1;
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (Z != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Z);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (X != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Y);
      }
      if (Z != 0F) {
        // 29 = (3<<3)|5, meaning field 3 carried as a fixed 32-bit float.
        output.WriteRawTag(29);
        output.WriteFloat(Z);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Worked example: X=1, Y=0, Z=2 gives 5 + 0 + 5 = 10 bytes, which matches the two
      // tag-plus-float pairs that WriteTo emits. A full Vec3 is at most 15 bytes.
      int size = 0;
      if (X != 0F) {
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Vec3 other) {
      if (other == null) {
        return;
      }
      // Each axis merges on its own, so a partly filled source updates only its non-zero axes.
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Z != 0F) {
        Z = other.Z;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Tags may arrive in any order; each case overwrites only its own axis.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            X = input.ReadFloat();
            break;
          }
          case 21: {
            Y = input.ReadFloat();
            break;
          }
          case 29: {
            Z = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ColliderCircle : pb::IMessage<ColliderCircle>
  {
    private static readonly pb::MessageParser<ColliderCircle> _parser = new pb::MessageParser<ColliderCircle>(() => new ColliderCircle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ColliderCircle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColliderCircle() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColliderCircle(ColliderCircle other) : this() {
      // Clones the nested Vec3 so the copy and the source never share a mutable Offset; a null
      // Offset stays null, so the field stays absent.
      offset_ = other.offset_ != null ? other.offset_.Clone() : null;
      radius_ = other.radius_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColliderCircle Clone() {
      return new ColliderCircle(this);
    }
    public const int OffsetFieldNumber = 1;
    /// <summary>
    /// Null means the offset is absent. A non-null Vec3 with all axes zero still counts as present
    /// and is written.
    /// </summary>
    private global::PelroTo.Vec3 offset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 Offset {
      get { return offset_; }
      set {
        // Stores the reference as given, without copying, so later edits to the Vec3 that was
        // passed in show through this message. Assigning null clears the field.
        offset_ = value;
      }
    }
    public const int RadiusFieldNumber = 2;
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
      return Equals(other as ColliderCircle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ColliderCircle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and treats null versus any Vec3, even an all-zero
      // one, as unequal. Otherwise it defers to Vec3.Equals.
      if (!object.Equals(Offset, other.Offset)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Radius, other.Radius)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Uses the same null test as WriteTo, so an absent Offset adds nothing to the hash.
      if (offset_ != null) hash ^= Offset.GetHashCode();
      if (Radius != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Radius);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Presence decides here, not value: an empty but non-null Offset is still written as tag 10
      // followed by a length of 0, two bytes in total.
      if (offset_ != null) {
        // 10 = (1<<3)|2, meaning field 1 with the length-delimited wire type that nested messages
        // use.
        output.WriteRawTag(10);
        // WriteMessage writes a length prefix taken from Vec3.CalculateSize and then the Vec3's
        // own fields, so that size method must be exact.
        output.WriteMessage(Offset);
      }
      if (Radius != 0F) {
        // Tag 21 here is field 2 as a fixed 32-bit float, the same number Vec2 and Vec3 use for Y,
        // because tags are defined per message.
        output.WriteRawTag(21);
        output.WriteFloat(Radius);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (offset_ != null) {
        // ComputeMessageSize adds the varint length prefix to the nested size. Example: an Offset
        // with only X=1 and a Radius of 0.5 give 1 + (1 + 5) + 1 + 4 = 12 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Offset);
      }
      if (Radius != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ColliderCircle other) {
      if (other == null) {
        return;
      }
      // Merges into the existing Offset instead of replacing it, and creates one first if there is
      // none. If this Offset has X=3 and the source's has X=0, Y=5, the result is X=3, Y=5.
      if (other.offset_ != null) {
        if (offset_ == null) {
          Offset = new global::PelroTo.Vec3();
        }
        Offset.MergeFrom(other.Offset);
      }
      if (other.Radius != 0F) {
        Radius = other.Radius;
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
            // Reuses an existing Offset, so a second field 1 in the input merges into the first
            // rather than replacing it.
            if (offset_ == null) {
              Offset = new global::PelroTo.Vec3();
            }
            // ReadMessage reads the length prefix, limits reading to that many bytes and runs
            // Vec3.MergeFrom inside the limit, so the Vec3 loop stops at the nested boundary.
            input.ReadMessage(Offset);
            break;
          }
          case 21: {
            Radius = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Quate : pb::IMessage<Quate>
  {
    private static readonly pb::MessageParser<Quate> _parser = new pb::MessageParser<Quate>(() => new Quate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Quate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same descriptor lookup pattern, at the position for Quate in the MessageTypes list.
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Quate() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Quate(Quate other) : this() {
      // Four value-type copies; the new instance is fully independent of the source.
      x_ = other.x_;
      y_ = other.y_;
      z_ = other.z_;
      w_ = other.w_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Quate Clone() {
      return new Quate(this);
    }
    /// <summary>
    /// X, Y, Z and W are independent floats. Nothing ties them together or checks their range, so
    /// any combination, all zeros included, is stored and sent as given.
    /// </summary>
    public const int XFieldNumber = 1;
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }
    public const int YFieldNumber = 2;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }
    public const int ZFieldNumber = 3;
    private float z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }
    public const int WFieldNumber = 4;
    private float w_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float W {
      get { return w_; }
      set {
        w_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Quate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Quate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise float comparison over all four components, in X, Y, Z, W order.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Z, other.Z)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(W, other.W)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // With all four components zero the hash is 1, the same as a new Quate.
      int hash = 1;
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (Z != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Z);
      if (W != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(W);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (X != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Y);
      }
      if (Z != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Z);
      }
      if (W != 0F) {
        // 37 = (4<<3)|5, meaning field 4 as a fixed 32-bit float. All four tags use wire type 5
        // and fit in a single byte.
        output.WriteRawTag(37);
        output.WriteFloat(W);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result is between 0 and 20 bytes, 5 for each non-zero component. X=0, Y=0, Z=0, W=1
      // writes only the last pair, so 5 bytes.
      int size = 0;
      if (X != 0F) {
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      if (W != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Quate other) {
      if (other == null) {
        return;
      }
      // A source with W=1 and every other component zero changes only W, leaving this instance's
      // X, Y and Z as they were.
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Z != 0F) {
        Z = other.Z;
      }
      if (other.W != 0F) {
        W = other.W;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Each of the four float tags overwrites its own component; unknown tags fall to the default
      // branch.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            X = input.ReadFloat();
            break;
          }
          case 21: {
            Y = input.ReadFloat();
            break;
          }
          case 29: {
            Z = input.ReadFloat();
            break;
          }
          case 37: {
            W = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Normalized : pb::IMessage<Normalized>
  {
    private static readonly pb::MessageParser<Normalized> _parser = new pb::MessageParser<Normalized>(() => new Normalized());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Normalized> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Normalized() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Normalized(Normalized other) : this() {
      // Each of the three Vec3 fields is cloned on its own, so none is shared with the source.
      x_ = other.x_ != null ? other.x_.Clone() : null;
      y_ = other.y_ != null ? other.y_.Clone() : null;
      z_ = other.z_ != null ? other.z_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Normalized Clone() {
      return new Normalized(this);
    }
    public const int XFieldNumber = 1;
    /// <summary>
    /// X, Y and Z here are whole Vec3 sub-messages rather than floats, and each can be null to mean
    /// absent.
    /// </summary>
    private global::PelroTo.Vec3 x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 X {
      get { return x_; }
      set {
        // Stores the caller's Vec3 reference directly, so the caller and this message share that
        // instance afterwards.
        x_ = value;
      }
    }
    public const int YFieldNumber = 2;
    private global::PelroTo.Vec3 y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }
    public const int ZFieldNumber = 3;
    private global::PelroTo.Vec3 z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Normalized);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Normalized other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each vector is compared by value through Vec3.Equals, and null matches only null.
      if (!object.Equals(X, other.X)) return false;
      if (!object.Equals(Y, other.Y)) return false;
      if (!object.Equals(Z, other.Z)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Absent vectors contribute nothing, so an instance with all three null hashes to 1.
      if (x_ != null) hash ^= X.GetHashCode();
      if (y_ != null) hash ^= Y.GetHashCode();
      if (z_ != null) hash ^= Z.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (x_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(X);
      }
      if (y_ != null) {
        // 18 = (2<<3)|2, meaning field 2 as a length-delimited sub-message.
        output.WriteRawTag(18);
        output.WriteMessage(Y);
      }
      if (z_ != null) {
        // 26 = (3<<3)|2, meaning field 3 as a length-delimited sub-message.
        output.WriteRawTag(26);
        output.WriteMessage(Z);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each present Vec3 costs its tag byte, a one-byte length (every Vec3 is at most 15 bytes),
      // and its own size. Three full Vec3s therefore give 3 * (1 + 1 + 15) = 51 bytes.
      if (x_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(X);
      }
      if (y_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Y);
      }
      if (z_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Z);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Normalized other) {
      if (other == null) {
        return;
      }
      // Each sub-vector merges axis by axis into this instance's vector: non-zero axes of the
      // source overwrite, and zero axes keep this instance's values.
      if (other.x_ != null) {
        if (x_ == null) {
          X = new global::PelroTo.Vec3();
        }
        X.MergeFrom(other.X);
      }
      if (other.y_ != null) {
        if (y_ == null) {
          Y = new global::PelroTo.Vec3();
        }
        Y.MergeFrom(other.Y);
      }
      if (other.z_ != null) {
        if (z_ == null) {
          Z = new global::PelroTo.Vec3();
        }
        Z.MergeFrom(other.Z);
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
            // The Vec3 is created the first time its tag is seen and reused afterwards, so
            // repeated field 1 entries fold together through Vec3.MergeFrom.
            if (x_ == null) {
              X = new global::PelroTo.Vec3();
            }
            input.ReadMessage(X);
            break;
          }
          case 18: {
            if (y_ == null) {
              Y = new global::PelroTo.Vec3();
            }
            input.ReadMessage(Y);
            break;
          }
          case 26: {
            if (z_ == null) {
              Z = new global::PelroTo.Vec3();
            }
            input.ReadMessage(Z);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PathPoint : pb::IMessage<PathPoint>
  {
    private static readonly pb::MessageParser<PathPoint> _parser = new pb::MessageParser<PathPoint>(() => new PathPoint());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PathPoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PathPoint() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PathPoint(PathPoint other) : this() {
      // Seven independent Vec3 clones; any field that is null in the source stays null.
      point_ = other.point_ != null ? other.point_.Clone() : null;
      normalizedX_ = other.normalizedX_ != null ? other.normalizedX_.Clone() : null;
      normalizedY_ = other.normalizedY_ != null ? other.normalizedY_.Clone() : null;
      normalizedZ_ = other.normalizedZ_ != null ? other.normalizedZ_.Clone() : null;
      normalizedXtop_ = other.normalizedXtop_ != null ? other.normalizedXtop_.Clone() : null;
      normalizedYtop_ = other.normalizedYtop_ != null ? other.normalizedYtop_.Clone() : null;
      normalizedZtop_ = other.normalizedZtop_ != null ? other.normalizedZtop_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PathPoint Clone() {
      return new PathPoint(this);
    }
    public const int PointFieldNumber = 1;
    /// <summary>
    /// Like the six fields after it, Point is a nullable Vec3. Nothing here relates Point to the
    /// other vectors or requires any of them to be set.
    /// </summary>
    private global::PelroTo.Vec3 point_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 Point {
      get { return point_; }
      set {
        // Stores the reference without copying, as every sub-message setter in this class does.
        point_ = value;
      }
    }
    public const int NormalizedXFieldNumber = 2;
    private global::PelroTo.Vec3 normalizedX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 NormalizedX {
      get { return normalizedX_; }
      set {
        normalizedX_ = value;
      }
    }
    public const int NormalizedYFieldNumber = 3;
    private global::PelroTo.Vec3 normalizedY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 NormalizedY {
      get { return normalizedY_; }
      set {
        normalizedY_ = value;
      }
    }
    public const int NormalizedZFieldNumber = 4;
    private global::PelroTo.Vec3 normalizedZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 NormalizedZ {
      get { return normalizedZ_; }
      set {
        normalizedZ_ = value;
      }
    }
    public const int NormalizedXtopFieldNumber = 5;
    private global::PelroTo.Vec3 normalizedXtop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 NormalizedXtop {
      get { return normalizedXtop_; }
      set {
        normalizedXtop_ = value;
      }
    }
    public const int NormalizedYtopFieldNumber = 6;
    private global::PelroTo.Vec3 normalizedYtop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 NormalizedYtop {
      get { return normalizedYtop_; }
      set {
        normalizedYtop_ = value;
      }
    }
    public const int NormalizedZtopFieldNumber = 7;
    private global::PelroTo.Vec3 normalizedZtop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PelroTo.Vec3 NormalizedZtop {
      get { return normalizedZtop_; }
      set {
        normalizedZtop_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PathPoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PathPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, stopping at the first mismatch, with null
      // matching only null.
      if (!object.Equals(Point, other.Point)) return false;
      if (!object.Equals(NormalizedX, other.NormalizedX)) return false;
      if (!object.Equals(NormalizedY, other.NormalizedY)) return false;
      if (!object.Equals(NormalizedZ, other.NormalizedZ)) return false;
      if (!object.Equals(NormalizedXtop, other.NormalizedXtop)) return false;
      if (!object.Equals(NormalizedYtop, other.NormalizedYtop)) return false;
      if (!object.Equals(NormalizedZtop, other.NormalizedZtop)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-null vectors enter the hash, mirroring how WriteTo decides presence.
      if (point_ != null) hash ^= Point.GetHashCode();
      if (normalizedX_ != null) hash ^= NormalizedX.GetHashCode();
      if (normalizedY_ != null) hash ^= NormalizedY.GetHashCode();
      if (normalizedZ_ != null) hash ^= NormalizedZ.GetHashCode();
      if (normalizedXtop_ != null) hash ^= NormalizedXtop.GetHashCode();
      if (normalizedYtop_ != null) hash ^= NormalizedYtop.GetHashCode();
      if (normalizedZtop_ != null) hash ^= NormalizedZtop.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order 1 to 7, although MergeFrom accepts them in any
      // order.
      if (point_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Point);
      }
      if (normalizedX_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(NormalizedX);
      }
      if (normalizedY_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(NormalizedY);
      }
      if (normalizedZ_ != null) {
        // 34, 42, 50 and 58 continue the pattern (n<<3)|2 for fields 4 to 7; every field in this
        // class is a length-delimited Vec3.
        output.WriteRawTag(34);
        output.WriteMessage(NormalizedZ);
      }
      if (normalizedXtop_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(NormalizedXtop);
      }
      if (normalizedYtop_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(NormalizedYtop);
      }
      if (normalizedZtop_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(NormalizedZtop);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // With only Point set, and only its X, the size is 1 + 1 + 5 = 7 bytes. With all seven Vec3s
      // fully set it is 7 * 17 = 119 bytes.
      int size = 0;
      if (point_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Point);
      }
      if (normalizedX_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NormalizedX);
      }
      if (normalizedY_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NormalizedY);
      }
      if (normalizedZ_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NormalizedZ);
      }
      if (normalizedXtop_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NormalizedXtop);
      }
      if (normalizedYtop_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NormalizedYtop);
      }
      if (normalizedZtop_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NormalizedZtop);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PathPoint other) {
      if (other == null) {
        return;
      }
      // All seven fields follow the same rule: if the source has the field, this instance gets one
      // (created empty if needed) and the source's non-zero axes are merged into it.
      if (other.point_ != null) {
        if (point_ == null) {
          Point = new global::PelroTo.Vec3();
        }
        Point.MergeFrom(other.Point);
      }
      if (other.normalizedX_ != null) {
        if (normalizedX_ == null) {
          NormalizedX = new global::PelroTo.Vec3();
        }
        NormalizedX.MergeFrom(other.NormalizedX);
      }
      if (other.normalizedY_ != null) {
        if (normalizedY_ == null) {
          NormalizedY = new global::PelroTo.Vec3();
        }
        NormalizedY.MergeFrom(other.NormalizedY);
      }
      if (other.normalizedZ_ != null) {
        if (normalizedZ_ == null) {
          NormalizedZ = new global::PelroTo.Vec3();
        }
        NormalizedZ.MergeFrom(other.NormalizedZ);
      }
      if (other.normalizedXtop_ != null) {
        if (normalizedXtop_ == null) {
          NormalizedXtop = new global::PelroTo.Vec3();
        }
        NormalizedXtop.MergeFrom(other.NormalizedXtop);
      }
      if (other.normalizedYtop_ != null) {
        if (normalizedYtop_ == null) {
          NormalizedYtop = new global::PelroTo.Vec3();
        }
        NormalizedYtop.MergeFrom(other.NormalizedYtop);
      }
      if (other.normalizedZtop_ != null) {
        if (normalizedZtop_ == null) {
          NormalizedZtop = new global::PelroTo.Vec3();
        }
        NormalizedZtop.MergeFrom(other.NormalizedZtop);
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
          // Each case creates its Vec3 before calling ReadMessage, because ReadMessage needs an
          // existing instance to merge the nested bytes into.
          case 10: {
            if (point_ == null) {
              Point = new global::PelroTo.Vec3();
            }
            input.ReadMessage(Point);
            break;
          }
          case 18: {
            if (normalizedX_ == null) {
              NormalizedX = new global::PelroTo.Vec3();
            }
            input.ReadMessage(NormalizedX);
            break;
          }
          case 26: {
            if (normalizedY_ == null) {
              NormalizedY = new global::PelroTo.Vec3();
            }
            input.ReadMessage(NormalizedY);
            break;
          }
          case 34: {
            if (normalizedZ_ == null) {
              NormalizedZ = new global::PelroTo.Vec3();
            }
            input.ReadMessage(NormalizedZ);
            break;
          }
          case 42: {
            if (normalizedXtop_ == null) {
              NormalizedXtop = new global::PelroTo.Vec3();
            }
            input.ReadMessage(NormalizedXtop);
            break;
          }
          case 50: {
            if (normalizedYtop_ == null) {
              NormalizedYtop = new global::PelroTo.Vec3();
            }
            input.ReadMessage(NormalizedYtop);
            break;
          }
          case 58: {
            if (normalizedZtop_ == null) {
              NormalizedZtop = new global::PelroTo.Vec3();
            }
            input.ReadMessage(NormalizedZtop);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AIBulletPath : pb::IMessage<AIBulletPath>
  {
    private static readonly pb::MessageParser<AIBulletPath> _parser = new pb::MessageParser<AIBulletPath>(() => new AIBulletPath());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AIBulletPath> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIBulletPath() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIBulletPath(AIBulletPath other) : this() {
      // RepeatedField.Clone returns a new list, so adding to or removing from the copy leaves the
      // source's list as it was.
      pathPointList_ = other.pathPointList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIBulletPath Clone() {
      return new AIBulletPath(this);
    }
    /// <summary>
    /// Only field 2 is handled by this class; a field 1 in the input goes to the default branch and
    /// is discarded.
    /// </summary>
    public const int PathPointListFieldNumber = 2;
    /// <summary>
    /// Encodes each Vec2 element as its own tag-18 record (field 2, length-delimited) followed by
    /// the element's bytes. This one codec drives writing, sizing and reading, so its tag must
    /// equal the case label in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.Vec2> _repeated_pathPointList_codec
        = pb::FieldCodec.ForMessage(18, global::PelroTo.Vec2.Parser);
    /// <summary>
    /// The list is readonly and created up front, so it is never null; callers change its contents
    /// through PathPointList but cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PelroTo.Vec2> pathPointList_ = new pbc::RepeatedField<global::PelroTo.Vec2>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.Vec2> PathPointList {
      // There is no setter: callers add, remove or clear points through the returned list itself.
      get { return pathPointList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AIBulletPath);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AIBulletPath other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares elements one by one in order, so the same points in a
      // different order make the paths unequal. An empty list equals another empty list.
      if(!pathPointList_.Equals(other.pathPointList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list is XORed in even when empty, since a list has no absent state.
      hash ^= pathPointList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-18 record per element, in list order; an empty list writes nothing.
      pathPointList_.WriteTo(output, _repeated_pathPointList_codec);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: two points, one with only X=1 and one with both coordinates set, cost (1 + 1 + 5)
      // + (1 + 1 + 10) = 19 bytes.
      size += pathPointList_.CalculateSize(_repeated_pathPointList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AIBulletPath other) {
      if (other == null) {
        return;
      }
      // Appends the source's elements after this instance's own. Merging a two-point path into a
      // three-point path gives five points, not a replacement.
      pathPointList_.Add(other.pathPointList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 18: {
            // Reads the element at the current tag and appends it. Each later tag-18 record
            // appends another, so the points keep the order seen in the input.
            pathPointList_.AddEntriesFrom(input, _repeated_pathPointList_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AIBulletPathGroup : pb::IMessage<AIBulletPathGroup>
  {
    private static readonly pb::MessageParser<AIBulletPathGroup> _parser = new pb::MessageParser<AIBulletPathGroup>(() => new AIBulletPathGroup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AIBulletPathGroup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIBulletPathGroup() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIBulletPathGroup(AIBulletPathGroup other) : this() {
      // The group's list is copied into a new RepeatedField, so structural changes to one group do
      // not show in the other.
      pathList_ = other.pathList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIBulletPathGroup Clone() {
      return new AIBulletPathGroup(this);
    }
    /// <summary>
    /// Also field 2. A group holds a list of AIBulletPath, each of which holds a list of Vec2, so a
    /// group nests points two levels deep.
    /// </summary>
    public const int PathListFieldNumber = 2;
    /// <summary>
    /// Tag 18 again. Field numbers and tags are defined per message, so the same 18 used in
    /// AIBulletPath and here does not clash.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.AIBulletPath> _repeated_pathList_codec
        = pb::FieldCodec.ForMessage(18, global::PelroTo.AIBulletPath.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.AIBulletPath> pathList_ = new pbc::RepeatedField<global::PelroTo.AIBulletPath>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.AIBulletPath> PathList {
      get { return pathList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AIBulletPathGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AIBulletPathGroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares paths in order, and each path compares its points in order, so equality needs the
      // same nesting and the same order at both levels.
      if(!pathList_.Equals(other.pathList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= pathList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each AIBulletPath is written as tag 18 and its length, followed by its own tag-18 point
      // records, so the bytes nest two levels deep.
      pathList_.WriteTo(output, _repeated_pathList_codec);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // An empty group is zero bytes; a group holding one empty path is 2 bytes, the tag and a
      // zero length.
      size += pathList_.CalculateSize(_repeated_pathList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AIBulletPathGroup other) {
      if (other == null) {
        return;
      }
      // Appends whole paths without merging them pairwise, so merging groups of 2 and 3 paths
      // yields a group of 5 paths.
      pathList_.Add(other.pathList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 18: {
            // Each tag-18 record is parsed by AIBulletPath's parser, which reads that path's
            // points within the record's length, and the resulting path is appended.
            pathList_.AddEntriesFrom(input, _repeated_pathList_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AIBulletPathSets : pb::IMessage<AIBulletPathSets>
  {
    private static readonly pb::MessageParser<AIBulletPathSets> _parser = new pb::MessageParser<AIBulletPathSets>(() => new AIBulletPathSets());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AIBulletPathSets> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIBulletPathSets() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIBulletPathSets(AIBulletPathSets other) : this() {
      groupList_ = other.groupList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIBulletPathSets Clone() {
      return new AIBulletPathSets(this);
    }
    /// <summary>
    /// Unlike the two list classes it contains, this list uses field 1, so its tag is 10 =
    /// (1&lt;&lt;3)|2.
    /// </summary>
    public const int GroupListFieldNumber = 1;
    /// <summary>
    /// The codec's tag 10 must match the case in MergeFrom below; each group is read through
    /// AIBulletPathGroup's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.AIBulletPathGroup> _repeated_groupList_codec
        = pb::FieldCodec.ForMessage(10, global::PelroTo.AIBulletPathGroup.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.AIBulletPathGroup> groupList_ = new pbc::RepeatedField<global::PelroTo.AIBulletPathGroup>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.AIBulletPathGroup> GroupList {
      get { return groupList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AIBulletPathSets);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AIBulletPathSets other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality walks three levels, all in order: groups, then each group's paths, then each
      // path's points.
      if(!groupList_.Equals(other.groupList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= groupList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writing a set recurses through AIBulletPathGroup.WriteTo and AIBulletPath.WriteTo down to
      // Vec2.WriteTo, with sizes from the matching CalculateSize methods used for each length
      // prefix.
      groupList_.WriteTo(output, _repeated_groupList_codec);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += groupList_.CalculateSize(_repeated_groupList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AIBulletPathSets other) {
      if (other == null) {
        return;
      }
      // Appends the source's groups after this instance's own groups; existing groups are left
      // untouched.
      groupList_.Add(other.groupList_);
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
            // Each tag-10 record becomes one new group appended to the list, parsed along with all
            // of its nested paths and points.
            groupList_.AddEntriesFrom(input, _repeated_groupList_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PathFileHead : pb::IMessage<PathFileHead>
  {
    private static readonly pb::MessageParser<PathFileHead> _parser = new pb::MessageParser<PathFileHead>(() => new PathFileHead());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PathFileHead> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PathFileHead() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PathFileHead(PathFileHead other) : this() {
      // count_ is copied as a number and pathPosInfo_ as a new list; the two are copied
      // independently.
      count_ = other.count_;
      pathPosInfo_ = other.pathPosInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PathFileHead Clone() {
      return new PathFileHead(this);
    }
    /// <summary>
    /// Count is stored and sent on its own. Nothing in this class sets it from, or checks it
    /// against, the number of PathPosInfo entries.
    /// </summary>
    public const int CountFieldNumber = 1;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }
    public const int PathPosInfoFieldNumber = 2;
    /// <summary>
    /// Field 2 entries are PathPosInfo records, each written as a tag-18 length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PelroTo.PathPosInfo> _repeated_pathPosInfo_codec
        = pb::FieldCodec.ForMessage(18, global::PelroTo.PathPosInfo.Parser);
    private readonly pbc::RepeatedField<global::PelroTo.PathPosInfo> pathPosInfo_ = new pbc::RepeatedField<global::PelroTo.PathPosInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelroTo.PathPosInfo> PathPosInfo {
      get { return pathPosInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PathFileHead);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PathFileHead other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Count is compared first, then the entries in order.
      if (Count != other.Count) return false;
      if(!pathPosInfo_.Equals(other.pathPosInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Count != 0) hash ^= Count.GetHashCode();
      hash ^= pathPosInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A Count of 0 is not written, so a reader cannot tell 0 apart from absent.
      if (Count != 0) {
        // 8 = (1<<3)|0, meaning field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(Count);
      }
      pathPosInfo_.WriteTo(output, _repeated_pathPosInfo_codec);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 for 128 to 16383, and
        // 10 for any negative value, because negative int32 values are sign-extended to 64 bits.
        // Count=200 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      size += pathPosInfo_.CalculateSize(_repeated_pathPosInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PathFileHead other) {
      if (other == null) {
        return;
      }
      // A zero Count in the source keeps this instance's Count. Entries are then appended, so
      // merging two headers with 3 entries each gives 6 entries, while Count takes the source's
      // value if it is non-zero.
      if (other.Count != 0) {
        Count = other.Count;
      }
      pathPosInfo_.Add(other.pathPosInfo_);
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
            // A repeated field 1 overwrites, so Count ends up as the last value read.
            Count = input.ReadInt32();
            break;
          }
          case 18: {
            pathPosInfo_.AddEntriesFrom(input, _repeated_pathPosInfo_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PathPosInfo : pb::IMessage<PathPosInfo>
  {
    private static readonly pb::MessageParser<PathPosInfo> _parser = new pb::MessageParser<PathPosInfo>(() => new PathPosInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PathPosInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PathPosInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PathPosInfo(PathPosInfo other) : this() {
      pathName_ = other.pathName_;
      startPos_ = other.startPos_;
      length_ = other.length_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PathPosInfo Clone() {
      return new PathPosInfo(this);
    }
    public const int PathNameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so PathName is never null and the
    /// Length tests below never meet a null reference.
    /// </summary>
    private string pathName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PathName {
      get { return pathName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. To clear the name, assign the empty
        // string, which then counts as absent and is not written.
        pathName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public const int StartPosFieldNumber = 2;
    /// <summary>
    /// StartPos and Length are plain int32 values with no range or consistency check; negative
    /// values are accepted and written.
    /// </summary>
    private int startPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StartPos {
      get { return startPos_; }
      set {
        startPos_ = value;
      }
    }
    public const int LengthFieldNumber = 3;
    private int length_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Length {
      get { return length_; }
      set {
        length_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PathPosInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PathPosInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // C# string != is an ordinal, case-sensitive comparison.
      if (PathName != other.PathName) return false;
      if (StartPos != other.StartPos) return false;
      if (Length != other.Length) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty name adds nothing, so an instance with every field at its default hashes to 1.
      if (PathName.Length != 0) hash ^= PathName.GetHashCode();
      if (StartPos != 0) hash ^= StartPos.GetHashCode();
      if (Length != 0) hash ^= Length.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Empty names are skipped, so an empty PathName and an unset one look the same on the wire.
      if (PathName.Length != 0) {
        output.WriteRawTag(10);
        // WriteString writes a varint byte count followed by the UTF-8 bytes of the name.
        output.WriteString(PathName);
      }
      if (StartPos != 0) {
        // 16 = (2<<3)|0 and, for Length, 24 = (3<<3)|0: fields 2 and 3 as varints.
        output.WriteRawTag(16);
        output.WriteInt32(StartPos);
      }
      if (Length != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Length);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: PathName "ab", StartPos 300 and Length 0 give (1 + 1 + 2) + (1 + 2) = 7 bytes. A
      // StartPos of -1 would cost 1 + 10 bytes instead.
      if (PathName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PathName);
      }
      if (StartPos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StartPos);
      }
      if (Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Length);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PathPosInfo other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own non-empty or non-zero test. Strings are immutable in .NET, so
      // sharing the name reference leaves the two messages independent.
      if (other.PathName.Length != 0) {
        PathName = other.PathName;
      }
      if (other.StartPos != 0) {
        StartPos = other.StartPos;
      }
      if (other.Length != 0) {
        Length = other.Length;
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
            // ReadString decodes the length-prefixed UTF-8 bytes into the name; a later field 1
            // replaces an earlier one.
            PathName = input.ReadString();
            break;
          }
          case 16: {
            StartPos = input.ReadInt32();
            break;
          }
          case 24: {
            Length = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MessageTimer : pb::IMessage<MessageTimer>
  {
    private static readonly pb::MessageParser<MessageTimer> _parser = new pb::MessageParser<MessageTimer>(() => new MessageTimer());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MessageTimer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PelroTo.PelroToReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageTimer() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageTimer(MessageTimer other) : this() {
      // The int is copied by value and the immutable string by reference, so the two instances
      // stay independent.
      passFrame_ = other.passFrame_;
      message_ = other.message_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageTimer Clone() {
      return new MessageTimer(this);
    }
    public const int PassFrameFieldNumber = 1;
    /// <summary>
    /// PassFrame is an int32 with no range check; zero counts as absent on the wire.
    /// </summary>
    private int passFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PassFrame {
      get { return passFrame_; }
      set {
        passFrame_ = value;
      }
    }
    public const int MessageFieldNumber = 2;
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        // Rejects null like PathName does, so Message is never null and defaults to the empty
        // string.
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MessageTimer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MessageTimer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The integer is compared first, then the ordinal string comparison.
      if (PassFrame != other.PassFrame) return false;
      if (Message != other.Message) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An all-default instance hashes to 1, the same as any freshly built MessageTimer.
      if (PassFrame != 0) hash ^= PassFrame.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PassFrame != 0) {
        // Field 1 is a varint under tag 8; Message follows under tag 18 = (2<<3)|2 as a
        // length-delimited string.
        output.WriteRawTag(8);
        output.WriteInt32(PassFrame);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: PassFrame 60 and Message "go" give (1 + 1) + (1 + 1 + 2) = 6 bytes.
      if (PassFrame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PassFrame);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MessageTimer other) {
      if (other == null) {
        return;
      }
      // A zero PassFrame or an empty Message in the source leaves this instance's value in place.
      if (other.PassFrame != 0) {
        PassFrame = other.PassFrame;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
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
            // A negative PassFrame arrives as a 10-byte varint and is read back into the same
            // int32 value.
            PassFrame = input.ReadInt32();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
