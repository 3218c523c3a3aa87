/*
 * Holds two protobuf message classes, BagData and PlayerData, which carry a player's equipment and
 * profile and convert them to and from the protobuf wire format using Google.Protobuf's
 * CodedOutputStream and CodedInputStream. To serialize, callers size the output with CalculateSize
 * and then emit tags and values with WriteTo. To parse, Parser creates an empty instance and
 * streams bytes into MergeFrom(CodedInputStream). PlayerData nests a BagData at field 11, and
 * BagData nests EqiupData and WeaponData messages. Both classes find their descriptor by index in
 * LogicReflection's shared file descriptor. Scalars at their default (0, false, empty string) and
 * null sub-messages are not written, not sized and not merged, so a default value never overwrites
 * one that is set.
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
  /// A message with five optional sub-message slots (two EqiupData, three WeaponData) and two int32
  /// ids. Sub-message slots stay null until they are assigned or read from a stream. An id of 0 is
  /// indistinguishable from "not present" on the wire.
  /// </summary>
  public sealed class BagData : pb::IMessage<BagData> {
    /// <summary>
    /// The factory lambda gives every parse a fresh, empty BagData, which the parser then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BagData> _parser = new pb::MessageParser<BagData>(() => new BagData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BagData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 is BagData's slot in the shared descriptor's message list, one before
      // PlayerData's 11. Reordering that list without updating the index would make reflection and
      // JSON formatting describe the wrong message.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member forwards to the static descriptor, so code holding only an
      // IMessage sees the same descriptor as code using the BagData type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagData() {
    }

    /// <summary>
    /// Copies sub-messages through each one's Clone, so the copy and the source do not hold the
    /// same sub-message instance. A null slot stays null, and the int ids are copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagData(BagData other) : this() {
      HeadEqiup = other.headEqiup_ != null ? other.HeadEqiup.Clone() : null;
      BodyEqiup = other.bodyEqiup_ != null ? other.BodyEqiup.Clone() : null;
      ColdWeapon = other.coldWeapon_ != null ? other.ColdWeapon.Clone() : null;
      HandWeapon = other.handWeapon_ != null ? other.HandWeapon.Clone() : null;
      HeavyWeapon = other.heavyWeapon_ != null ? other.HeavyWeapon.Clone() : null;
      throwWeaponId_ = other.throwWeaponId_;
      medicalItemId_ = other.medicalItemId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagData Clone() {
      // Delegates to the copy constructor, so any new field must be added there for Clone to carry
      // it.
      return new BagData(this);
    }

    /// <summary>Field number for the "headEqiup" field.</summary>
    public const int HeadEqiupFieldNumber = 1;
    /// <summary>
    /// A null value means the slot is absent. The getter never allocates, so reading HeadEqiup on
    /// an empty bag returns null rather than an empty EqiupData.
    /// </summary>
    private global::_Scripts.Net.Protobuf.EqiupData headEqiup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EqiupData HeadEqiup {
      get { return headEqiup_; }
      set {
        // The setter accepts null, which clears the slot, and WriteTo then skips field 1 entirely.
        headEqiup_ = value;
      }
    }

    /// <summary>Field number for the "bodyEqiup" field.</summary>
    public const int BodyEqiupFieldNumber = 2;
    private global::_Scripts.Net.Protobuf.EqiupData bodyEqiup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EqiupData BodyEqiup {
      get { return bodyEqiup_; }
      set {
        bodyEqiup_ = value;
      }
    }

    /// <summary>Field number for the "coldWeapon" field.</summary>
    public const int ColdWeaponFieldNumber = 3;
    private global::_Scripts.Net.Protobuf.WeaponData coldWeapon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponData ColdWeapon {
      get { return coldWeapon_; }
      set {
        coldWeapon_ = value;
      }
    }

    /// <summary>Field number for the "handWeapon" field.</summary>
    public const int HandWeaponFieldNumber = 4;
    private global::_Scripts.Net.Protobuf.WeaponData handWeapon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponData HandWeapon {
      get { return handWeapon_; }
      set {
        handWeapon_ = value;
      }
    }

    /// <summary>Field number for the "heavyWeapon" field.</summary>
    public const int HeavyWeaponFieldNumber = 5;
    private global::_Scripts.Net.Protobuf.WeaponData heavyWeapon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponData HeavyWeapon {
      get { return heavyWeapon_; }
      set {
        heavyWeapon_ = value;
      }
    }

    /// <summary>Field number for the "throwWeaponId" field.</summary>
    public const int ThrowWeaponIdFieldNumber = 6;
    /// <summary>
    /// Zero acts as "unset": WriteTo and CalculateSize skip it, and MergeFrom(BagData) does not
    /// copy it.
    /// </summary>
    private int throwWeaponId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ThrowWeaponId {
      get { return throwWeaponId_; }
      set {
        throwWeaponId_ = value;
      }
    }

    /// <summary>Field number for the "medicalItemId" field.</summary>
    public const int MedicalItemIdFieldNumber = 7;
    private int medicalItemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MedicalItemId {
      get { return medicalItemId_; }
      set {
        medicalItemId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any argument that is not a BagData into null, which the typed overload
      // rejects with false.
      return Equals(other as BagData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BagData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null, false when only one is, and otherwise
      // calls the sub-message's own Equals. A null slot and an empty sub-message therefore compare
      // unequal.
      if (!object.Equals(HeadEqiup, other.HeadEqiup)) return false;
      if (!object.Equals(BodyEqiup, other.BodyEqiup)) return false;
      if (!object.Equals(ColdWeapon, other.ColdWeapon)) return false;
      if (!object.Equals(HandWeapon, other.HandWeapon)) return false;
      if (!object.Equals(HeavyWeapon, other.HeavyWeapon)) return false;
      if (ThrowWeaponId != other.ThrowWeaponId) return false;
      if (MedicalItemId != other.MedicalItemId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so defaults add nothing. For
      // example, with only ThrowWeaponId = 3 set, the hash is 1 ^ 3 = 2, since an int hashes to
      // itself.
      int hash = 1;
      if (headEqiup_ != null) hash ^= HeadEqiup.GetHashCode();
      if (bodyEqiup_ != null) hash ^= BodyEqiup.GetHashCode();
      if (coldWeapon_ != null) hash ^= ColdWeapon.GetHashCode();
      if (handWeapon_ != null) hash ^= HandWeapon.GetHashCode();
      if (heavyWeapon_ != null) hash ^= HeavyWeapon.GetHashCode();
      if (ThrowWeaponId != 0) hash ^= ThrowWeaponId.GetHashCode();
      if (MedicalItemId != 0) hash ^= MedicalItemId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, and relies on the descriptor above to
      // name the fields.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is (field 1 << 3) | wire type 2 (length-delimited), so WriteMessage emits a length
      // prefix followed by the sub-message bytes. Fields are written in ascending field-number
      // order.
      if (headEqiup_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(HeadEqiup);
      }
      if (bodyEqiup_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(BodyEqiup);
      }
      if (coldWeapon_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ColdWeapon);
      }
      if (handWeapon_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(HandWeapon);
      }
      if (heavyWeapon_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(HeavyWeapon);
      }
      if (ThrowWeaponId != 0) {
        // Tag 48 is (6 << 3) | wire type 0, a varint. Tag 56 below is the same scheme for field 7.
        output.WriteRawTag(48);
        output.WriteInt32(ThrowWeaponId);
      }
      if (MedicalItemId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MedicalItemId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up to exactly what WriteTo emits. Each present field costs one tag byte, since
      // every tag here is below 128, plus its payload, and ComputeMessageSize already includes the
      // length prefix. Example: ThrowWeaponId = 300 needs two varint bytes, so it adds 1 + 2 = 3.
      int size = 0;
      if (headEqiup_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadEqiup);
      }
      if (bodyEqiup_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BodyEqiup);
      }
      if (coldWeapon_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ColdWeapon);
      }
      if (handWeapon_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandWeapon);
      }
      if (heavyWeapon_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeavyWeapon);
      }
      if (ThrowWeaponId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ThrowWeaponId);
      }
      if (MedicalItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MedicalItemId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BagData other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A missing target slot is first replaced by an empty EqiupData and then merged recursively.
      // Fields already set in the target survive unless the source sets them too.
      if (other.headEqiup_ != null) {
        if (headEqiup_ == null) {
          headEqiup_ = new global::_Scripts.Net.Protobuf.EqiupData();
        }
        HeadEqiup.MergeFrom(other.HeadEqiup);
      }
      if (other.bodyEqiup_ != null) {
        if (bodyEqiup_ == null) {
          bodyEqiup_ = new global::_Scripts.Net.Protobuf.EqiupData();
        }
        BodyEqiup.MergeFrom(other.BodyEqiup);
      }
      if (other.coldWeapon_ != null) {
        if (coldWeapon_ == null) {
          coldWeapon_ = new global::_Scripts.Net.Protobuf.WeaponData();
        }
        ColdWeapon.MergeFrom(other.ColdWeapon);
      }
      if (other.handWeapon_ != null) {
        if (handWeapon_ == null) {
          handWeapon_ = new global::_Scripts.Net.Protobuf.WeaponData();
        }
        HandWeapon.MergeFrom(other.HandWeapon);
      }
      if (other.heavyWeapon_ != null) {
        if (heavyWeapon_ == null) {
          heavyWeapon_ = new global::_Scripts.Net.Protobuf.WeaponData();
        }
        HeavyWeapon.MergeFrom(other.HeavyWeapon);
      }
      // A source id of 0 leaves the current id unchanged, so merging can never reset an id back to
      // 0.
      if (other.ThrowWeaponId != 0) {
        ThrowWeaponId = other.ThrowWeaponId;
      }
      if (other.MedicalItemId != 0) {
        MedicalItemId = other.MedicalItemId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of an enclosing message's length,
      // which ends the loop. Unknown tags fall to default and are skipped, so fields this class
      // lacks are dropped rather than failing the parse.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A repeated occurrence of the same sub-message tag merges into the existing instance
            // instead of replacing it, as the protobuf rules require.
            if (headEqiup_ == null) {
              headEqiup_ = new global::_Scripts.Net.Protobuf.EqiupData();
            }
            input.ReadMessage(headEqiup_);
            break;
          }
          case 18: {
            if (bodyEqiup_ == null) {
              bodyEqiup_ = new global::_Scripts.Net.Protobuf.EqiupData();
            }
            input.ReadMessage(bodyEqiup_);
            break;
          }
          case 26: {
            if (coldWeapon_ == null) {
              coldWeapon_ = new global::_Scripts.Net.Protobuf.WeaponData();
            }
            input.ReadMessage(coldWeapon_);
            break;
          }
          case 34: {
            if (handWeapon_ == null) {
              handWeapon_ = new global::_Scripts.Net.Protobuf.WeaponData();
            }
            input.ReadMessage(handWeapon_);
            break;
          }
          case 42: {
            if (heavyWeapon_ == null) {
              heavyWeapon_ = new global::_Scripts.Net.Protobuf.WeaponData();
            }
            input.ReadMessage(heavyWeapon_);
            break;
          }
          case 48: {
            // For a scalar, the last occurrence in the stream wins.
            ThrowWeaponId = input.ReadInt32();
            break;
          }
          case 56: {
            MedicalItemId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A player profile: a 64-bit uid, several int32 stats, a name, three optional sub-messages
  /// (Avatar, BagData, SceneEventShow), a repeated int32 list of achievement scores, and a VIP
  /// flag.
  /// </summary>
  public sealed class PlayerData : pb::IMessage<PlayerData> {
    private static readonly pb::MessageParser<PlayerData> _parser = new pb::MessageParser<PlayerData>(() => new PlayerData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 is this message's position in the file descriptor's message list; it has to stay
      // in step with that list's order.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerData(PlayerData other) : this() {
      uid_ = other.uid_;
      // Copies Avatar, BagData and SceneEventShow through their Clone methods, and null stays
      // null. Scalars and the string are assigned directly, and strings are immutable in .NET.
      Avatar = other.avatar_ != null ? other.Avatar.Clone() : null;
      weapon_ = other.weapon_;
      curWeaponSkin_ = other.curWeaponSkin_;
      name_ = other.name_;
      level_ = other.level_;
      exp_ = other.exp_;
      honorLevel_ = other.honorLevel_;
      honorScore_ = other.honorScore_;
      roleId_ = other.roleId_;
      BagData = other.bagData_ != null ? other.BagData.Clone() : null;
      // RepeatedField.Clone builds a new list with the same ints, so adding to the copy's scores
      // leaves the source unchanged.
      curAchievementScore_ = other.curAchievementScore_.Clone();
      SceneEventShow = other.sceneEventShow_ != null ? other.SceneEventShow.Clone() : null;
      isVip_ = other.isVip_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerData Clone() {
      return new PlayerData(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "avatar" field.</summary>
    public const int AvatarFieldNumber = 2;
    private global::_Scripts.Net.Protobuf.Avatar avatar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Avatar Avatar {
      get { return avatar_; }
      set {
        avatar_ = value;
      }
    }

    /// <summary>Field number for the "weapon" field.</summary>
    public const int WeaponFieldNumber = 3;
    private int weapon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Weapon {
      get { return weapon_; }
      set {
        weapon_ = value;
      }
    }

    /// <summary>Field number for the "curWeaponSkin" field.</summary>
    public const int CurWeaponSkinFieldNumber = 4;
    private int curWeaponSkin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurWeaponSkin {
      get { return curWeaponSkin_; }
      set {
        curWeaponSkin_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 5;
    /// <summary>
    /// Starts as "" rather than null. The setter throws on null through CheckNotNull, so the
    /// Name.Length checks elsewhere never meet a null string.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 6;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 7;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "honorLevel" field.</summary>
    public const int HonorLevelFieldNumber = 8;
    private int honorLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HonorLevel {
      get { return honorLevel_; }
      set {
        honorLevel_ = value;
      }
    }

    /// <summary>Field number for the "honorScore" field.</summary>
    public const int HonorScoreFieldNumber = 9;
    private int honorScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HonorScore {
      get { return honorScore_; }
      set {
        honorScore_ = value;
      }
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 10;
    private int roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "bagData" field.</summary>
    public const int BagDataFieldNumber = 11;
    private global::_Scripts.Net.Protobuf.BagData bagData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagData BagData {
      get { return bagData_; }
      set {
        bagData_ = value;
      }
    }

    /// <summary>Field number for the "curAchievementScore" field.</summary>
    public const int CurAchievementScoreFieldNumber = 12;
    /// <summary>
    /// Tag 98 is (12 &lt;&lt; 3) | wire type 2, so the codec writes the whole list as one packed,
    /// length-delimited block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_curAchievementScore_codec
        = pb::FieldCodec.ForInt32(98);
    /// <summary>
    /// The field is readonly and has no setter, so callers change the scores in place (Add, Clear,
    /// indexer). The list instance itself is never replaced.
    /// </summary>
    private readonly pbc::RepeatedField<int> curAchievementScore_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CurAchievementScore {
      get { return curAchievementScore_; }
    }

    /// <summary>Field number for the "sceneEventShow" field.</summary>
    public const int SceneEventShowFieldNumber = 13;
    private global::_Scripts.Net.Protobuf.SceneEventShow sceneEventShow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneEventShow SceneEventShow {
      get { return sceneEventShow_; }
      set {
        sceneEventShow_ = value;
      }
    }

    /// <summary>Field number for the "isVip" field.</summary>
    public const int IsVipFieldNumber = 14;
    private bool isVip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsVip {
      get { return isVip_; }
      set {
        isVip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (!object.Equals(Avatar, other.Avatar)) return false;
      if (Weapon != other.Weapon) return false;
      if (CurWeaponSkin != other.CurWeaponSkin) return false;
      // The string != operator compares ordinally and by content, not by reference.
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (Exp != other.Exp) return false;
      if (HonorLevel != other.HonorLevel) return false;
      if (HonorScore != other.HonorScore) return false;
      if (RoleId != other.RoleId) return false;
      if (!object.Equals(BagData, other.BagData)) return false;
      // RepeatedField.Equals compares counts and then each element in order, so [1,2] and [2,1]
      // are unequal.
      if(!curAchievementScore_.Equals(other.curAchievementScore_)) return false;
      if (!object.Equals(SceneEventShow, other.SceneEventShow)) return false;
      if (IsVip != other.IsVip) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      if (avatar_ != null) hash ^= Avatar.GetHashCode();
      if (Weapon != 0) hash ^= Weapon.GetHashCode();
      if (CurWeaponSkin != 0) hash ^= CurWeaponSkin.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (HonorLevel != 0) hash ^= HonorLevel.GetHashCode();
      if (HonorScore != 0) hash ^= HonorScore.GetHashCode();
      if (RoleId != 0) hash ^= RoleId.GetHashCode();
      if (bagData_ != null) hash ^= BagData.GetHashCode();
      // The list's hash is mixed in even when the list is empty, unlike the other fields, which
      // are skipped at their default.
      hash ^= curAchievementScore_.GetHashCode();
      if (sceneEventShow_ != null) hash ^= SceneEventShow.GetHashCode();
      if (IsVip != false) hash ^= IsVip.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. Int64 varints can take up to ten bytes for negative values.
      if (Uid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Uid);
      }
      if (avatar_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Avatar);
      }
      if (Weapon != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Weapon);
      }
      if (CurWeaponSkin != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurWeaponSkin);
      }
      // The name is written as a length-prefixed UTF-8 string only when it is non-empty, so "" and
      // an absent name read back the same.
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Level);
      }
      if (Exp != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Exp);
      }
      if (HonorLevel != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(HonorLevel);
      }
      if (HonorScore != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(HonorScore);
      }
      if (RoleId != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(RoleId);
      }
      if (bagData_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(BagData);
      }
      // Writes nothing for an empty list. Otherwise it writes tag 98, the byte length, and then
      // each value as a varint.
      curAchievementScore_.WriteTo(output, _repeated_curAchievementScore_codec);
      if (sceneEventShow_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(SceneEventShow);
      }
      // Only true is written. Tag 112 is (14 << 3) | wire type 0.
      if (IsVip != false) {
        output.WriteRawTag(112);
        output.WriteBool(IsVip);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (avatar_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Avatar);
      }
      if (Weapon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Weapon);
      }
      if (CurWeaponSkin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurWeaponSkin);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (HonorLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HonorLevel);
      }
      if (HonorScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HonorScore);
      }
      if (RoleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleId);
      }
      if (bagData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BagData);
      }
      // The repeated field's CalculateSize already counts its tag and length prefix, so no extra 1
      // is added here, and an empty list adds 0.
      size += curAchievementScore_.CalculateSize(_repeated_curAchievementScore_codec);
      if (sceneEventShow_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SceneEventShow);
      }
      if (IsVip != false) {
        // A bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerData other) {
      if (other == null) {
        return;
      }
      // A source Uid of 0 is ignored, so merging never clears an existing uid.
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      if (other.avatar_ != null) {
        if (avatar_ == null) {
          avatar_ = new global::_Scripts.Net.Protobuf.Avatar();
        }
        Avatar.MergeFrom(other.Avatar);
      }
      if (other.Weapon != 0) {
        Weapon = other.Weapon;
      }
      if (other.CurWeaponSkin != 0) {
        CurWeaponSkin = other.CurWeaponSkin;
      }
      // An empty source name leaves the current name as it is. Any other name replaces it.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.HonorLevel != 0) {
        HonorLevel = other.HonorLevel;
      }
      if (other.HonorScore != 0) {
        HonorScore = other.HonorScore;
      }
      if (other.RoleId != 0) {
        RoleId = other.RoleId;
      }
      if (other.bagData_ != null) {
        if (bagData_ == null) {
          bagData_ = new global::_Scripts.Net.Protobuf.BagData();
        }
        BagData.MergeFrom(other.BagData);
      }
      // Appends the source's scores after the existing ones instead of replacing them. Merging [5]
      // with [7, 8] gives [5, 7, 8], and merging the same source twice adds its entries twice.
      curAchievementScore_.Add(other.curAchievementScore_);
      if (other.sceneEventShow_ != null) {
        if (sceneEventShow_ == null) {
          sceneEventShow_ = new global::_Scripts.Net.Protobuf.SceneEventShow();
        }
        SceneEventShow.MergeFrom(other.SceneEventShow);
      }
      if (other.IsVip != false) {
        IsVip = other.IsVip;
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
            // Reads a varint as a signed 64-bit value, the counterpart of WriteInt64 above.
            Uid = input.ReadInt64();
            break;
          }
          case 18: {
            if (avatar_ == null) {
              avatar_ = new global::_Scripts.Net.Protobuf.Avatar();
            }
            input.ReadMessage(avatar_);
            break;
          }
          case 24: {
            Weapon = input.ReadInt32();
            break;
          }
          case 32: {
            CurWeaponSkin = input.ReadInt32();
            break;
          }
          // ReadString decodes UTF-8 and goes through the Name setter, so the non-null rule holds
          // for parsed data as well.
          case 42: {
            Name = input.ReadString();
            break;
          }
          case 48: {
            Level = input.ReadInt32();
            break;
          }
          case 56: {
            Exp = input.ReadInt32();
            break;
          }
          case 64: {
            HonorLevel = input.ReadInt32();
            break;
          }
          case 72: {
            HonorScore = input.ReadInt32();
            break;
          }
          case 80: {
            RoleId = input.ReadInt32();
            break;
          }
          case 90: {
            if (bagData_ == null) {
              bagData_ = new global::_Scripts.Net.Protobuf.BagData();
            }
            input.ReadMessage(bagData_);
            break;
          }
          // Both tags map to field 12. Tag 98 is the packed form and tag 96, (12 << 3) | 0, is one
          // varint per element, so either encoding parses. AddEntriesFrom appends to the list, so
          // several blocks accumulate.
          case 98:
          case 96: {
            curAchievementScore_.AddEntriesFrom(input, _repeated_curAchievementScore_codec);
            break;
          }
          case 106: {
            if (sceneEventShow_ == null) {
              sceneEventShow_ = new global::_Scripts.Net.Protobuf.SceneEventShow();
            }
            input.ReadMessage(sceneEventShow_);
            break;
          }
          case 112: {
            // Any non-zero varint reads as true.
            IsVip = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
