/*
 * Defines the PlayerInfoUpdate message and its nested message types for the Google.Protobuf
 * runtime. Each class holds its fields, copies itself, compares and hashes by value, and converts
 * to and from the protobuf binary wire format. To write, a caller uses CalculateSize and WriteTo
 * on a CodedOutputStream. To read, a caller goes through the static Parser or
 * MergeFrom(CodedInputStream), which loops over tags until ReadTag returns 0 and sends each tag to
 * its field. The top message carries a list of Types.Type values, optional sub-messages, an int
 * gate id and a CampBalance enum. Zero scalars and null sub-messages are never written, so they
 * read back as defaults.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace _Scripts.Net.Protobuf {
  #region Messages
  /// <summary>
  ///玩家属性更新
  /// </summary>
  public sealed class PlayerInfoUpdate : pb::IMessage<PlayerInfoUpdate> {
    /// <summary>
    /// Shared by every caller. Its factory makes an empty PlayerInfoUpdate that the parser then
    /// fills from the input, so each parsed instance starts with all fields at default: empty list,
    /// null sub-messages and zero scalars.
    /// </summary>
    private static readonly pb::MessageParser<PlayerInfoUpdate> _parser = new pb::MessageParser<PlayerInfoUpdate>(() => new PlayerInfoUpdate());
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits (1 &lt;&lt; 3 = 8) combined with wire type 2
    /// (length-delimited). The list is therefore written packed: one tag, one byte length, then
    /// each enum number as a varint. The two lambdas convert between the enum and its int number,
    /// and an int with no named member is cast through unchanged.
    /// </summary>
    private static readonly pb::FieldCodec<global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Type> _repeated_types_codec
        = pb::FieldCodec.ForEnum(10, x => (int) x, x => (global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Type) x);

    /// <summary>
    /// Being readonly, the list can never be null or swapped by callers; only its contents change.
    /// The copy constructor may still reassign it because readonly fields are writable inside
    /// constructors.
    /// </summary>
    private readonly pbc::RepeatedField<global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Type> types_ = new pbc::RepeatedField<global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Type>();

    /// <summary>
    /// The attribute marks the member as non-user code, so a debugger with Just My Code enabled
    /// steps over it. Parser.ParseFrom is the usual way to turn received bytes into a new instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerInfoUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the LogicReflection file descriptor's message list. The index
      // must match where this message sits in that list, otherwise reflection and ToString would
      // describe a different message's fields.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding an IMessage reaches the same static descriptor
      // as code that knows the concrete type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfoUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfoUpdate(PlayerInfoUpdate other) : this() {
      // Cloning the list gives the copy its own list object, so adding or removing entries on one
      // instance leaves the other unchanged.
      types_ = other.types_.Clone();
      // Each non-null sub-message is replaced by the result of its own Clone, not shared by
      // reference. A null stays null rather than becoming an empty instance, which matters because
      // WriteTo, Equals and GetHashCode all treat null as absent.
      PlayerInfo = other.playerInfo_ != null ? other.PlayerInfo.Clone() : null;
      Gifts = other.gifts_ != null ? other.Gifts.Clone() : null;
      BagWeaponBulletUpdate = other.bagWeaponBulletUpdate_ != null ? other.BagWeaponBulletUpdate.Clone() : null;
      ChangeBagWeapon = other.changeBagWeapon_ != null ? other.ChangeBagWeapon.Clone() : null;
      ShowWeaponUI = other.showWeaponUI_ != null ? other.ShowWeaponUI.Clone() : null;
      ChangeDressUps = other.changeDressUps_ != null ? other.ChangeDressUps.Clone() : null;
      ChangeEqiups = other.changeEqiups_ != null ? other.ChangeEqiups.Clone() : null;
      ChangeWeapons = other.changeWeapons_ != null ? other.ChangeWeapons.Clone() : null;
      UpdatePrivateSceneEvent = other.updatePrivateSceneEvent_ != null ? other.UpdatePrivateSceneEvent.Clone() : null;
      // GateId and CampBalance are value types, so plain assignment is enough. The other
      // scalar-free fields above go through their property setters, which store the cloned value
      // unchanged.
      gateId_ = other.gateId_;
      ShowTreasureUI = other.showTreasureUI_ != null ? other.ShowTreasureUI.Clone() : null;
      campBalance_ = other.campBalance_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfoUpdate Clone() {
      // Routes through the copy constructor, so any field added to the message must also be
      // handled there for Clone to carry it.
      return new PlayerInfoUpdate(this);
    }

    /// <summary>Field number for the "types_" field.</summary>
    public const int Types_FieldNumber = 1;
    /// <summary>
    /// No setter exists. Callers add to or clear the returned list in place. An empty list writes
    /// no bytes at all, and parsing appends to whatever entries the list already holds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Type> Types_ {
      get { return types_; }
    }

    /// <summary>Field number for the "player_info" field.</summary>
    public const int PlayerInfoFieldNumber = 2;
    /// <summary>
    /// The setter stores whatever it is given, null included. Null means the field is absent:
    /// WriteTo and CalculateSize emit nothing for it and GetHashCode leaves it out.
    /// </summary>
    private global::_Scripts.Net.Protobuf.PlayerInfo playerInfo_;
    /// <summary>
    ///玩家数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.PlayerInfo PlayerInfo {
      get { return playerInfo_; }
      set {
        playerInfo_ = value;
      }
    }

    /// <summary>Field number for the "gifts" field.</summary>
    public const int GiftsFieldNumber = 3;
    /// <summary>
    /// Field 3, written under tag 26 (3 &lt;&lt; 3 | 2, a length-delimited sub-message). It holds a
    /// nested Award and is null when absent.
    /// </summary>
    private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Award gifts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Award Gifts {
      get { return gifts_; }
      set {
        gifts_ = value;
      }
    }

    /// <summary>Field number for the "bag_weapon_bullet_update" field.</summary>
    public const int BagWeaponBulletUpdateFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34 (4 &lt;&lt; 3 | 2). It holds a BulletData defined outside this file.
    /// </summary>
    private global::_Scripts.Net.Protobuf.BulletData bagWeaponBulletUpdate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.BulletData BagWeaponBulletUpdate {
      get { return bagWeaponBulletUpdate_; }
      set {
        bagWeaponBulletUpdate_ = value;
      }
    }

    /// <summary>Field number for the "change_bag_weapon" field.</summary>
    public const int ChangeBagWeaponFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 42 (5 &lt;&lt; 3 | 2). Its type is the top-level ChangeBagWeapon message, not
    /// one of the nested classes below.
    /// </summary>
    private global::_Scripts.Net.Protobuf.ChangeBagWeapon changeBagWeapon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.ChangeBagWeapon ChangeBagWeapon {
      get { return changeBagWeapon_; }
      set {
        changeBagWeapon_ = value;
      }
    }

    /// <summary>Field number for the "show_weapon_UI" field.</summary>
    public const int ShowWeaponUIFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 50 (6 &lt;&lt; 3 | 2). It holds the nested ShowWeaponUI class declared under
    /// Types.
    /// </summary>
    private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowWeaponUI showWeaponUI_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowWeaponUI ShowWeaponUI {
      get { return showWeaponUI_; }
      set {
        showWeaponUI_ = value;
      }
    }

    /// <summary>Field number for the "change_dress_ups" field.</summary>
    public const int ChangeDressUpsFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 58 (7 &lt;&lt; 3 | 2), holding a nested ChangeDressUps.
    /// </summary>
    private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeDressUps changeDressUps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeDressUps ChangeDressUps {
      get { return changeDressUps_; }
      set {
        changeDressUps_ = value;
      }
    }

    /// <summary>Field number for the "change_eqiups" field.</summary>
    public const int ChangeEqiupsFieldNumber = 8;
    /// <summary>
    /// Field 8, tag 66 (8 &lt;&lt; 3 | 2), holding a nested ChangeEqiups.
    /// </summary>
    private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeEqiups changeEqiups_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeEqiups ChangeEqiups {
      get { return changeEqiups_; }
      set {
        changeEqiups_ = value;
      }
    }

    /// <summary>Field number for the "change_weapons" field.</summary>
    public const int ChangeWeaponsFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 74 (9 &lt;&lt; 3 | 2), holding a nested ChangeWeapons.
    /// </summary>
    private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeWeapons changeWeapons_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeWeapons ChangeWeapons {
      get { return changeWeapons_; }
      set {
        changeWeapons_ = value;
      }
    }

    /// <summary>Field number for the "update_private_scene_event" field.</summary>
    public const int UpdatePrivateSceneEventFieldNumber = 10;
    /// <summary>
    /// Field 10, tag 82 (10 &lt;&lt; 3 | 2), holding a nested UpdatePrivateSceneEvent.
    /// </summary>
    private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.UpdatePrivateSceneEvent updatePrivateSceneEvent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.UpdatePrivateSceneEvent UpdatePrivateSceneEvent {
      get { return updatePrivateSceneEvent_; }
      set {
        updatePrivateSceneEvent_ = value;
      }
    }

    /// <summary>Field number for the "gate_id" field.</summary>
    public const int GateIdFieldNumber = 11;
    /// <summary>
    /// Field 11 is a plain int32 with varint wire type, tag 88 (11 &lt;&lt; 3 | 0). Zero is not
    /// written, so a receiver cannot tell an explicit 0 from an absent value.
    /// </summary>
    private int gateId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GateId {
      get { return gateId_; }
      set {
        gateId_ = value;
      }
    }

    /// <summary>Field number for the "show_treasure_UI" field.</summary>
    public const int ShowTreasureUIFieldNumber = 12;
    /// <summary>
    /// Field 12, tag 98 (12 &lt;&lt; 3 | 2), holding a nested ShowTreasureUI.
    /// </summary>
    private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowTreasureUI showTreasureUI_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowTreasureUI ShowTreasureUI {
      get { return showTreasureUI_; }
      set {
        showTreasureUI_ = value;
      }
    }

    /// <summary>Field number for the "camp_balance" field.</summary>
    public const int CampBalanceFieldNumber = 13;
    /// <summary>
    /// Starts at enum number 0. Field 13 is sent as a varint under tag 104 (13 &lt;&lt; 3 | 0), and
    /// only nonzero values are written.
    /// </summary>
    private global::_Scripts.Net.Protobuf.CampBalance campBalance_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::_Scripts.Net.Protobuf.CampBalance CampBalance {
      get { return campBalance_; }
      set {
        campBalance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any object that is not a PlayerInfoUpdate. The typed overload
      // then returns false.
      return Equals(other as PlayerInfoUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerInfoUpdate other) {
      // Null is never equal. This check comes first so later lines can read other's fields without
      // a null test.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is trivially equal, which skips comparing every field.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and each element in order. So [Money, Gem] and [Gem,
      // Money] are different messages.
      if(!types_.Equals(other.types_)) return false;
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers to
      // the sub-message's own Equals, so nested fields are compared by value.
      if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
      if (!object.Equals(Gifts, other.Gifts)) return false;
      if (!object.Equals(BagWeaponBulletUpdate, other.BagWeaponBulletUpdate)) return false;
      if (!object.Equals(ChangeBagWeapon, other.ChangeBagWeapon)) return false;
      if (!object.Equals(ShowWeaponUI, other.ShowWeaponUI)) return false;
      if (!object.Equals(ChangeDressUps, other.ChangeDressUps)) return false;
      if (!object.Equals(ChangeEqiups, other.ChangeEqiups)) return false;
      if (!object.Equals(ChangeWeapons, other.ChangeWeapons)) return false;
      if (!object.Equals(UpdatePrivateSceneEvent, other.UpdatePrivateSceneEvent)) return false;
      // Scalars and enums compare by value. The order of checks only affects how soon a mismatch
      // returns.
      if (GateId != other.GateId) return false;
      if (!object.Equals(ShowTreasureUI, other.ShowTreasureUI)) return false;
      if (CampBalance != other.CampBalance) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field's hash. Null sub-messages and zero scalars are
      // skipped, the same values WriteTo leaves out. For example, a message whose only set field
      // is GateId 5 hashes to 1 ^ listHash ^ 5, since an int hashes to its own value.
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty, because the list itself
      // is never null.
      hash ^= types_.GetHashCode();
      if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
      if (gifts_ != null) hash ^= Gifts.GetHashCode();
      if (bagWeaponBulletUpdate_ != null) hash ^= BagWeaponBulletUpdate.GetHashCode();
      if (changeBagWeapon_ != null) hash ^= ChangeBagWeapon.GetHashCode();
      if (showWeaponUI_ != null) hash ^= ShowWeaponUI.GetHashCode();
      if (changeDressUps_ != null) hash ^= ChangeDressUps.GetHashCode();
      if (changeEqiups_ != null) hash ^= ChangeEqiups.GetHashCode();
      if (changeWeapons_ != null) hash ^= ChangeWeapons.GetHashCode();
      if (updatePrivateSceneEvent_ != null) hash ^= UpdatePrivateSceneEvent.GetHashCode();
      if (GateId != 0) hash ^= GateId.GetHashCode();
      if (showTreasureUI_ != null) hash ^= ShowTreasureUI.GetHashCode();
      if (CampBalance != 0) hash ^= CampBalance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter, which uses the OriginalName
      // attributes for enum values. This is meant for logs and debugging, not for the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing when the list is empty. Otherwise it writes tag 10 once, the byte length,
      // then each number as a varint. For example, [Money, Exp] becomes the bytes 10, 2, 0, 2.
      types_.WriteTo(output, _repeated_types_codec);
      // Each sub-message is written as its tag byte, then a length prefix, then the message's own
      // bytes, all inside WriteMessage. Fields go out in ascending field number, and CalculateSize
      // must count exactly the same pieces.
      if (playerInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(PlayerInfo);
      }
      if (gifts_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Gifts);
      }
      if (bagWeaponBulletUpdate_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(BagWeaponBulletUpdate);
      }
      if (changeBagWeapon_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ChangeBagWeapon);
      }
      if (showWeaponUI_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ShowWeaponUI);
      }
      if (changeDressUps_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ChangeDressUps);
      }
      if (changeEqiups_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ChangeEqiups);
      }
      if (changeWeapons_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ChangeWeapons);
      }
      if (updatePrivateSceneEvent_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(UpdatePrivateSceneEvent);
      }
      // Int32 values go out as varints. A negative GateId is sign-extended and takes ten bytes,
      // while small positive ids take one or two.
      if (GateId != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(GateId);
      }
      if (showTreasureUI_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(ShowTreasureUI);
      }
      if (CampBalance != 0) {
        output.WriteRawTag(104);
        // The enum is cast to its int number and written as a varint, so any numeric value, named
        // or not, survives a round trip.
        output.WriteEnum((int) CampBalance);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field by field and must stay in step with it, since the size is used to lay
    /// out length prefixes. Each "1 +" is the single tag byte. That holds only because every field
    /// number here is at most 15, so every tag is below 128.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += types_.CalculateSize(_repeated_types_codec);
      if (playerInfo_ != null) {
        // ComputeMessageSize counts the length prefix plus the sub-message's own size. For
        // example, an empty but present PlayerInfo costs 1 tag byte + 1 length byte = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
      }
      if (gifts_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gifts);
      }
      if (bagWeaponBulletUpdate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BagWeaponBulletUpdate);
      }
      if (changeBagWeapon_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChangeBagWeapon);
      }
      if (showWeaponUI_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShowWeaponUI);
      }
      if (changeDressUps_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChangeDressUps);
      }
      if (changeEqiups_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChangeEqiups);
      }
      if (changeWeapons_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChangeWeapons);
      }
      if (updatePrivateSceneEvent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdatePrivateSceneEvent);
      }
      if (GateId != 0) {
        // For example, GateId 300 needs a two-byte varint, so the field costs 1 + 2 = 3 bytes.
        // GateId 5 costs 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GateId);
      }
      if (showTreasureUI_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShowTreasureUI);
      }
      if (CampBalance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CampBalance);
      }
      return size;
    }

    /// <summary>
    /// Merges other into this instance rather than replacing it. A null argument leaves this object
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerInfoUpdate other) {
      if (other == null) {
        return;
      }
      // Entries are appended, not replaced, and duplicates are kept. Merging [Gem] into [Money]
      // gives [Money, Gem].
      types_.Add(other.types_);
      if (other.playerInfo_ != null) {
        // If this side has no sub-message yet, an empty one is created first. The recursive merge
        // then runs, so fields already set here survive unless other sets them too.
        if (playerInfo_ == null) {
          playerInfo_ = new global::_Scripts.Net.Protobuf.PlayerInfo();
        }
        PlayerInfo.MergeFrom(other.PlayerInfo);
      }
      if (other.gifts_ != null) {
        if (gifts_ == null) {
          gifts_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Award();
        }
        Gifts.MergeFrom(other.Gifts);
      }
      if (other.bagWeaponBulletUpdate_ != null) {
        if (bagWeaponBulletUpdate_ == null) {
          bagWeaponBulletUpdate_ = new global::_Scripts.Net.Protobuf.BulletData();
        }
        BagWeaponBulletUpdate.MergeFrom(other.BagWeaponBulletUpdate);
      }
      if (other.changeBagWeapon_ != null) {
        if (changeBagWeapon_ == null) {
          changeBagWeapon_ = new global::_Scripts.Net.Protobuf.ChangeBagWeapon();
        }
        ChangeBagWeapon.MergeFrom(other.ChangeBagWeapon);
      }
      if (other.showWeaponUI_ != null) {
        if (showWeaponUI_ == null) {
          showWeaponUI_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowWeaponUI();
        }
        ShowWeaponUI.MergeFrom(other.ShowWeaponUI);
      }
      if (other.changeDressUps_ != null) {
        if (changeDressUps_ == null) {
          changeDressUps_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeDressUps();
        }
        ChangeDressUps.MergeFrom(other.ChangeDressUps);
      }
      if (other.changeEqiups_ != null) {
        if (changeEqiups_ == null) {
          changeEqiups_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeEqiups();
        }
        ChangeEqiups.MergeFrom(other.ChangeEqiups);
      }
      if (other.changeWeapons_ != null) {
        if (changeWeapons_ == null) {
          changeWeapons_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeWeapons();
        }
        ChangeWeapons.MergeFrom(other.ChangeWeapons);
      }
      if (other.updatePrivateSceneEvent_ != null) {
        if (updatePrivateSceneEvent_ == null) {
          updatePrivateSceneEvent_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.UpdatePrivateSceneEvent();
        }
        UpdatePrivateSceneEvent.MergeFrom(other.UpdatePrivateSceneEvent);
      }
      // Only a nonzero value overwrites. Merging can therefore never reset GateId to 0; assign the
      // property directly for that.
      if (other.GateId != 0) {
        GateId = other.GateId;
      }
      if (other.showTreasureUI_ != null) {
        if (showTreasureUI_ == null) {
          showTreasureUI_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowTreasureUI();
        }
        ShowTreasureUI.MergeFrom(other.ShowTreasureUI);
      }
      // Same rule as GateId: CampBalance number 0 in other leaves this value untouched.
      if (other.CampBalance != 0) {
        CampBalance = other.CampBalance;
      }
    }

    /// <summary>
    /// Reads fields until ReadTag returns 0, which happens at the end of the input or the end of
    /// the current length-limited sub-message. Fields may arrive in any order and may repeat.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped. This class keeps no store of them, so writing
            // the message back out loses them.
            input.SkipLastField();
            break;
          // Accepts both encodings of field 1: tag 10 for the packed form and tag 8 for a single
          // unpacked varint. AddEntriesFrom handles either and appends to the existing list.
          case 10:
          case 8: {
            types_.AddEntriesFrom(input, _repeated_types_codec);
            break;
          }
          case 18: {
            // A repeated occurrence of a sub-message field merges into the existing instance
            // rather than replacing it. Parsing into a non-empty object merges in the same way.
            if (playerInfo_ == null) {
              playerInfo_ = new global::_Scripts.Net.Protobuf.PlayerInfo();
            }
            input.ReadMessage(playerInfo_);
            break;
          }
          case 26: {
            if (gifts_ == null) {
              gifts_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Award();
            }
            input.ReadMessage(gifts_);
            break;
          }
          case 34: {
            if (bagWeaponBulletUpdate_ == null) {
              bagWeaponBulletUpdate_ = new global::_Scripts.Net.Protobuf.BulletData();
            }
            input.ReadMessage(bagWeaponBulletUpdate_);
            break;
          }
          case 42: {
            if (changeBagWeapon_ == null) {
              changeBagWeapon_ = new global::_Scripts.Net.Protobuf.ChangeBagWeapon();
            }
            input.ReadMessage(changeBagWeapon_);
            break;
          }
          case 50: {
            if (showWeaponUI_ == null) {
              showWeaponUI_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowWeaponUI();
            }
            input.ReadMessage(showWeaponUI_);
            break;
          }
          case 58: {
            if (changeDressUps_ == null) {
              changeDressUps_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeDressUps();
            }
            input.ReadMessage(changeDressUps_);
            break;
          }
          case 66: {
            if (changeEqiups_ == null) {
              changeEqiups_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeEqiups();
            }
            input.ReadMessage(changeEqiups_);
            break;
          }
          case 74: {
            if (changeWeapons_ == null) {
              changeWeapons_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeWeapons();
            }
            input.ReadMessage(changeWeapons_);
            break;
          }
          case 82: {
            if (updatePrivateSceneEvent_ == null) {
              updatePrivateSceneEvent_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.UpdatePrivateSceneEvent();
            }
            input.ReadMessage(updatePrivateSceneEvent_);
            break;
          }
          case 88: {
            // For scalars the last occurrence in the input wins.
            GateId = input.ReadInt32();
            break;
          }
          case 98: {
            if (showTreasureUI_ == null) {
              showTreasureUI_ = new global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowTreasureUI();
            }
            input.ReadMessage(showTreasureUI_);
            break;
          }
          case 104: {
            // Stored directly in the field. Any int read is cast, so numbers without a named
            // CampBalance member are kept as plain numbers.
            campBalance_ = (global::_Scripts.Net.Protobuf.CampBalance) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PlayerInfoUpdate message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      ///类型，要求更新类型
      /// </summary>
      public enum Type {
        /// <summary>
        /// The numbers, not the names, are what the binary form stores. Changing a number changes
        /// what already-encoded lists decode to. OriginalName holds the schema spelling used by
        /// JSON output. Money is 0, yet unlike a singular field it is still written when it appears
        /// in the list.
        /// </summary>
        [pbr::OriginalName("money")] Money = 0,
        [pbr::OriginalName("gem")] Gem = 1,
        [pbr::OriginalName("exp")] Exp = 2,
        [pbr::OriginalName("items")] Items = 3,
        [pbr::OriginalName("missionAdd")] MissionAdd = 4,
        [pbr::OriginalName("missionUpdate")] MissionUpdate = 5,
        [pbr::OriginalName("missionFinish")] MissionFinish = 6,
        [pbr::OriginalName("playerDataAvatar")] PlayerDataAvatar = 7,
        [pbr::OriginalName("playerDataWeapon")] PlayerDataWeapon = 8,
        [pbr::OriginalName("playerDataBagEqiupData")] PlayerDataBagEqiupData = 9,
        [pbr::OriginalName("actorDataCamp")] ActorDataCamp = 10,
        [pbr::OriginalName("actorDataHpAndStateAndBuffs")] ActorDataHpAndStateAndBuffs = 11,
        [pbr::OriginalName("level")] Level = 12,
        [pbr::OriginalName("shopDataPrivate")] ShopDataPrivate = 13,
        [pbr::OriginalName("shopDataSale")] ShopDataSale = 14,
        [pbr::OriginalName("shopDataPermanent")] ShopDataPermanent = 15,
        [pbr::OriginalName("privateSceneEventUpdate")] PrivateSceneEventUpdate = 16,
        [pbr::OriginalName("refreshDailyMission")] RefreshDailyMission = 17,
        /// <summary>
        /// Members 18 to 25 and 41 share names with sub-message fields of this class plus an _extra
        /// suffix. Nothing in this file links a list entry to the field of the same name; whatever
        /// reads the list must do that itself.
        /// </summary>
        [pbr::OriginalName("gifts_extra")] GiftsExtra = 18,
        [pbr::OriginalName("bagWeaponBulletUpdate_extra")] BagWeaponBulletUpdateExtra = 19,
        [pbr::OriginalName("changeBagWeapon_extra")] ChangeBagWeaponExtra = 20,
        [pbr::OriginalName("showWeaponUI_extra")] ShowWeaponUiExtra = 21,
        [pbr::OriginalName("changeDressUps_extra")] ChangeDressUpsExtra = 22,
        [pbr::OriginalName("changeEqiups_extra")] ChangeEqiupsExtra = 23,
        [pbr::OriginalName("changeWeapons_extra")] ChangeWeaponsExtra = 24,
        [pbr::OriginalName("changeShop_extra")] ChangeShopExtra = 25,
        [pbr::OriginalName("updateDailyMissionItem")] UpdateDailyMissionItem = 26,
        [pbr::OriginalName("updateAchievementItem")] UpdateAchievementItem = 27,
        [pbr::OriginalName("updateDailyRewardBoxItem")] UpdateDailyRewardBoxItem = 28,
        [pbr::OriginalName("updateDailyBonus")] UpdateDailyBonus = 29,
        [pbr::OriginalName("transfer")] Transfer = 30,
        [pbr::OriginalName("activity")] Activity = 31,
        [pbr::OriginalName("shopDataSpend")] ShopDataSpend = 32,
        [pbr::OriginalName("refreshSceneEventLeaderboard")] RefreshSceneEventLeaderboard = 33,
        [pbr::OriginalName("refreshSubMission")] RefreshSubMission = 34,
        [pbr::OriginalName("subMissionAdd")] SubMissionAdd = 35,
        [pbr::OriginalName("subMissionDelete")] SubMissionDelete = 36,
        [pbr::OriginalName("subMissionUpdate")] SubMissionUpdate = 37,
        [pbr::OriginalName("subMissionFinish")] SubMissionFinish = 38,
        [pbr::OriginalName("subMissionAdd_timeError")] SubMissionAddTimeError = 39,
        [pbr::OriginalName("subMissionAdd_MaxNumError")] SubMissionAddMaxNumError = 40,
        [pbr::OriginalName("showTreasureUI_extra")] ShowTreasureUiExtra = 41,
        [pbr::OriginalName("playerDataBagEqiupDataDamage")] PlayerDataBagEqiupDataDamage = 42,
        [pbr::OriginalName("initRole")] InitRole = 43,
        [pbr::OriginalName("updateStatisticsKillPlayer")] UpdateStatisticsKillPlayer = 44,
        [pbr::OriginalName("campBalanceRecommend")] CampBalanceRecommend = 45,
        [pbr::OriginalName("updateBootCampMissionItem")] UpdateBootCampMissionItem = 46,
        [pbr::OriginalName("updateBootCampRewardBoxItem")] UpdateBootCampRewardBoxItem = 47,
        [pbr::OriginalName("honorScore")] HonorScore = 48,
        [pbr::OriginalName("honorLevelChange")] HonorLevelChange = 49,
        [pbr::OriginalName("vipData")] VipData = 50,
        [pbr::OriginalName("flashSaleData")] FlashSaleData = 51,
        /// <summary>
        /// The highest member is 52, and the values run from 0 without gaps. A number above 52 from
        /// the wire is still accepted by the list codec's cast.
        /// </summary>
        [pbr::OriginalName("refreshPlayerInfoForTraningDelete")] RefreshPlayerInfoForTraningDelete = 52,
      }

      /// <summary>
      /// Nested message sent in PlayerInfoUpdate field 10. It has six fields with tags 8, 16, 26,
      /// 32, 40 and 48 (field numbers 1 to 6), and only field 3 is a sub-message.
      /// </summary>
      public sealed class UpdatePrivateSceneEvent : pb::IMessage<UpdatePrivateSceneEvent> {
        /// <summary>
        /// Parser for standalone use. Inside PlayerInfoUpdate the outer reader creates this object
        /// itself and fills it with ReadMessage instead.
        /// </summary>
        private static readonly pb::MessageParser<UpdatePrivateSceneEvent> _parser = new pb::MessageParser<UpdatePrivateSceneEvent>(() => new UpdatePrivateSceneEvent());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<UpdatePrivateSceneEvent> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 0 in PlayerInfoUpdate's nested types, matching its place as the first nested
          // message. The other nested classes use indexes 1 to 6 in declaration order.
          get { return global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdatePrivateSceneEvent() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdatePrivateSceneEvent(UpdatePrivateSceneEvent other) : this() {
          // Scalars are copied by value. Only PrivateSceneEvent goes through Clone.
          type_ = other.type_;
          sceneId_ = other.sceneId_;
          PrivateSceneEvent = other.privateSceneEvent_ != null ? other.PrivateSceneEvent.Clone() : null;
          itemId_ = other.itemId_;
          itemNum_ = other.itemNum_;
          score_ = other.score_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdatePrivateSceneEvent Clone() {
          return new UpdatePrivateSceneEvent(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Defaults to All (number 0). With All, WriteTo emits nothing for this field, so All and
        /// absent read back the same.
        /// </summary>
        private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.UpdatePrivateSceneEvent.Types.Type type_ = 0;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.UpdatePrivateSceneEvent.Types.Type Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        /// <summary>Field number for the "sceneId" field.</summary>
        public const int SceneIdFieldNumber = 2;
        private int sceneId_;
        /// <summary>
        ///场景id
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SceneId {
          get { return sceneId_; }
          set {
            sceneId_ = value;
          }
        }

        /// <summary>Field number for the "privateSceneEvent" field.</summary>
        public const int PrivateSceneEventFieldNumber = 3;
        private global::_Scripts.Net.Protobuf.PrivateSceneEvent privateSceneEvent_;
        /// <summary>
        ///场景数据
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::_Scripts.Net.Protobuf.PrivateSceneEvent PrivateSceneEvent {
          get { return privateSceneEvent_; }
          set {
            privateSceneEvent_ = value;
          }
        }

        /// <summary>Field number for the "itemId" field.</summary>
        public const int ItemIdFieldNumber = 4;
        private int itemId_;
        /// <summary>
        ///物品Id
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ItemId {
          get { return itemId_; }
          set {
            itemId_ = value;
          }
        }

        /// <summary>Field number for the "itemNum" field.</summary>
        public const int ItemNumFieldNumber = 5;
        /// <summary>
        /// The only 64-bit field in this file. It is written with WriteInt64 as a varint under tag
        /// 40 (5 &lt;&lt; 3 | 0).
        /// </summary>
        private long itemNum_;
        /// <summary>
        ///物品数量
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long ItemNum {
          get { return itemNum_; }
          set {
            itemNum_ = value;
          }
        }

        /// <summary>Field number for the "score" field.</summary>
        public const int ScoreFieldNumber = 6;
        /// <summary>
        /// Field 6, an int32 under tag 48 (6 &lt;&lt; 3 | 0).
        /// </summary>
        private int score_;
        /// <summary>
        ///分
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Score {
          get { return score_; }
          set {
            score_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as UpdatePrivateSceneEvent);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UpdatePrivateSceneEvent other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Scalar fields compare by value. PrivateSceneEvent below uses object.Equals so that
          // null on both sides counts as equal.
          if (Type != other.Type) return false;
          if (SceneId != other.SceneId) return false;
          if (!object.Equals(PrivateSceneEvent, other.PrivateSceneEvent)) return false;
          if (ItemId != other.ItemId) return false;
          if (ItemNum != other.ItemNum) return false;
          if (Score != other.Score) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Same XOR scheme as the outer message, skipping zero and null fields. A long hashes by
          // folding its high and low 32 bits together, so ItemNum 7 contributes 7.
          int hash = 1;
          if (Type != 0) hash ^= Type.GetHashCode();
          if (SceneId != 0) hash ^= SceneId.GetHashCode();
          if (privateSceneEvent_ != null) hash ^= PrivateSceneEvent.GetHashCode();
          if (ItemId != 0) hash ^= ItemId.GetHashCode();
          if (ItemNum != 0L) hash ^= ItemNum.GetHashCode();
          if (Score != 0) hash ^= Score.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Type is cast to int and written as a varint. Every field here is written only when
          // non-default.
          if (Type != 0) {
            output.WriteRawTag(8);
            output.WriteEnum((int) Type);
          }
          if (SceneId != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(SceneId);
          }
          if (privateSceneEvent_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(PrivateSceneEvent);
          }
          if (ItemId != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(ItemId);
          }
          // Compared against 0L because the field is a long. Zero is omitted like the other
          // scalars.
          if (ItemNum != 0L) {
            output.WriteRawTag(40);
            output.WriteInt64(ItemNum);
          }
          if (Score != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(Score);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // For example, Type UpdateItem (1), ItemId 5 and ItemNum 3, with the rest at defaults,
          // give (1+1) + (1+1) + (1+1) = 6 bytes.
          if (Type != 0) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
          }
          if (SceneId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneId);
          }
          if (privateSceneEvent_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(PrivateSceneEvent);
          }
          if (ItemId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
          }
          if (ItemNum != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemNum);
          }
          if (Score != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
          }
          return size;
        }

        /// <summary>
        /// Nonzero scalars in other overwrite this object's values, and PrivateSceneEvent merges
        /// recursively. A value of All in other never replaces a different Type here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(UpdatePrivateSceneEvent other) {
          if (other == null) {
            return;
          }
          if (other.Type != 0) {
            Type = other.Type;
          }
          if (other.SceneId != 0) {
            SceneId = other.SceneId;
          }
          // Creates an empty PrivateSceneEvent only when other has one, so a merge from an
          // instance without it leaves this field null.
          if (other.privateSceneEvent_ != null) {
            if (privateSceneEvent_ == null) {
              privateSceneEvent_ = new global::_Scripts.Net.Protobuf.PrivateSceneEvent();
            }
            PrivateSceneEvent.MergeFrom(other.PrivateSceneEvent);
          }
          if (other.ItemId != 0) {
            ItemId = other.ItemId;
          }
          if (other.ItemNum != 0L) {
            ItemNum = other.ItemNum;
          }
          if (other.Score != 0) {
            Score = other.Score;
          }
        }

        /// <summary>
        /// Same tag loop as the outer message. Tag 26 is the only length-delimited field; the
        /// others are varints.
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
                // Assigned straight to the backing field. Unnamed enum numbers are kept as cast
                // values.
                type_ = (global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.UpdatePrivateSceneEvent.Types.Type) input.ReadEnum();
                break;
              }
              case 16: {
                SceneId = input.ReadInt32();
                break;
              }
              case 26: {
                if (privateSceneEvent_ == null) {
                  privateSceneEvent_ = new global::_Scripts.Net.Protobuf.PrivateSceneEvent();
                }
                input.ReadMessage(privateSceneEvent_);
                break;
              }
              case 32: {
                ItemId = input.ReadInt32();
                break;
              }
              case 40: {
                ItemNum = input.ReadInt64();
                break;
              }
              case 48: {
                Score = input.ReadInt32();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the UpdatePrivateSceneEvent message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static class Types {
          /// <summary>
          ///删除场景事件，删除物品  更新得分
          /// </summary>
          public enum Type {
            /// <summary>
            /// All is number 0 and so the default. UpdateItem, UpdateScore and Delete are the only
            /// other named values.
            /// </summary>
            [pbr::OriginalName("all")] All = 0,
            [pbr::OriginalName("update_item")] UpdateItem = 1,
            [pbr::OriginalName("update_score")] UpdateScore = 2,
            [pbr::OriginalName("delete")] Delete = 3,
          }

        }
        #endregion

      }

      /// <summary>
      ///奖励
      /// </summary>
      public sealed class Award : pb::IMessage<Award> {
        /// <summary>
        /// Parser for the nested Award message, which is sent in PlayerInfoUpdate field 3.
        /// </summary>
        private static readonly pb::MessageParser<Award> _parser = new pb::MessageParser<Award>(() => new Award());
        /// <summary>
        /// Tag 18 is field 2 with wire type 2. Each ItemInfo is written as its own tag, length and
        /// body, because message elements cannot be packed.
        /// </summary>
        private static readonly pb::FieldCodec<global::_Scripts.Net.Protobuf.ItemInfo> _repeated_items_codec
            = pb::FieldCodec.ForMessage(18, global::_Scripts.Net.Protobuf.ItemInfo.Parser);

        /// <summary>
        /// Readonly list of ItemInfo messages, reachable through Items. The list is never null.
        /// </summary>
        private readonly pbc::RepeatedField<global::_Scripts.Net.Protobuf.ItemInfo> items_ = new pbc::RepeatedField<global::_Scripts.Net.Protobuf.ItemInfo>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Award> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 1, the second nested message of PlayerInfoUpdate.
          get { return global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Award() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Award(Award other) : this() {
          // Type and ExtraInfo are copied by value. The item list is replaced by its Clone, so
          // list membership is independent between the two instances.
          type_ = other.type_;
          items_ = other.items_.Clone();
          extraInfo_ = other.extraInfo_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Award Clone() {
          return new Award(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Defaults to SceneEventReward (number 0), which WriteTo omits. A reader therefore sees
        /// that value whenever the field is missing.
        /// </summary>
        private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Award.Types.Type type_ = 0;
        /// <summary>
        ///奖励类型
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Award.Types.Type Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        /// <summary>Field number for the "items" field.</summary>
        public const int ItemsFieldNumber = 2;
        /// <summary>
        /// Getter only. Callers fill the list in place, and parsing or merging appends to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::_Scripts.Net.Protobuf.ItemInfo> Items {
          get { return items_; }
        }

        /// <summary>Field number for the "extraInfo" field.</summary>
        public const int ExtraInfoFieldNumber = 3;
        /// <summary>
        /// Int32 field 3 under tag 24 (3 &lt;&lt; 3 | 0). It is omitted when 0.
        /// </summary>
        private int extraInfo_;
        /// <summary>
        ///额外信息
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ExtraInfo {
          get { return extraInfo_; }
          set {
            extraInfo_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Award);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Award other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          // The item lists must match element by element in the same order.
          if(!items_.Equals(other.items_)) return false;
          if (ExtraInfo != other.ExtraInfo) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Type != 0) hash ^= Type.GetHashCode();
          // The list hash is always included, even for an empty list.
          hash ^= items_.GetHashCode();
          if (ExtraInfo != 0) hash ^= ExtraInfo.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Type != 0) {
            output.WriteRawTag(8);
            output.WriteEnum((int) Type);
          }
          // Writes the items in list order, one tag 18 record each. An empty list writes nothing.
          // This sits between fields 1 and 3 to keep ascending field order.
          items_.WriteTo(output, _repeated_items_codec);
          if (ExtraInfo != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(ExtraInfo);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Type != 0) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
          }
          // The list codec counts one tag byte, a length prefix and the body for every item.
          size += items_.CalculateSize(_repeated_items_codec);
          if (ExtraInfo != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraInfo);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Award other) {
          if (other == null) {
            return;
          }
          if (other.Type != 0) {
            Type = other.Type;
          }
          // Items from other are appended after this object's items, not merged by position.
          items_.Add(other.items_);
          if (other.ExtraInfo != 0) {
            ExtraInfo = other.ExtraInfo;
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
                type_ = (global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.Award.Types.Type) input.ReadEnum();
                break;
              }
              case 18: {
                // Items read from tag 18 are appended in arrival order.
                items_.AddEntriesFrom(input, _repeated_items_codec);
                break;
              }
              case 24: {
                ExtraInfo = input.ReadInt32();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the Award message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static class Types {
          public enum Type {
            /// <summary>
            /// Number 0 and the default. Each member names the kind of action the award came from;
            /// only the numbers travel on the wire.
            /// </summary>
            [pbr::OriginalName("scene_event_reward")] SceneEventReward = 0,
            [pbr::OriginalName("achievementSubmit")] AchievementSubmit = 1,
            [pbr::OriginalName("dailyMissionSubmit")] DailyMissionSubmit = 2,
            [pbr::OriginalName("dailyRewardBoxSubmit")] DailyRewardBoxSubmit = 3,
            [pbr::OriginalName("finishMission")] FinishMission = 4,
            [pbr::OriginalName("shopBuy")] ShopBuy = 5,
            [pbr::OriginalName("sellDressup")] SellDressup = 6,
            [pbr::OriginalName("useItem")] UseItem = 7,
            [pbr::OriginalName("pickCollectable")] PickCollectable = 8,
            [pbr::OriginalName("addDailyBonus")] AddDailyBonus = 9,
            [pbr::OriginalName("charistmasDay")] CharistmasDay = 10,
            [pbr::OriginalName("bootCampMissionSubmit")] BootCampMissionSubmit = 11,
            [pbr::OriginalName("bootCampRewardBoxSubmit")] BootCampRewardBoxSubmit = 12,
            [pbr::OriginalName("finishSubMission")] FinishSubMission = 13,
            [pbr::OriginalName("vipBuy")] VipBuy = 14,
            [pbr::OriginalName("vipGet")] VipGet = 15,
          }

        }
        #endregion

      }

      /// <summary>
      ///武器栏改变UI
      /// </summary>
      public sealed class ShowWeaponUI : pb::IMessage<ShowWeaponUI> {
        /// <summary>
        /// Parser for the nested ShowWeaponUI, sent in PlayerInfoUpdate field 6. It has four varint
        /// fields under tags 8, 16, 24 and 32.
        /// </summary>
        private static readonly pb::MessageParser<ShowWeaponUI> _parser = new pb::MessageParser<ShowWeaponUI>(() => new ShowWeaponUI());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ShowWeaponUI> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 2 among PlayerInfoUpdate's nested messages.
          get { return global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ShowWeaponUI() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ShowWeaponUI(ShowWeaponUI other) : this() {
          // Every field is a scalar or enum, so the copy is four plain assignments.
          type_ = other.type_;
          id_ = other.id_;
          level_ = other.level_;
          sten_ = other.sten_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ShowWeaponUI Clone() {
          return new ShowWeaponUI(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Defaults to Get (0). A Get event writes no type byte.
        /// </summary>
        private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowWeaponUI.Types.Type type_ = 0;
        /// <summary>
        ///类型：拿取新的、升级、锻刀
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowWeaponUI.Types.Type Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 2;
        private int id_;
        /// <summary>
        ///武器Id
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "level" field.</summary>
        public const int LevelFieldNumber = 3;
        private int level_;
        /// <summary>
        ///等级
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Level {
          get { return level_; }
          set {
            level_ = value;
          }
        }

        /// <summary>Field number for the "sten" field.</summary>
        public const int StenFieldNumber = 4;
        /// <summary>
        /// Int32 field 4 under tag 32 (4 &lt;&lt; 3 | 0).
        /// </summary>
        private int sten_;
        /// <summary>
        ///锻刀界面Id
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Sten {
          get { return sten_; }
          set {
            sten_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ShowWeaponUI);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ShowWeaponUI other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          if (Id != other.Id) return false;
          if (Level != other.Level) return false;
          if (Sten != other.Sten) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Fields at zero are skipped, so an instance with every field at default hashes to 1.
          if (Type != 0) hash ^= Type.GetHashCode();
          if (Id != 0) hash ^= Id.GetHashCode();
          if (Level != 0) hash ^= Level.GetHashCode();
          if (Sten != 0) hash ^= Sten.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // All four fields are written only when nonzero, in field-number order.
          if (Type != 0) {
            output.WriteRawTag(8);
            output.WriteEnum((int) Type);
          }
          if (Id != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Id);
          }
          if (Level != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Level);
          }
          if (Sten != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(Sten);
          }
        }

        /// <summary>
        /// For example, Type Upgrade (1) and Id 1001, with Level and Sten at zero, give (1+1) +
        /// (1+2) = 5 bytes, since 1001 needs a two-byte varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Type != 0) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
          }
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Level != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
          }
          if (Sten != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sten);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ShowWeaponUI other) {
          if (other == null) {
            return;
          }
          // As elsewhere, only nonzero values in other overwrite. Merging a Get type never
          // replaces Upgrade or Strengthen.
          if (other.Type != 0) {
            Type = other.Type;
          }
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.Level != 0) {
            Level = other.Level;
          }
          if (other.Sten != 0) {
            Sten = other.Sten;
          }
        }

        /// <summary>
        /// Tags outside 8, 16, 24 and 32 are skipped and discarded.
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
                type_ = (global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ShowWeaponUI.Types.Type) input.ReadEnum();
                break;
              }
              case 16: {
                Id = input.ReadInt32();
                break;
              }
              case 24: {
                Level = input.ReadInt32();
                break;
              }
              case 32: {
                Sten = input.ReadInt32();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the ShowWeaponUI message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static class Types {
          public enum Type {
            /// <summary>
            /// Get is number 0 and the default. Upgrade is 1 and Strengthen is 2.
            /// </summary>
            [pbr::OriginalName("get")] Get = 0,
            [pbr::OriginalName("upgrade")] Upgrade = 1,
            [pbr::OriginalName("strengthen")] Strengthen = 2,
          }

        }
        #endregion

      }

      /// <summary>
      ///初始化宝箱、宝箱奖励
      /// </summary>
      public sealed class ShowTreasureUI : pb::IMessage<ShowTreasureUI> {
        /// <summary>
        /// Parser for ShowTreasureUI, sent in PlayerInfoUpdate field 12. It has an int id under tag
        /// 8 and ItemInfo entries under tag 18.
        /// </summary>
        private static readonly pb::MessageParser<ShowTreasureUI> _parser = new pb::MessageParser<ShowTreasureUI>(() => new ShowTreasureUI());
        /// <summary>
        /// Built the same way as Award's codec with tag 18, as a separate static instance owned by
        /// this class.
        /// </summary>
        private static readonly pb::FieldCodec<global::_Scripts.Net.Protobuf.ItemInfo> _repeated_items_codec
            = pb::FieldCodec.ForMessage(18, global::_Scripts.Net.Protobuf.ItemInfo.Parser);

        private readonly pbc::RepeatedField<global::_Scripts.Net.Protobuf.ItemInfo> items_ = new pbc::RepeatedField<global::_Scripts.Net.Protobuf.ItemInfo>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ShowTreasureUI> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 3 among PlayerInfoUpdate's nested messages.
          get { return global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Descriptor.NestedTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ShowTreasureUI() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ShowTreasureUI(ShowTreasureUI other) : this() {
          // The id is copied by value. The item list is replaced by its Clone, so each instance
          // owns its list.
          id_ = other.id_;
          items_ = other.items_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ShowTreasureUI Clone() {
          return new ShowTreasureUI(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Int32 field 1 under tag 8. It is omitted when 0.
        /// </summary>
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "items" field.</summary>
        public const int ItemsFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::_Scripts.Net.Protobuf.ItemInfo> Items {
          get { return items_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ShowTreasureUI);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ShowTreasureUI other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Id != other.Id) return false;
          // Equality needs the same id and the same items in the same order.
          if(!items_.Equals(other.items_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          hash ^= items_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Id goes out first, then each item as its own tag 18 record.
          if (Id != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          items_.WriteTo(output, _repeated_items_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          size += items_.CalculateSize(_repeated_items_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ShowTreasureUI other) {
          if (other == null) {
            return;
          }
          if (other.Id != 0) {
            Id = other.Id;
          }
          // Items are appended. A merged message can therefore hold the items of both sides,
          // duplicates included.
          items_.Add(other.items_);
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
                Id = input.ReadInt32();
                break;
              }
              case 18: {
                // Each tag 18 record becomes a new ItemInfo appended to the list.
                items_.AddEntriesFrom(input, _repeated_items_codec);
                break;
              }
            }
          }
        }

      }

      /// <summary>
      ///更改装扮
      /// </summary>
      public sealed class ChangeDressUps : pb::IMessage<ChangeDressUps> {
        /// <summary>
        /// Parser for ChangeDressUps, sent in PlayerInfoUpdate field 7. Its single field is a
        /// DressUpData sub-message.
        /// </summary>
        private static readonly pb::MessageParser<ChangeDressUps> _parser = new pb::MessageParser<ChangeDressUps>(() => new ChangeDressUps());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ChangeDressUps> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 4 among PlayerInfoUpdate's nested messages.
          get { return global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Descriptor.NestedTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChangeDressUps() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChangeDressUps(ChangeDressUps other) : this() {
          // Clones the DressUpData when present and leaves null as null.
          DressUpData = other.dressUpData_ != null ? other.DressUpData.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChangeDressUps Clone() {
          return new ChangeDressUps(this);
        }

        /// <summary>Field number for the "dressUpData" field.</summary>
        public const int DressUpDataFieldNumber = 2;
        /// <summary>
        /// The only field is number 2, under tag 18. There is no field 1 in this message, so any
        /// field-1 tag in the input falls to the default branch and is skipped.
        /// </summary>
        private global::_Scripts.Net.Protobuf.DressUpData dressUpData_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::_Scripts.Net.Protobuf.DressUpData DressUpData {
          get { return dressUpData_; }
          set {
            dressUpData_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ChangeDressUps);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ChangeDressUps other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(DressUpData, other.DressUpData)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // With no DressUpData the hash stays at 1, the same for every empty instance.
          if (dressUpData_ != null) hash ^= DressUpData.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // An instance without DressUpData serializes to zero bytes.
          if (dressUpData_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(DressUpData);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (dressUpData_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(DressUpData);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ChangeDressUps other) {
          if (other == null) {
            return;
          }
          // Merges the DressUpData only when other has one, creating an empty target first if
          // needed.
          if (other.dressUpData_ != null) {
            if (dressUpData_ == null) {
              dressUpData_ = new global::_Scripts.Net.Protobuf.DressUpData();
            }
            DressUpData.MergeFrom(other.DressUpData);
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
              // Repeated tag 18 records merge into the same DressUpData instead of replacing it.
              case 18: {
                if (dressUpData_ == null) {
                  dressUpData_ = new global::_Scripts.Net.Protobuf.DressUpData();
                }
                input.ReadMessage(dressUpData_);
                break;
              }
            }
          }
        }

      }

      /// <summary>
      ///更改装饰
      /// </summary>
      public sealed class ChangeEqiups : pb::IMessage<ChangeEqiups> {
        /// <summary>
        /// Parser for ChangeEqiups, sent in PlayerInfoUpdate field 8. It holds an enum type under
        /// tag 8 and an EqiupData sub-message under tag 18.
        /// </summary>
        private static readonly pb::MessageParser<ChangeEqiups> _parser = new pb::MessageParser<ChangeEqiups>(() => new ChangeEqiups());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ChangeEqiups> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 5 among PlayerInfoUpdate's nested messages.
          get { return global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Descriptor.NestedTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChangeEqiups() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChangeEqiups(ChangeEqiups other) : this() {
          type_ = other.type_;
          EqiupData = other.eqiupData_ != null ? other.EqiupData.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChangeEqiups Clone() {
          return new ChangeEqiups(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Defaults to Get (0). A Get change writes only the EqiupData.
        /// </summary>
        private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeEqiups.Types.Type type_ = 0;
        /// <summary>
        ///类型：拿取新的和删除
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeEqiups.Types.Type Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        /// <summary>Field number for the "eqiupData" field.</summary>
        public const int EqiupDataFieldNumber = 2;
        private global::_Scripts.Net.Protobuf.EqiupData eqiupData_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::_Scripts.Net.Protobuf.EqiupData EqiupData {
          get { return eqiupData_; }
          set {
            eqiupData_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ChangeEqiups);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ChangeEqiups other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          if (!object.Equals(EqiupData, other.EqiupData)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Type != 0) hash ^= Type.GetHashCode();
          if (eqiupData_ != null) hash ^= EqiupData.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Type != 0) {
            // The type is omitted when Get, and EqiupData is omitted when null. An instance with
            // both at default writes nothing.
            output.WriteRawTag(8);
            output.WriteEnum((int) Type);
          }
          if (eqiupData_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(EqiupData);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Type != 0) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
          }
          if (eqiupData_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(EqiupData);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ChangeEqiups other) {
          if (other == null) {
            return;
          }
          // Delete or OnlyAdd in other overwrite this Type. Get in other leaves it as it is.
          if (other.Type != 0) {
            Type = other.Type;
          }
          if (other.eqiupData_ != null) {
            if (eqiupData_ == null) {
              eqiupData_ = new global::_Scripts.Net.Protobuf.EqiupData();
            }
            EqiupData.MergeFrom(other.EqiupData);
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
                // Stored as the cast number. Values beyond OnlyAdd are kept unchanged.
                type_ = (global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeEqiups.Types.Type) input.ReadEnum();
                break;
              }
              case 18: {
                if (eqiupData_ == null) {
                  eqiupData_ = new global::_Scripts.Net.Protobuf.EqiupData();
                }
                input.ReadMessage(eqiupData_);
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the ChangeEqiups message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static class Types {
          public enum Type {
            /// <summary>
            /// Get is number 0 and the default. Delete is 1 and OnlyAdd is 2.
            /// </summary>
            [pbr::OriginalName("get")] Get = 0,
            [pbr::OriginalName("delete")] Delete = 1,
            /// <summary>
            ///只添加
            /// </summary>
            [pbr::OriginalName("onlyAdd")] OnlyAdd = 2,
          }

        }
        #endregion

      }

      /// <summary>
      ///改变武器
      /// </summary>
      public sealed class ChangeWeapons : pb::IMessage<ChangeWeapons> {
        /// <summary>
        /// Parser for ChangeWeapons, sent in PlayerInfoUpdate field 9. It holds an enum type under
        /// tag 8 and a WeaponData sub-message under tag 18.
        /// </summary>
        private static readonly pb::MessageParser<ChangeWeapons> _parser = new pb::MessageParser<ChangeWeapons>(() => new ChangeWeapons());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ChangeWeapons> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 6, the last of PlayerInfoUpdate's nested messages.
          get { return global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Descriptor.NestedTypes[6]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChangeWeapons() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChangeWeapons(ChangeWeapons other) : this() {
          type_ = other.type_;
          WeaponData = other.weaponData_ != null ? other.WeaponData.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChangeWeapons Clone() {
          return new ChangeWeapons(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// The enum's only named member is ChangeWeapon (0). A named value therefore never costs
        /// any bytes, and any other number read from input is kept as a cast int.
        /// </summary>
        private global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeWeapons.Types.Type type_ = 0;
        /// <summary>
        ///类型：更改
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeWeapons.Types.Type Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        /// <summary>Field number for the "weaponData" field.</summary>
        public const int WeaponDataFieldNumber = 2;
        private global::_Scripts.Net.Protobuf.WeaponData weaponData_;
        /// <summary>
        ///当前武器
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::_Scripts.Net.Protobuf.WeaponData WeaponData {
          get { return weaponData_; }
          set {
            weaponData_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ChangeWeapons);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ChangeWeapons other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          if (!object.Equals(WeaponData, other.WeaponData)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Type != 0) hash ^= Type.GetHashCode();
          if (weaponData_ != null) hash ^= WeaponData.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // This branch runs only for a type number other than 0, which has no named member here.
          if (Type != 0) {
            output.WriteRawTag(8);
            output.WriteEnum((int) Type);
          }
          if (weaponData_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(WeaponData);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Type != 0) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
          }
          if (weaponData_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeaponData);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ChangeWeapons other) {
          if (other == null) {
            return;
          }
          if (other.Type != 0) {
            Type = other.Type;
          }
          // Merges WeaponData recursively, creating an empty target when this side has none.
          if (other.weaponData_ != null) {
            if (weaponData_ == null) {
              weaponData_ = new global::_Scripts.Net.Protobuf.WeaponData();
            }
            WeaponData.MergeFrom(other.WeaponData);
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
                type_ = (global::_Scripts.Net.Protobuf.PlayerInfoUpdate.Types.ChangeWeapons.Types.Type) input.ReadEnum();
                break;
              }
              case 18: {
                if (weaponData_ == null) {
                  weaponData_ = new global::_Scripts.Net.Protobuf.WeaponData();
                }
                input.ReadMessage(weaponData_);
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the ChangeWeapons message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static class Types {
          public enum Type {
            /// <summary>
            /// The single named member, number 0. It is also the default, so it is never written.
            /// </summary>
            [pbr::OriginalName("changeWeapon")] ChangeWeapon = 0,
          }

        }
        #endregion

      }

    }
    #endregion

  }

}

#endregion
