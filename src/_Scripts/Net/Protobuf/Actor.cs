/*
 * Defines the network message types for actor state, using Google.Protobuf's message interfaces.
 * ActorData carries an actor's scalar status, a position, a map of RoleStateData keyed by int, a
 * list of Buff messages and at most one kind-specific payload, of which CarData is one.
 * MergeFrom(CodedInputStream) decodes wire tags into fields, and WriteTo encodes non-default
 * fields back in ascending field-number order. CalculateSize must predict exactly the bytes
 * WriteTo emits. Equals, GetHashCode, Clone and MergeFrom(other) all walk the same field set, so a
 * field added to one of them must be added to every one.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace _Scripts.Net.Protobuf {

  #region Messages
  /// <summary>
  /// actor
  /// </summary>
  public sealed class ActorData : pb::IMessage<ActorData>
  {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty ActorData for each parse, so one parse never
    /// sees values left over from another; the static Parser property hands it out.
    /// </summary>
    private static readonly pb::MessageParser<ActorData> _parser = new pb::MessageParser<ActorData>(() => new ActorData());

    /// <summary>
    /// Explicit interface member that forwards to the static Descriptor, so reflection-based code
    /// such as JsonFormatter can reach the schema through an IMessage reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActorData> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the fourth message type in LogicReflection's file descriptor by index. The index
      // must match the position of this message in that descriptor, or reflection and JSON output
      // would describe the wrong fields.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorData() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars are copied by value, while the map, list, Position
    /// and the active oneof payload each get their own Clone. This means changing a nested message
    /// on the copy does not change the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorData(ActorData other) : this() {
      actorId_ = other.actorId_;
      isDead_ = other.isDead_;
      state_ = other.state_.Clone();
      isBattle_ = other.isBattle_;
      // Position is optional and may be null, so it is cloned only when present; the copy stays
      // null otherwise.
      Position = other.position_ != null ? other.Position.Clone() : null;
      hp_ = other.hp_;
      maxHp_ = other.maxHp_;
      buffs_ = other.buffs_.Clone();
      campId_ = other.campId_;
      // Only the active oneof member is cloned. Assigning it through its property also sets
      // contentCase_ on the copy, so no separate case copy is needed.
      switch (other.ContentCase) {
        case ContentOneofCase.PlayerData:
          PlayerData = other.PlayerData.Clone();
          break;
        case ContentOneofCase.MonsterData:
          MonsterData = other.MonsterData.Clone();
          break;
        case ContentOneofCase.TrapData:
          TrapData = other.TrapData.Clone();
          break;
        case ContentOneofCase.CollectableData:
          CollectableData = other.CollectableData.Clone();
          break;
        case ContentOneofCase.CarData:
          CarData = other.CarData.Clone();
          break;
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorData Clone() {
      return new ActorData(this);
    }

    /// <summary>Field number for the "actor_id" field.</summary>
    public const int ActorIdFieldNumber = 1;
    private int actorId_;
    /// <summary>
    ///唯一id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActorId {
      get { return actorId_; }
      set {
        actorId_ = value;
      }
    }

    /// <summary>Field number for the "is_dead" field.</summary>
    public const int IsDeadFieldNumber = 2;
    private bool isDead_;
    /// <summary>
    ///是否寄了
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDead {
      get { return isDead_; }
      set {
        isDead_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    /// <summary>
    /// Codec for one map entry, written as its own length-delimited record. The key uses tag 8
    /// (field 1, varint), the value uses tag 18 (field 2, length-delimited) and the entry uses tag
    /// 26 (field 3, length-delimited). For example, a map with two keys is written as two records,
    /// each starting with 26.
    /// </summary>
    private static readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.RoleStateData>.Codec _map_state_codec
        = new pbc::MapField<int, global::_Scripts.Net.Protobuf.RoleStateData>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::_Scripts.Net.Protobuf.RoleStateData.Parser), 26);
    /// <summary>
    /// Readonly and created up front, so State is never null and is changed in place; there is no
    /// setter to replace the whole map.
    /// </summary>
    private readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.RoleStateData> state_ = new pbc::MapField<int, global::_Scripts.Net.Protobuf.RoleStateData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::_Scripts.Net.Protobuf.RoleStateData> State {
      get { return state_; }
    }

    /// <summary>Field number for the "is_battle" field.</summary>
    public const int IsBattleFieldNumber = 4;
    private bool isBattle_;
    /// <summary>
    ///是否战斗
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBattle {
      get { return isBattle_; }
      set {
        isBattle_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 5;
    private global::_Scripts.Net.Protobuf.Position position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.Position Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 6;
    private int hp_;
    /// <summary>
    ///当前hp
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "max_hp" field.</summary>
    public const int MaxHpFieldNumber = 7;
    private int maxHp_;
    /// <summary>
    ///最大hp
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxHp {
      get { return maxHp_; }
      set {
        maxHp_ = value;
      }
    }

    /// <summary>Field number for the "buffs" field.</summary>
    public const int BuffsFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2: each Buff is written as its own length-delimited record,
    /// one per list element.
    /// </summary>
    private static readonly pb::FieldCodec<global::_Scripts.Net.Protobuf.Buff> _repeated_buffs_codec
        = pb::FieldCodec.ForMessage(66, global::_Scripts.Net.Protobuf.Buff.Parser);
    /// <summary>
    /// Readonly list created up front, so Buffs is never null; callers add and remove items on it
    /// directly.
    /// </summary>
    private readonly pbc::RepeatedField<global::_Scripts.Net.Protobuf.Buff> buffs_ = new pbc::RepeatedField<global::_Scripts.Net.Protobuf.Buff>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::_Scripts.Net.Protobuf.Buff> Buffs {
      get { return buffs_; }
    }

    /// <summary>Field number for the "camp_id" field.</summary>
    public const int CampIdFieldNumber = 9;
    private int campId_;
    /// <summary>
    ///阵营id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampId {
      get { return campId_; }
      set {
        campId_ = value;
      }
    }

    /// <summary>Field number for the "player_data" field.</summary>
    public const int PlayerDataFieldNumber = 11;
    /// <summary>
    /// The five payload properties share content_. The getter returns null unless this case is the
    /// active one, and setting a value switches the case, dropping whatever payload was there.
    /// Setting null resets the case to None, which clears the payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.PlayerData PlayerData {
      get { return contentCase_ == ContentOneofCase.PlayerData ? (global::_Scripts.Net.Protobuf.PlayerData) content_ : null; }
      set {
        content_ = value;
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.PlayerData;
      }
    }

    /// <summary>Field number for the "monster_data" field.</summary>
    public const int MonsterDataFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.MonsterData MonsterData {
      get { return contentCase_ == ContentOneofCase.MonsterData ? (global::_Scripts.Net.Protobuf.MonsterData) content_ : null; }
      set {
        content_ = value;
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.MonsterData;
      }
    }

    /// <summary>Field number for the "trap_data" field.</summary>
    public const int TrapDataFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.TrapData TrapData {
      get { return contentCase_ == ContentOneofCase.TrapData ? (global::_Scripts.Net.Protobuf.TrapData) content_ : null; }
      set {
        content_ = value;
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.TrapData;
      }
    }

    /// <summary>Field number for the "collectable_data" field.</summary>
    public const int CollectableDataFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.CollectableData CollectableData {
      get { return contentCase_ == ContentOneofCase.CollectableData ? (global::_Scripts.Net.Protobuf.CollectableData) content_ : null; }
      set {
        content_ = value;
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.CollectableData;
      }
    }

    /// <summary>Field number for the "car_data" field.</summary>
    public const int CarDataFieldNumber = 15;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.CarData CarData {
      get { return contentCase_ == ContentOneofCase.CarData ? (global::_Scripts.Net.Protobuf.CarData) content_ : null; }
      set {
        content_ = value;
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.CarData;
      }
    }

    /// <summary>
    /// Holds whichever payload object is active; its real type is known only through contentCase_,
    /// which the getters check before casting.
    /// </summary>
    private object content_;
    /// <summary>Enum of possible cases for the "content" oneof.</summary>
    public enum ContentOneofCase {
      /// <summary>
      /// Each non-None value equals the field number of its member (PlayerData is 11), so
      /// (int)ContentCase gives the field number of the active payload.
      /// </summary>
      None = 0,
      PlayerData = 11,
      MonsterData = 12,
      TrapData = 13,
      CollectableData = 14,
      CarData = 15,
    }
    /// <summary>
    /// Starts at None, so a new or cleared message has no payload and every payload getter returns
    /// null.
    /// </summary>
    private ContentOneofCase contentCase_ = ContentOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContentOneofCase ContentCase {
      get { return contentCase_; }
    }

    /// <summary>
    /// Resets both the case and the stored object together, so the getters and WriteTo treat the
    /// message as having no payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearContent() {
      contentCase_ = ContentOneofCase.None;
      content_ = null;
    }

    /// <summary>
    /// The as-cast turns any non-ActorData argument into null, which the typed overload answers
    /// with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActorData);
    }

    /// <summary>
    /// Value equality over every field. A null argument gives false, and the same instance gives
    /// true before any field is compared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActorId != other.ActorId) return false;
      if (IsDead != other.IsDead) return false;
      // MapField and RepeatedField equality compare contents rather than references, so two
      // separately built messages with equal entries count as equal.
      if (!State.Equals(other.State)) return false;
      if (IsBattle != other.IsBattle) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (Hp != other.Hp) return false;
      if (MaxHp != other.MaxHp) return false;
      if(!buffs_.Equals(other.buffs_)) return false;
      if (CampId != other.CampId) return false;
      // Because an inactive payload getter returns null, a message holding PlayerData differs from
      // one holding MonsterData at the first mismatching pair.
      if (!object.Equals(PlayerData, other.PlayerData)) return false;
      if (!object.Equals(MonsterData, other.MonsterData)) return false;
      if (!object.Equals(TrapData, other.TrapData)) return false;
      if (!object.Equals(CollectableData, other.CollectableData)) return false;
      if (!object.Equals(CarData, other.CarData)) return false;
      // Final guard that both messages have the same active case, including None on both sides.
      if (ContentCase != other.ContentCase) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, mirroring Equals so that equal messages
      // get equal hashes. For example, a message with only ActorId 5 hashes to 1 ^ 5 = 4.
      int hash = 1;
      if (ActorId != 0) hash ^= ActorId.GetHashCode();
      if (IsDead != false) hash ^= IsDead.GetHashCode();
      hash ^= State.GetHashCode();
      if (IsBattle != false) hash ^= IsBattle.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (MaxHp != 0) hash ^= MaxHp.GetHashCode();
      hash ^= buffs_.GetHashCode();
      if (CampId != 0) hash ^= CampId.GetHashCode();
      if (contentCase_ == ContentOneofCase.PlayerData) hash ^= PlayerData.GetHashCode();
      if (contentCase_ == ContentOneofCase.MonsterData) hash ^= MonsterData.GetHashCode();
      if (contentCase_ == ContentOneofCase.TrapData) hash ^= TrapData.GetHashCode();
      if (contentCase_ == ContentOneofCase.CollectableData) hash ^= CollectableData.GetHashCode();
      if (contentCase_ == ContentOneofCase.CarData) hash ^= CarData.GetHashCode();
      // Mixes in the case number itself, so an active payload adds its field number (11 to 15) on
      // top of the payload's own hash.
      hash ^= (int) contentCase_;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging through the descriptor, so it depends
      // on Descriptor pointing at the right schema entry.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order and skips scalars at their default value (0 or
    /// false), which are not sent at all. Each raw tag is (field number &lt;&lt; 3) | wire type.
    /// For example, 8 is field 1 as a varint and 42 is field 5 as a length-delimited message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActorId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ActorId);
      }
      if (IsDead != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsDead);
      }
      // Writes one tag-26 record per map entry; an empty map writes nothing.
      state_.WriteTo(output, _map_state_codec);
      if (IsBattle != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsBattle);
      }
      // Position is sent only when set, so a receiver reads an absent position as null, not as a
      // zeroed Position.
      if (position_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Position);
      }
      if (Hp != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Hp);
      }
      if (MaxHp != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MaxHp);
      }
      // Writes one tag-66 record per Buff in list order; an empty list writes nothing.
      buffs_.WriteTo(output, _repeated_buffs_codec);
      if (CampId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(CampId);
      }
      // Only the active payload is written, with tags 90, 98, 106, 114 or 122 (fields 11 to 15
      // with wire type 2). With the case at None, no payload bytes appear.
      if (contentCase_ == ContentOneofCase.PlayerData) {
        output.WriteRawTag(90);
        output.WriteMessage(PlayerData);
      }
      if (contentCase_ == ContentOneofCase.MonsterData) {
        output.WriteRawTag(98);
        output.WriteMessage(MonsterData);
      }
      if (contentCase_ == ContentOneofCase.TrapData) {
        output.WriteRawTag(106);
        output.WriteMessage(TrapData);
      }
      if (contentCase_ == ContentOneofCase.CollectableData) {
        output.WriteRawTag(114);
        output.WriteMessage(CollectableData);
      }
      if (contentCase_ == ContentOneofCase.CarData) {
        output.WriteRawTag(122);
        output.WriteMessage(CarData);
      }
    }

    /// <summary>
    /// Must mirror WriteTo branch for branch so that buffers sized from it match the bytes written.
    /// Every field number here is 15 or less, so each tag fits in one byte, which is the leading 1
    /// in each sum.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActorId != 0) {
        // Int32 values are varints. For example, ActorId 300 takes 2 bytes, giving 3 with the tag,
        // while any negative value takes 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActorId);
      }
      if (IsDead != false) {
        // A true bool always costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      // Adds the full size of every map entry record, including each entry's tag and length
      // prefix.
      size += state_.CalculateSize(_map_state_codec);
      if (IsBattle != false) {
        size += 1 + 1;
      }
      if (position_ != null) {
        // ComputeMessageSize includes the varint length prefix that WriteMessage puts in front of
        // the nested bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Hp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (MaxHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxHp);
      }
      size += buffs_.CalculateSize(_repeated_buffs_codec);
      if (CampId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampId);
      }
      if (contentCase_ == ContentOneofCase.PlayerData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerData);
      }
      if (contentCase_ == ContentOneofCase.MonsterData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MonsterData);
      }
      if (contentCase_ == ContentOneofCase.TrapData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TrapData);
      }
      if (contentCase_ == ContentOneofCase.CollectableData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectableData);
      }
      if (contentCase_ == ContentOneofCase.CarData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CarData);
      }
      return size;
    }

    /// <summary>
    /// Overlays another message on this one. A null argument leaves this unchanged. Scalars are
    /// copied only when the other side is non-default, so merging a message with Hp 0 keeps the
    /// current Hp rather than zeroing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorData other) {
      if (other == null) {
        return;
      }
      if (other.ActorId != 0) {
        ActorId = other.ActorId;
      }
      if (other.IsDead != false) {
        IsDead = other.IsDead;
      }
      // Map merge: keys from other are added, and keys already present take other's value.
      state_.MergeFrom(other.state_);
      if (other.IsBattle != false) {
        IsBattle = other.IsBattle;
      }
      // Position merges field by field into the existing one, creating an empty Position first
      // when this side has none.
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::_Scripts.Net.Protobuf.Position();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.MaxHp != 0) {
        MaxHp = other.MaxHp;
      }
      // The other message's buffs are appended after the current ones rather than replacing them,
      // so merging twice duplicates them.
      buffs_.Add(other.buffs_);
      if (other.CampId != 0) {
        CampId = other.CampId;
      }
      // A payload in other replaces this one's payload, even one of a different kind. The same
      // object reference is stored, so both messages then point at one payload instance. With None
      // in other, the current payload is left as it is.
      switch (other.ContentCase) {
        case ContentOneofCase.PlayerData:
          PlayerData = other.PlayerData;
          break;
        case ContentOneofCase.MonsterData:
          MonsterData = other.MonsterData;
          break;
        case ContentOneofCase.TrapData:
          TrapData = other.TrapData;
          break;
        case ContentOneofCase.CollectableData:
          CollectableData = other.CollectableData;
          break;
        case ContentOneofCase.CarData:
          CarData = other.CarData;
          break;
      }

    }

    /// <summary>
    /// Reads tags until the stream or the current length limit runs out, applying each field as it
    /// comes. Later occurrences of a scalar overwrite earlier ones, so for input with tag 48 twice,
    /// carrying 10 then 7, Hp ends at 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields with tags not listed here are skipped and discarded, because this class keeps
            // no store for unknown fields; re-encoding the message drops them.
            input.SkipLastField();
            break;
          case 8: {
            ActorId = input.ReadInt32();
            break;
          }
          case 16: {
            IsDead = input.ReadBool();
            break;
          }
          case 26: {
            // Each tag-26 record adds one map entry. A key seen twice keeps the value read last.
            state_.AddEntriesFrom(input, _map_state_codec);
            break;
          }
          case 32: {
            IsBattle = input.ReadBool();
            break;
          }
          case 42: {
            // Reuses an existing Position, so a position field that appears more than once is
            // merged into one message rather than replaced.
            if (position_ == null) {
              Position = new global::_Scripts.Net.Protobuf.Position();
            }
            input.ReadMessage(Position);
            break;
          }
          case 48: {
            Hp = input.ReadInt32();
            break;
          }
          case 56: {
            MaxHp = input.ReadInt32();
            break;
          }
          case 66: {
            // Each tag-66 record parses one Buff and appends it to the list.
            buffs_.AddEntriesFrom(input, _repeated_buffs_codec);
            break;
          }
          case 72: {
            CampId = input.ReadInt32();
            break;
          }
          case 90: {
            // Builds the payload in a new object. If PlayerData is already active, its fields are
            // merged in first, so a repeated PlayerData field merges. Assigning it afterwards sets
            // the case, replacing any payload of another kind.
            global::_Scripts.Net.Protobuf.PlayerData subBuilder = new global::_Scripts.Net.Protobuf.PlayerData();
            if (contentCase_ == ContentOneofCase.PlayerData) {
              subBuilder.MergeFrom(PlayerData);
            }
            input.ReadMessage(subBuilder);
            PlayerData = subBuilder;
            break;
          }
          case 98: {
            // Same merge-or-replace handling as the PlayerData branch, for tag 98.
            global::_Scripts.Net.Protobuf.MonsterData subBuilder = new global::_Scripts.Net.Protobuf.MonsterData();
            if (contentCase_ == ContentOneofCase.MonsterData) {
              subBuilder.MergeFrom(MonsterData);
            }
            input.ReadMessage(subBuilder);
            MonsterData = subBuilder;
            break;
          }
          case 106: {
            // Same merge-or-replace handling as the PlayerData branch, for tag 106.
            global::_Scripts.Net.Protobuf.TrapData subBuilder = new global::_Scripts.Net.Protobuf.TrapData();
            if (contentCase_ == ContentOneofCase.TrapData) {
              subBuilder.MergeFrom(TrapData);
            }
            input.ReadMessage(subBuilder);
            TrapData = subBuilder;
            break;
          }
          case 114: {
            // Same merge-or-replace handling as the PlayerData branch, for tag 114.
            global::_Scripts.Net.Protobuf.CollectableData subBuilder = new global::_Scripts.Net.Protobuf.CollectableData();
            if (contentCase_ == ContentOneofCase.CollectableData) {
              subBuilder.MergeFrom(CollectableData);
            }
            input.ReadMessage(subBuilder);
            CollectableData = subBuilder;
            break;
          }
          case 122: {
            // Same merge-or-replace handling as the PlayerData branch, for tag 122.
            global::_Scripts.Net.Protobuf.CarData subBuilder = new global::_Scripts.Net.Protobuf.CarData();
            if (contentCase_ == ContentOneofCase.CarData) {
              subBuilder.MergeFrom(CarData);
            }
            input.ReadMessage(subBuilder);
            CarData = subBuilder;
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 角色状态
  /// </summary>
  public sealed class RoleStateData : pb::IMessage<RoleStateData>
  {
    /// <summary>
    /// Shared parser for RoleStateData. ActorData's map codec uses it to decode each map value.
    /// </summary>
    private static readonly pb::MessageParser<RoleStateData> _parser = new pb::MessageParser<RoleStateData>(() => new RoleStateData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleStateData> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fifth message type in LogicReflection's file descriptor, chosen by index in the same way
      // as ActorData.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleStateData() {
    }

    /// <summary>
    /// Copy constructor behind Clone; both fields are value types, so a field-by-field copy fully
    /// separates the copy from the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleStateData(RoleStateData other) : this() {
      timeUntil_ = other.timeUntil_;
      comaType_ = other.comaType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleStateData Clone() {
      return new RoleStateData(this);
    }

    /// <summary>Field number for the "time_until" field.</summary>
    public const int TimeUntilFieldNumber = 1;
    private int timeUntil_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeUntil {
      get { return timeUntil_; }
      set {
        timeUntil_ = value;
      }
    }

    /// <summary>Field number for the "coma_type" field.</summary>
    public const int ComaTypeFieldNumber = 2;
    private global::_Scripts.Net.Protobuf.RoleStateData.Types.ComaType comaType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.RoleStateData.Types.ComaType ComaType {
      get { return comaType_; }
      set {
        comaType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleStateData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleStateData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two state entries are equal exactly when both TimeUntil and ComaType match.
      if (TimeUntil != other.TimeUntil) return false;
      if (ComaType != other.ComaType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the hash, so a fresh RoleStateData hashes to 1, matching
      // Equals treating all-default instances as equal.
      if (TimeUntil != 0) hash ^= TimeUntil.GetHashCode();
      if (ComaType != 0) hash ^= ComaType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TimeUntil != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TimeUntil);
      }
      // ComaType None has value 0 and is treated as unset, so it is never written; a receiver
      // reads a missing field back as None.
      if (ComaType != 0) {
        output.WriteRawTag(16);
        // Enums are written as their int value in varint form with tag 16 (field 2).
        output.WriteEnum((int) ComaType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TimeUntil != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeUntil);
      }
      if (ComaType != 0) {
        // ComputeEnumSize sizes the enum's int value like an int32 varint; ComaType Daodi (2)
        // takes 1 byte, so 2 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ComaType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleStateData other) {
      if (other == null) {
        return;
      }
      if (other.TimeUntil != 0) {
        TimeUntil = other.TimeUntil;
      }
      // As in ActorData, a default in other never overwrites: merging a state with None keeps the
      // current ComaType.
      if (other.ComaType != 0) {
        ComaType = other.ComaType;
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
            TimeUntil = input.ReadInt32();
            break;
          }
          case 16: {
            // The raw number is cast without a range check, so a value outside the declared
            // members is kept as that number rather than rejected.
            comaType_ = (global::_Scripts.Net.Protobuf.RoleStateData.Types.ComaType) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>
    /// Container for nested types declared in the RoleStateData message type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// 倒地类型
      /// </summary>
      public enum ComaType {
        /// <summary>
        /// 未倒地
        /// </summary>
        [pbr::OriginalName("none")] None = 0,
        /// <summary>
        /// 眩晕
        /// </summary>
        [pbr::OriginalName("yun")] Yun = 1,
        /// <summary>
        /// 倒地
        /// </summary>
        [pbr::OriginalName("daodi")] Daodi = 2,
      }

    }
    #endregion

  }

  /// <summary>
  /// Message with two int fields, MonsterId (field 1) and RefreshId (field 2), sent as one of
  /// ActorData's payload options under field 15. Clone, Equals, GetHashCode, WriteTo, CalculateSize
  /// and both MergeFrom overloads follow the same rules as ActorData: zero values are neither
  /// written nor merged, and unknown tags are skipped and discarded.
  /// </summary>
  public sealed class CarData : pb::IMessage<CarData>
  {
    private static readonly pb::MessageParser<CarData> _parser = new pb::MessageParser<CarData>(() => new CarData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CarData> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Sixth message type in LogicReflection's file descriptor, chosen by index in the same way
      // as ActorData.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CarData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CarData(CarData other) : this() {
      monsterId_ = other.monsterId_;
      refreshId_ = other.refreshId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CarData Clone() {
      return new CarData(this);
    }

    /// <summary>Field number for the "monster_id" field.</summary>
    public const int MonsterIdFieldNumber = 1;
    private int monsterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MonsterId {
      get { return monsterId_; }
      set {
        monsterId_ = value;
      }
    }

    /// <summary>Field number for the "refresh_id" field.</summary>
    public const int RefreshIdFieldNumber = 2;
    private int refreshId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshId {
      get { return refreshId_; }
      set {
        refreshId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CarData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CarData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ids must match for equality.
      if (MonsterId != other.MonsterId) return false;
      if (RefreshId != other.RefreshId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A CarData with both ids at 0 hashes to 1, which equals the hash of any other all-zero
      // CarData, as Equals requires.
      if (MonsterId != 0) hash ^= MonsterId.GetHashCode();
      if (RefreshId != 0) hash ^= RefreshId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 and 16 mark fields 1 and 2 as varints; ids of 0 are left out, so an all-zero
      // CarData encodes to zero bytes.
      if (MonsterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MonsterId);
      }
      if (RefreshId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RefreshId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MonsterId != 0) {
        // Int32 varint sizing: an id of 100 takes 1 byte, giving 2 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterId);
      }
      if (RefreshId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CarData other) {
      if (other == null) {
        return;
      }
      // Only non-zero ids overwrite, so merging cannot reset an id back to 0.
      if (other.MonsterId != 0) {
        MonsterId = other.MonsterId;
      }
      if (other.RefreshId != 0) {
        RefreshId = other.RefreshId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same read loop as ActorData: later occurrences of a tag overwrite earlier ones, and
      // unlisted tags are skipped.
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
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
