/*
 * Defines three Protocol Buffers messages for the network layer: TrapData (two int ids plus a
 * four-value State enum), Buff (three ints) and Avatar (one bool and seven ints). The three
 * classes share one pattern. A copy constructor backs Clone, a static MessageParser creates empty
 * instances for decoding, and Descriptor fetches each schema from LogicReflection by list
 * position. Encoding goes through CalculateSize and WriteTo and decoding through
 * MergeFrom(CodedInputStream). Both sides skip any field at its default (0, false or Inactive), so
 * such a field costs no bytes. Equals and GetHashCode work field by field, and
 * MergeFrom(TrapData/Buff/Avatar) copies only non-default fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace _Scripts.Net.Protobuf {

  #region Messages
  /// <summary>
  /// Trap
  /// </summary>
  public sealed class TrapData : pb::IMessage<TrapData> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapData() {
    }

    /// <summary>
    /// Copies all three fields by value; every field is an int or an enum, so the copy shares no
    /// state with the source and Clone returns a fully independent message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapData(TrapData other) : this() {
      monsterId_ = other.monsterId_;
      refreshId_ = other.refreshId_;
      state_ = other.state_;
    }

    /// <summary>
    /// One parser is shared per type; its factory returns a new empty TrapData for each parse,
    /// which MergeFrom(CodedInputStream) then fills from the bytes.
    /// </summary>
    private static readonly pb::MessageParser<TrapData> _parser = new pb::MessageParser<TrapData>(() => new TrapData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrapData> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 is this message's position in the MessageTypes list of the LogicReflection file
      // descriptor; if that list changed order while this index stayed, the property would return
      // another message's schema.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapData Clone() {
      return new TrapData(this);
    }

    /// <summary>Field number for the "monsterId" field.</summary>
    public const int MonsterIdFieldNumber = 1;
    private int monsterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MonsterId {
      get { return monsterId_; }
      set {
        monsterId_ = value;
      }
    }

    /// <summary>Field number for the "refreshId" field.</summary>
    public const int RefreshIdFieldNumber = 2;
    private int refreshId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshId {
      get { return refreshId_; }
      set {
        refreshId_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    /// <summary>
    /// Starts at Inactive, the enum's zero value, which the size, write, hash and merge checks
    /// below all treat as "not set".
    /// </summary>
    private global::_Scripts.Net.Protobuf.TrapData.Types.State state_ = global::_Scripts.Net.Protobuf.TrapData.Types.State.Inactive;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.TrapData.Types.State State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast turns any argument that is not a TrapData into null, so comparing with
      // another type returns false instead of throwing.
      return Equals(other as TrapData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrapData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-reference check only short-circuits; without it the field comparisons below would
      // still return true.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MonsterId != other.MonsterId) return false;
      if (RefreshId != other.RefreshId) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field; int.GetHashCode returns the
      // value itself, so MonsterId 5 and RefreshId 3 give 1 ^ 5 ^ 3 = 7. Leaving default fields
      // out matches Equals, so equal messages hash alike.
      int hash = 1;
      if (MonsterId != 0) hash ^= MonsterId.GetHashCode();
      if (RefreshId != 0) hash ^= RefreshId.GetHashCode();
      if (State != global::_Scripts.Net.Protobuf.TrapData.Types.State.Inactive) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left three bits, OR wire type 0 (varint): field 1
      // gives 8, field 2 gives 16, field 3 gives 24. Fields are written in ascending number order,
      // and an all-default TrapData writes nothing at all.
      if (MonsterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MonsterId);
      }
      if (RefreshId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RefreshId);
      }
      if (State != global::_Scripts.Net.Protobuf.TrapData.Types.State.Inactive) {
        output.WriteRawTag(24);
        // The enum goes out as its int value; its OriginalName plays no part in the binary form.
        output.WriteEnum((int) State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo: one byte per tag (every tag here is below 128) plus
      // the varint length of the value. MonsterId 300 costs 1 + 2 = 3 bytes; a negative int32 is
      // sign-extended to 64 bits and takes 10 value bytes.
      int size = 0;
      if (MonsterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterId);
      }
      if (RefreshId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshId);
      }
      if (State != global::_Scripts.Net.Protobuf.TrapData.Types.State.Inactive) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrapData other) {
      // A null source is ignored. Only non-default fields of other overwrite this one, so a merge
      // can never reset a field to its default: a MonsterId of 7 stays 7 when other's MonsterId is
      // 0.
      if (other == null) {
        return;
      }
      if (other.MonsterId != 0) {
        MonsterId = other.MonsterId;
      }
      if (other.RefreshId != 0) {
        RefreshId = other.RefreshId;
      }
      if (other.State != global::_Scripts.Net.Protobuf.TrapData.Types.State.Inactive) {
        State = other.State;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. Unknown tags are skipped, so
      // data carrying extra fields still decodes, and a field that appears twice keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MonsterId = input.ReadInt32();
            break;
          }
          case 16: {
            RefreshId = input.ReadInt32();
            break;
          }
          case 24: {
            // The read int is cast to State with no range check, so a value outside 0 to 3 is kept
            // as that raw number inside the enum field.
            state_ = (global::_Scripts.Net.Protobuf.TrapData.Types.State) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the TrapData message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The OriginalName attributes hold the schema's lowercase names, which the JSON formatter
      /// behind ToString prints. Inactive has to stay 0, since it is the default the encoder leaves
      /// out.
      /// </summary>
      public enum State {
        [pbr::OriginalName("inactive")] Inactive = 0,
        [pbr::OriginalName("activating")] Activating = 1,
        [pbr::OriginalName("active")] Active = 2,
        [pbr::OriginalName("triggering")] Triggering = 3,
      }

    }
    #endregion

  }

  /// <summary>
  /// Buff
  /// </summary>
  public sealed class Buff : pb::IMessage<Buff> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Buff() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Buff(Buff other) : this() {
      // Copies the three ints by value, so Clone yields a copy that later changes to either
      // message leave untouched.
      timeUntil_ = other.timeUntil_;
      buffNum_ = other.buffNum_;
      buffID_ = other.buffID_;
    }

    private static readonly pb::MessageParser<Buff> _parser = new pb::MessageParser<Buff>(() => new Buff());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Buff> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in LogicReflection's message list, between TrapData at 7 and Avatar at 9.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Buff Clone() {
      return new Buff(this);
    }

    /// <summary>Field number for the "timeUntil" field.</summary>
    public const int TimeUntilFieldNumber = 1;
    private int timeUntil_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeUntil {
      get { return timeUntil_; }
      set {
        timeUntil_ = value;
      }
    }

    /// <summary>Field number for the "buffNum" field.</summary>
    public const int BuffNumFieldNumber = 2;
    private int buffNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffNum {
      get { return buffNum_; }
      set {
        buffNum_ = value;
      }
    }

    /// <summary>Field number for the "buffID" field.</summary>
    public const int BuffIDFieldNumber = 3;
    private int buffID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffID {
      get { return buffID_; }
      set {
        buffID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not a Buff becomes null through the cast and compares as unequal.
      return Equals(other as Buff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Buff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TimeUntil != other.TimeUntil) return false;
      if (BuffNum != other.BuffNum) return false;
      if (BuffID != other.BuffID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same XOR scheme as TrapData, so non-default fields with equal values cancel: TimeUntil 4
      // and BuffNum 4 give 1 ^ 4 ^ 4 = 1, the same hash as an all-default Buff, while Equals still
      // tells them apart.
      int hash = 1;
      if (TimeUntil != 0) hash ^= TimeUntil.GetHashCode();
      if (BuffNum != 0) hash ^= BuffNum.GetHashCode();
      if (BuffID != 0) hash ^= BuffID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Same varint layout as TrapData: tags 8, 16 and 24 for fields 1, 2 and 3, each written only
      // when non-zero.
      if (TimeUntil != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TimeUntil);
      }
      if (BuffNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BuffNum);
      }
      if (BuffID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BuffID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For TimeUntil 100 and BuffID 200 with BuffNum 0: 1 + 1 for the first (100 fits in seven
      // bits), nothing for BuffNum, and 1 + 2 for the second, 5 bytes in all.
      int size = 0;
      if (TimeUntil != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeUntil);
      }
      if (BuffNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffNum);
      }
      if (BuffID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Buff other) {
      // A null source is ignored, and a zero in other leaves the matching field here unchanged.
      if (other == null) {
        return;
      }
      if (other.TimeUntil != 0) {
        TimeUntil = other.TimeUntil;
      }
      if (other.BuffNum != 0) {
        BuffNum = other.BuffNum;
      }
      if (other.BuffID != 0) {
        BuffID = other.BuffID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags 8, 16 and 24 map to fields 1 to 3; any other tag is skipped whole, so unrelated data
      // never lands in these fields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TimeUntil = input.ReadInt32();
            break;
          }
          case 16: {
            BuffNum = input.ReadInt32();
            break;
          }
          case 24: {
            BuffID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds eight varint fields numbered 1 to 8, Sex as a bool and the rest as int32, so the wire
  /// tags run from 8 to 64 in steps of 8.
  /// </summary>
  public sealed class Avatar : pb::IMessage<Avatar> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Avatar() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Avatar(Avatar other) : this() {
      // Copies all eight value fields, so Clone yields an independent Avatar.
      sex_ = other.sex_;
      race_ = other.race_;
      cap_ = other.cap_;
      body_ = other.body_;
      leg_ = other.leg_;
      face_ = other.face_;
      bag_ = other.bag_;
      bodyColor_ = other.bodyColor_;
    }

    private static readonly pb::MessageParser<Avatar> _parser = new pb::MessageParser<Avatar>(() => new Avatar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Avatar> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in LogicReflection's message list, right after Buff at 8.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Avatar Clone() {
      return new Avatar(this);
    }

    /// <summary>Field number for the "sex" field.</summary>
    public const int SexFieldNumber = 1;
    /// <summary>
    /// False is the default, so a false Sex is never written, adds nothing to the hash and is never
    /// copied by MergeFrom(Avatar).
    /// </summary>
    private bool sex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    /// <summary>Field number for the "race" field.</summary>
    public const int RaceFieldNumber = 2;
    private int race_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Race {
      get { return race_; }
      set {
        race_ = value;
      }
    }

    /// <summary>Field number for the "cap" field.</summary>
    public const int CapFieldNumber = 3;
    private int cap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cap {
      get { return cap_; }
      set {
        cap_ = value;
      }
    }

    /// <summary>Field number for the "body" field.</summary>
    public const int BodyFieldNumber = 4;
    private int body_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Body {
      get { return body_; }
      set {
        body_ = value;
      }
    }

    /// <summary>Field number for the "leg" field.</summary>
    public const int LegFieldNumber = 5;
    private int leg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Leg {
      get { return leg_; }
      set {
        leg_ = value;
      }
    }

    /// <summary>Field number for the "face" field.</summary>
    public const int FaceFieldNumber = 6;
    private int face_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "bag" field.</summary>
    public const int BagFieldNumber = 7;
    private int bag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bag {
      get { return bag_; }
      set {
        bag_ = value;
      }
    }

    /// <summary>Field number for the "bodyColor" field.</summary>
    public const int BodyColorFieldNumber = 8;
    private int bodyColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BodyColor {
      get { return bodyColor_; }
      set {
        bodyColor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not an Avatar becomes null through the cast and compares as unequal.
      return Equals(other as Avatar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Avatar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sex != other.Sex) return false;
      if (Race != other.Race) return false;
      if (Cap != other.Cap) return false;
      if (Body != other.Body) return false;
      if (Leg != other.Leg) return false;
      if (Face != other.Face) return false;
      if (Bag != other.Bag) return false;
      if (BodyColor != other.BodyColor) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from false or 0, keeping equal
      // messages on equal hashes.
      int hash = 1;
      if (Sex != false) hash ^= Sex.GetHashCode();
      if (Race != 0) hash ^= Race.GetHashCode();
      if (Cap != 0) hash ^= Cap.GetHashCode();
      if (Body != 0) hash ^= Body.GetHashCode();
      if (Leg != 0) hash ^= Leg.GetHashCode();
      if (Face != 0) hash ^= Face.GetHashCode();
      if (Bag != 0) hash ^= Bag.GetHashCode();
      if (BodyColor != 0) hash ^= BodyColor.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field n gets tag n * 8 (wire type 0); a bool is sent as a one-byte varint.
      if (Sex != false) {
        output.WriteRawTag(8);
        output.WriteBool(Sex);
      }
      if (Race != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Race);
      }
      if (Cap != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Cap);
      }
      if (Body != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Body);
      }
      if (Leg != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Leg);
      }
      if (Face != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Face);
      }
      if (Bag != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Bag);
      }
      if (BodyColor != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BodyColor);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Sex != false) {
        // A bool always takes one varint byte, so a true Sex costs a fixed 2 bytes with its tag,
        // and no size call is needed.
        size += 1 + 1;
      }
      if (Race != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Race);
      }
      if (Cap != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cap);
      }
      if (Body != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Body);
      }
      if (Leg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Leg);
      }
      if (Face != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Face);
      }
      if (Bag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bag);
      }
      if (BodyColor != 0) {
        // For Race 2 and BodyColor 1000 with every other field default: 1 + 1 plus 1 + 2, a total
        // of 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BodyColor);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Avatar other) {
      // A null source is ignored. Because false and 0 are skipped, a merge can turn Sex to true
      // but never back to false, and never clear an int field.
      if (other == null) {
        return;
      }
      if (other.Sex != false) {
        Sex = other.Sex;
      }
      if (other.Race != 0) {
        Race = other.Race;
      }
      if (other.Cap != 0) {
        Cap = other.Cap;
      }
      if (other.Body != 0) {
        Body = other.Body;
      }
      if (other.Leg != 0) {
        Leg = other.Leg;
      }
      if (other.Face != 0) {
        Face = other.Face;
      }
      if (other.Bag != 0) {
        Bag = other.Bag;
      }
      if (other.BodyColor != 0) {
        BodyColor = other.BodyColor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Case labels mirror the tags from WriteTo; the loop stops when ReadTag returns 0 at the end
      // of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped so that data with extra fields still decodes into the eight
          // known ones.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Sex = input.ReadBool();
            break;
          }
          case 16: {
            Race = input.ReadInt32();
            break;
          }
          case 24: {
            Cap = input.ReadInt32();
            break;
          }
          case 32: {
            Body = input.ReadInt32();
            break;
          }
          case 40: {
            Leg = input.ReadInt32();
            break;
          }
          case 48: {
            Face = input.ReadInt32();
            break;
          }
          case 56: {
            Bag = input.ReadInt32();
            break;
          }
          case 64: {
            BodyColor = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
