/*
 * Defines two protobuf message types that implement the Google.Protobuf IMessage contract:
 * PlayerInfo, which bundles nested message sections, int64 and int32 counters, a scene id and two
 * int32-keyed maps, and StatisticsInfo, a long counter plus a bool flag that PlayerInfo embeds as
 * field 15. Parser creates an empty instance and fills it through MergeFrom(CodedInputStream),
 * which dispatches on each wire tag. WriteTo emits present fields in ascending field-number order,
 * and CalculateSize must predict exactly the bytes WriteTo will produce. A scalar equal to zero or
 * false and a null sub-message count as absent: they are not written, not hashed and not copied by
 * MergeFrom. Clone and the copy constructor give the copy its own nested messages and maps.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace _Scripts.Net.Protobuf {

  /// <summary>
  ///玩家信息
  /// </summary>
  public sealed class PlayerInfo : pb::IMessage<PlayerInfo> {
    /// <summary>
    /// Parser.ParseFrom calls this factory to get an empty PlayerInfo, then fills it with
    /// MergeFrom(CodedInputStream). A single static instance serves all parse calls.
    /// </summary>
    private static readonly pb::MessageParser<PlayerInfo> _parser = new pb::MessageParser<PlayerInfo>(() => new PlayerInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Gets this type's descriptor by its position in the MessageTypes list of LogicReflection's
      // file descriptor. Reflection and JSON formatting depend on this index matching the
      // message's place in that list.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfo(PlayerInfo other) : this() {
      // Goes through the setter with a clone, so later edits to the copy's PlayerData do not reach
      // the original.
      PlayerData = other.playerData_ != null ? other.PlayerData.Clone() : null;
      ActorData = other.actorData_ != null ? other.ActorData.Clone() : null;
      InventoryData = other.inventoryData_ != null ? other.InventoryData.Clone() : null;
      // Value-type fields are copied directly; there is nothing to clone.
      money_ = other.money_;
      gem_ = other.gem_;
      MissionData = other.missionData_ != null ? other.MissionData.Clone() : null;
      currentSceneId_ = other.currentSceneId_;
      ShopData = other.shopData_ != null ? other.ShopData.Clone() : null;
      // A readonly map can be reassigned only here in the constructor. The clone replaces the
      // empty map from the initializer, so adding entries to one map leaves the other unchanged.
      events_ = other.events_.Clone();
      DailyMissionData = other.dailyMissionData_ != null ? other.DailyMissionData.Clone() : null;
      achievementData_ = other.achievementData_.Clone();
      lastGroupMailTimestamp_ = other.lastGroupMailTimestamp_;
      DailyBonusData = other.dailyBonusData_ != null ? other.DailyBonusData.Clone() : null;
      SubMissionData = other.subMissionData_ != null ? other.SubMissionData.Clone() : null;
      StatisticsInfo = other.statisticsInfo_ != null ? other.StatisticsInfo.Clone() : null;
      BootCampMissionData = other.bootCampMissionData_ != null ? other.BootCampMissionData.Clone() : null;
      bootCampMissionStartTime_ = other.bootCampMissionStartTime_;
      honorRank_ = other.honorRank_;
      honorRankOld_ = other.honorRankOld_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfo Clone() {
      return new PlayerInfo(this);
    }

    /// <summary>Field number for the "player_data" field.</summary>
    public const int PlayerDataFieldNumber = 1;
    /// <summary>
    /// Null means the section is absent. WriteTo and CalculateSize skip it, and both MergeFrom
    /// overloads create it when data for it arrives.
    /// </summary>
    private PlayerData playerData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerData PlayerData {
      get { return playerData_; }
      // There is no null check. Assigning null clears the section, so it is left out of the next
      // WriteTo.
      set {
        playerData_ = value;
      }
    }

    /// <summary>Field number for the "actor_data" field.</summary>
    public const int ActorDataFieldNumber = 2;
    private ActorData actorData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorData ActorData {
      get { return actorData_; }
      set {
        actorData_ = value;
      }
    }

    /// <summary>Field number for the "inventory_data" field.</summary>
    public const int InventoryDataFieldNumber = 3;
    private InventoryData inventoryData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InventoryData InventoryData {
      get { return inventoryData_; }
      set {
        inventoryData_ = value;
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 4;
    /// <summary>
    /// Zero is the default and is never written. A negative value is legal but takes a ten-byte
    /// varint on the wire.
    /// </summary>
    private long money_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "gem" field.</summary>
    public const int GemFieldNumber = 5;
    private long gem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Gem {
      get { return gem_; }
      set {
        gem_ = value;
      }
    }

    /// <summary>Field number for the "mission_data" field.</summary>
    public const int MissionDataFieldNumber = 6;
    private MissionData missionData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionData MissionData {
      get { return missionData_; }
      set {
        missionData_ = value;
      }
    }

    /// <summary>Field number for the "current_scene_id" field.</summary>
    public const int CurrentSceneIdFieldNumber = 7;
    /// <summary>
    /// A scene id of 0 cannot be told apart from "not set", either on the wire or when merging.
    /// </summary>
    private int currentSceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentSceneId {
      get { return currentSceneId_; }
      set {
        currentSceneId_ = value;
      }
    }

    /// <summary>Field number for the "shop_data" field.</summary>
    public const int ShopDataFieldNumber = 8;
    private ShopData shopData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopData ShopData {
      get { return shopData_; }
      set {
        shopData_ = value;
      }
    }

    /// <summary>Field number for the "events" field.</summary>
    public const int EventsFieldNumber = 9;
    /// <summary>
    /// The outer tag 74 is field 9 shifted left by 3 with wire type 2. Inside each entry, tag 8
    /// carries the int32 key as entry field 1 and tag 18 carries the message value as entry field
    /// 2. Each map entry is written as a separate tagged record.
    /// </summary>
    private static readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.PrivateSceneEvent>.Codec _map_events_codec
        = new pbc::MapField<int, global::_Scripts.Net.Protobuf.PrivateSceneEvent>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::_Scripts.Net.Protobuf.PrivateSceneEvent.Parser), 74);
    /// <summary>
    /// The map is readonly and built here, so Events is never null, even for a message parsed from
    /// empty input.
    /// </summary>
    private readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.PrivateSceneEvent> events_ = new pbc::MapField<int, global::_Scripts.Net.Protobuf.PrivateSceneEvent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::_Scripts.Net.Protobuf.PrivateSceneEvent> Events {
      get { return events_; }
    }

    /// <summary>Field number for the "daily_mission_data" field.</summary>
    public const int DailyMissionDataFieldNumber = 10;
    private DailyMissionData dailyMissionData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyMissionData DailyMissionData {
      get { return dailyMissionData_; }
      set {
        dailyMissionData_ = value;
      }
    }

    /// <summary>Field number for the "achievement_data" field.</summary>
    public const int AchievementDataFieldNumber = 11;
    /// <summary>
    /// The outer tag 90 is field 11 with wire type 2. Key tag 8 and value tag 16 are entry fields 1
    /// and 2, both varint int32s.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_achievementData_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 90);
    private readonly pbc::MapField<int, int> achievementData_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> AchievementData {
      get { return achievementData_; }
    }

    /// <summary>Field number for the "last_group_mail_timestamp" field.</summary>
    public const int LastGroupMailTimestampFieldNumber = 12;
    /// <summary>
    /// Like the other int64 scalars, 0 means absent and is never written.
    /// </summary>
    private long lastGroupMailTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastGroupMailTimestamp {
      get { return lastGroupMailTimestamp_; }
      set {
        lastGroupMailTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "daily_bonus_data" field.</summary>
    public const int DailyBonusDataFieldNumber = 13;
    private DailyBonusData dailyBonusData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyBonusData DailyBonusData {
      get { return dailyBonusData_; }
      set {
        dailyBonusData_ = value;
      }
    }

    /// <summary>Field number for the "sub_mission_data" field.</summary>
    public const int SubMissionDataFieldNumber = 14;
    private SubMissionData subMissionData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubMissionData SubMissionData {
      get { return subMissionData_; }
      set {
        subMissionData_ = value;
      }
    }

    /// <summary>Field number for the "statistics_info" field.</summary>
    public const int StatisticsInfoFieldNumber = 15;
    /// <summary>
    /// Holds the embedded StatisticsInfo below. It follows the same null-means-absent rule as the
    /// other sections.
    /// </summary>
    private StatisticsInfo statisticsInfo_;
    /// <summary>统计信息</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatisticsInfo StatisticsInfo {
      get { return statisticsInfo_; }
      set {
        statisticsInfo_ = value;
      }
    }

    /// <summary>Field number for the "boot_camp_mission_data" field.</summary>
    public const int BootCampMissionDataFieldNumber = 16;
    private BootCampMissionData bootCampMissionData_;
    /// <summary>
    ///新手训练营数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampMissionData BootCampMissionData {
      get { return bootCampMissionData_; }
      set {
        bootCampMissionData_ = value;
      }
    }

    /// <summary>Field number for the "boot_camp_mission_start_time" field.</summary>
    public const int BootCampMissionStartTimeFieldNumber = 17;
    /// <summary>
    /// This is field 17, so its tag needs two varint bytes, unlike fields 1 to 15.
    /// </summary>
    private long bootCampMissionStartTime_;
    /// <summary>
    ///新手训练营开始时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BootCampMissionStartTime {
      get { return bootCampMissionStartTime_; }
      set {
        bootCampMissionStartTime_ = value;
      }
    }

    /// <summary>Field number for the "honor_rank" field.</summary>
    public const int HonorRankFieldNumber = 18;
    /// <summary>
    /// As an int32 field, a negative value would still be written as a ten-byte varint.
    /// </summary>
    private int honorRank_;
    /// <summary>
    ///新版荣誉榜(奖杯)数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HonorRank {
      get { return honorRank_; }
      set {
        honorRank_ = value;
      }
    }

    /// <summary>Field number for the "honor_rank_old" field.</summary>
    public const int HonorRankOldFieldNumber = 19;
    private int honorRankOld_;
    /// <summary>
    ///旧版荣誉榜(群奖)数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HonorRankOld {
      get { return honorRankOld_; }
      set {
        honorRankOld_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // `as` turns any object that is not a PlayerInfo into null, and the typed overload returns
      // false for null.
      return Equals(other as PlayerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference short-circuits the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sections are null and false when only one is.
      // Otherwise it calls the sub-message's own Equals.
      if (!object.Equals(PlayerData, other.PlayerData)) return false;
      if (!object.Equals(ActorData, other.ActorData)) return false;
      if (!object.Equals(InventoryData, other.InventoryData)) return false;
      if (Money != other.Money) return false;
      if (Gem != other.Gem) return false;
      if (!object.Equals(MissionData, other.MissionData)) return false;
      if (CurrentSceneId != other.CurrentSceneId) return false;
      if (!object.Equals(ShopData, other.ShopData)) return false;
      // MapField equality compares keys and values by content, not by reference.
      if (!Events.Equals(other.Events)) return false;
      if (!object.Equals(DailyMissionData, other.DailyMissionData)) return false;
      if (!AchievementData.Equals(other.AchievementData)) return false;
      if (LastGroupMailTimestamp != other.LastGroupMailTimestamp) return false;
      if (!object.Equals(DailyBonusData, other.DailyBonusData)) return false;
      if (!object.Equals(SubMissionData, other.SubMissionData)) return false;
      if (!object.Equals(StatisticsInfo, other.StatisticsInfo)) return false;
      if (!object.Equals(BootCampMissionData, other.BootCampMissionData)) return false;
      if (BootCampMissionStartTime != other.BootCampMissionStartTime) return false;
      if (HonorRank != other.HonorRank) return false;
      if (HonorRankOld != other.HonorRankOld) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so two instances that Equals
      // accepts get the same hash. Because XOR cancels, Money = 5 and Gem = 5 add identical values
      // and leave the hash at 1.
      int hash = 1;
      if (playerData_ != null) hash ^= PlayerData.GetHashCode();
      if (actorData_ != null) hash ^= ActorData.GetHashCode();
      if (inventoryData_ != null) hash ^= InventoryData.GetHashCode();
      if (Money != 0L) hash ^= Money.GetHashCode();
      if (Gem != 0L) hash ^= Gem.GetHashCode();
      if (missionData_ != null) hash ^= MissionData.GetHashCode();
      if (CurrentSceneId != 0) hash ^= CurrentSceneId.GetHashCode();
      if (shopData_ != null) hash ^= ShopData.GetHashCode();
      // The maps are hashed whatever their contents, matching Equals, which always compares them.
      hash ^= Events.GetHashCode();
      if (dailyMissionData_ != null) hash ^= DailyMissionData.GetHashCode();
      hash ^= AchievementData.GetHashCode();
      if (LastGroupMailTimestamp != 0L) hash ^= LastGroupMailTimestamp.GetHashCode();
      if (dailyBonusData_ != null) hash ^= DailyBonusData.GetHashCode();
      if (subMissionData_ != null) hash ^= SubMissionData.GetHashCode();
      if (statisticsInfo_ != null) hash ^= StatisticsInfo.GetHashCode();
      if (bootCampMissionData_ != null) hash ^= BootCampMissionData.GetHashCode();
      if (BootCampMissionStartTime != 0L) hash ^= BootCampMissionStartTime.GetHashCode();
      if (HonorRank != 0) hash ^= HonorRank.GetHashCode();
      if (HonorRankOld != 0) hash ^= HonorRankOld.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging. The binary wire form comes only from WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (playerData_ != null) {
        // Tag 10 is field 1 shifted left by 3 with wire type 2, which means length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(PlayerData);
      }
      if (actorData_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ActorData);
      }
      if (inventoryData_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(InventoryData);
      }
      if (Money != 0L) {
        // Tag 32 is field 4 with wire type 0, which means varint.
        output.WriteRawTag(32);
        output.WriteInt64(Money);
      }
      if (Gem != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Gem);
      }
      if (missionData_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(MissionData);
      }
      if (CurrentSceneId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CurrentSceneId);
      }
      if (shopData_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ShopData);
      }
      // Writes one tagged entry per key, or nothing when the map is empty.
      events_.WriteTo(output, _map_events_codec);
      if (dailyMissionData_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(DailyMissionData);
      }
      achievementData_.WriteTo(output, _map_achievementData_codec);
      if (LastGroupMailTimestamp != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(LastGroupMailTimestamp);
      }
      if (dailyBonusData_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(DailyBonusData);
      }
      if (subMissionData_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(SubMissionData);
      }
      if (statisticsInfo_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(StatisticsInfo);
      }
      if (bootCampMissionData_ != null) {
        // The tag for field 16 is 130, which is larger than 127, so its varint takes two bytes:
        // 130 (the low seven bits with the continuation bit set) and then 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(BootCampMissionData);
      }
      if (BootCampMissionStartTime != 0L) {
        // 136 is field 17 with wire type 0. Like 130, it encodes as the two bytes 136 and 1.
        output.WriteRawTag(136, 1);
        output.WriteInt64(BootCampMissionStartTime);
      }
      if (HonorRank != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(HonorRank);
      }
      if (HonorRankOld != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(HonorRankOld);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerData_ != null) {
        // The 1 is the single tag byte for fields 1 to 15. ComputeMessageSize already includes the
        // sub-message's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerData);
      }
      if (actorData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActorData);
      }
      if (inventoryData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InventoryData);
      }
      if (Money != 0L) {
        // For example, Money = 300 is a two-byte varint, which adds 3 with the tag. Money = -1
        // needs ten bytes, which adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      if (Gem != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Gem);
      }
      if (missionData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MissionData);
      }
      if (CurrentSceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentSceneId);
      }
      if (shopData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShopData);
      }
      size += events_.CalculateSize(_map_events_codec);
      if (dailyMissionData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DailyMissionData);
      }
      size += achievementData_.CalculateSize(_map_achievementData_codec);
      if (LastGroupMailTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastGroupMailTimestamp);
      }
      if (dailyBonusData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DailyBonusData);
      }
      if (subMissionData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SubMissionData);
      }
      if (statisticsInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatisticsInfo);
      }
      if (bootCampMissionData_ != null) {
        // The 2 counts the two tag bytes written for fields 16 and above, such as 130 and 1.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BootCampMissionData);
      }
      if (BootCampMissionStartTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(BootCampMissionStartTime);
      }
      if (HonorRank != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HonorRank);
      }
      if (HonorRankOld != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HonorRankOld);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerInfo other) {
      if (other == null) {
        return;
      }
      if (other.playerData_ != null) {
        if (playerData_ == null) {
          // Creates an empty section and merges into it instead of assigning other.PlayerData, so
          // this message never holds the other message's instance.
          playerData_ = new global::_Scripts.Net.Protobuf.PlayerData();
        }
        PlayerData.MergeFrom(other.PlayerData);
      }
      if (other.actorData_ != null) {
        if (actorData_ == null) {
          actorData_ = new global::_Scripts.Net.Protobuf.ActorData();
        }
        ActorData.MergeFrom(other.ActorData);
      }
      if (other.inventoryData_ != null) {
        if (inventoryData_ == null) {
          inventoryData_ = new global::_Scripts.Net.Protobuf.InventoryData();
        }
        InventoryData.MergeFrom(other.InventoryData);
      }
      // A zero in the other message reads as "not set", so merging can never reset Money back to
      // 0.
      if (other.Money != 0L) {
        Money = other.Money;
      }
      if (other.Gem != 0L) {
        Gem = other.Gem;
      }
      if (other.missionData_ != null) {
        if (missionData_ == null) {
          missionData_ = new global::_Scripts.Net.Protobuf.MissionData();
        }
        MissionData.MergeFrom(other.MissionData);
      }
      if (other.CurrentSceneId != 0) {
        CurrentSceneId = other.CurrentSceneId;
      }
      if (other.shopData_ != null) {
        if (shopData_ == null) {
          shopData_ = new global::_Scripts.Net.Protobuf.ShopData();
        }
        ShopData.MergeFrom(other.ShopData);
      }
      // Map entries from the other message are added into this map, replacing those under the same
      // key. Keys present only here are not removed.
      events_.MergeFrom(other.events_);
      if (other.dailyMissionData_ != null) {
        if (dailyMissionData_ == null) {
          dailyMissionData_ = new global::_Scripts.Net.Protobuf.DailyMissionData();
        }
        DailyMissionData.MergeFrom(other.DailyMissionData);
      }
      // Combined in the same way as the events map: a shared key takes the incoming count, and
      // keys present only here survive.
      achievementData_.MergeFrom(other.achievementData_);
      if (other.LastGroupMailTimestamp != 0L) {
        LastGroupMailTimestamp = other.LastGroupMailTimestamp;
      }
      if (other.dailyBonusData_ != null) {
        if (dailyBonusData_ == null) {
          dailyBonusData_ = new global::_Scripts.Net.Protobuf.DailyBonusData();
        }
        DailyBonusData.MergeFrom(other.DailyBonusData);
      }
      if (other.subMissionData_ != null) {
        if (subMissionData_ == null) {
          subMissionData_ = new global::_Scripts.Net.Protobuf.SubMissionData();
        }
        SubMissionData.MergeFrom(other.SubMissionData);
      }
      if (other.statisticsInfo_ != null) {
        if (statisticsInfo_ == null) {
          statisticsInfo_ = new global::_Scripts.Net.Protobuf.StatisticsInfo();
        }
        StatisticsInfo.MergeFrom(other.StatisticsInfo);
      }
      if (other.bootCampMissionData_ != null) {
        if (bootCampMissionData_ == null) {
          bootCampMissionData_ = new global::_Scripts.Net.Protobuf.BootCampMissionData();
        }
        BootCampMissionData.MergeFrom(other.BootCampMissionData);
      }
      if (other.BootCampMissionStartTime != 0L) {
        BootCampMissionStartTime = other.BootCampMissionStartTime;
      }
      if (other.HonorRank != 0) {
        HonorRank = other.HonorRank;
      }
      if (other.HonorRankOld != 0) {
        HonorRankOld = other.HonorRankOld;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // embedded message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unknown field number, or a known field sent with an unexpected wire type, does
            // not match any case. Its bytes are skipped and not kept anywhere in this object.
            input.SkipLastField();
            break;
          case 10: {
            if (playerData_ == null) {
              playerData_ = new global::_Scripts.Net.Protobuf.PlayerData();
            }
            // If field 1 appears more than once, each copy is merged into the same instance rather
            // than replacing it.
            input.ReadMessage(playerData_);
            break;
          }
          case 18: {
            if (actorData_ == null) {
              actorData_ = new global::_Scripts.Net.Protobuf.ActorData();
            }
            input.ReadMessage(actorData_);
            break;
          }
          case 26: {
            if (inventoryData_ == null) {
              inventoryData_ = new global::_Scripts.Net.Protobuf.InventoryData();
            }
            input.ReadMessage(inventoryData_);
            break;
          }
          case 32: {
            // If Money appears more than once, the last value read wins.
            Money = input.ReadInt64();
            break;
          }
          case 40: {
            Gem = input.ReadInt64();
            break;
          }
          case 50: {
            if (missionData_ == null) {
              missionData_ = new global::_Scripts.Net.Protobuf.MissionData();
            }
            input.ReadMessage(missionData_);
            break;
          }
          case 56: {
            CurrentSceneId = input.ReadInt32();
            break;
          }
          case 66: {
            if (shopData_ == null) {
              shopData_ = new global::_Scripts.Net.Protobuf.ShopData();
            }
            input.ReadMessage(shopData_);
            break;
          }
          case 74: {
            // Reads one entry each time tag 74 appears. An entry whose key has already been read
            // replaces the earlier value.
            events_.AddEntriesFrom(input, _map_events_codec);
            break;
          }
          case 82: {
            if (dailyMissionData_ == null) {
              dailyMissionData_ = new global::_Scripts.Net.Protobuf.DailyMissionData();
            }
            input.ReadMessage(dailyMissionData_);
            break;
          }
          case 90: {
            achievementData_.AddEntriesFrom(input, _map_achievementData_codec);
            break;
          }
          case 96: {
            LastGroupMailTimestamp = input.ReadInt64();
            break;
          }
          case 106: {
            if (dailyBonusData_ == null) {
              dailyBonusData_ = new global::_Scripts.Net.Protobuf.DailyBonusData();
            }
            input.ReadMessage(dailyBonusData_);
            break;
          }
          case 114: {
            if (subMissionData_ == null) {
              subMissionData_ = new global::_Scripts.Net.Protobuf.SubMissionData();
            }
            input.ReadMessage(subMissionData_);
            break;
          }
          case 122: {
            if (statisticsInfo_ == null) {
              statisticsInfo_ = new global::_Scripts.Net.Protobuf.StatisticsInfo();
            }
            input.ReadMessage(statisticsInfo_);
            break;
          }
          // ReadTag decodes the two bytes 130 and 1 back to the single value 130, which is why
          // this case is 130.
          case 130: {
            if (bootCampMissionData_ == null) {
              bootCampMissionData_ = new global::_Scripts.Net.Protobuf.BootCampMissionData();
            }
            input.ReadMessage(bootCampMissionData_);
            break;
          }
          case 136: {
            BootCampMissionStartTime = input.ReadInt64();
            break;
          }
          case 144: {
            HonorRank = input.ReadInt32();
            break;
          }
          case 152: {
            HonorRankOld = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  /// <summary>
  ///局内统计信息
  /// </summary>
  public sealed class StatisticsInfo : pb::IMessage<StatisticsInfo> {
    /// <summary>
    /// Parser.ParseFrom calls this factory for each StatisticsInfo it reads, including when it
    /// appears embedded as field 15 of PlayerInfo.
    /// </summary>
    private static readonly pb::MessageParser<StatisticsInfo> _parser = new pb::MessageParser<StatisticsInfo>(() => new StatisticsInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StatisticsInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in the same descriptor list that gives PlayerInfo index 20.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatisticsInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatisticsInfo(StatisticsInfo other) : this() {
      killPlayerNum_ = other.killPlayerNum_;
      isHaveTrans_ = other.isHaveTrans_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatisticsInfo Clone() {
      return new StatisticsInfo(this);
    }

    /// <summary>Field number for the "kill_player_num" field.</summary>
    public const int KillPlayerNumFieldNumber = 1;
    /// <summary>
    /// The long is read and written as a varint, so a negative value takes ten bytes.
    /// </summary>
    private long killPlayerNum_;
    /// <summary>
    ///击杀玩家数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long KillPlayerNum {
      get { return killPlayerNum_; }
      set {
        killPlayerNum_ = value;
      }
    }

    /// <summary>Field number for the "is_have_trans" field.</summary>
    public const int IsHaveTransFieldNumber = 2;
    private bool isHaveTrans_;
    /// <summary>
    ///是否有过传送行为
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHaveTrans {
      get { return isHaveTrans_; }
      set {
        isHaveTrans_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a StatisticsInfo becomes null and compares unequal.
      return Equals(other as StatisticsInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StatisticsInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields are compared by value. There are no nested parts or maps to compare.
      if (KillPlayerNum != other.KillPlayerNum) return false;
      if (IsHaveTrans != other.IsHaveTrans) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default values are skipped here just as they are in WriteTo, so a default instance hashes
      // to 1.
      int hash = 1;
      if (KillPlayerNum != 0L) hash ^= KillPlayerNum.GetHashCode();
      if (IsHaveTrans != false) hash ^= IsHaveTrans.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (KillPlayerNum != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(KillPlayerNum);
      }
      if (IsHaveTrans != false) {
        output.WriteRawTag(16);
        // Only true reaches this line, so a single varint byte is written.
        output.WriteBool(IsHaveTrans);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, KillPlayerNum = 5 with IsHaveTrans = true gives (1 + 1) + (1 + 1) = 4 bytes.
      int size = 0;
      if (KillPlayerNum != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(KillPlayerNum);
      }
      if (IsHaveTrans != false) {
        // One tag byte plus one value byte, because a written bool is always exactly one byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StatisticsInfo other) {
      if (other == null) {
        return;
      }
      if (other.KillPlayerNum != 0L) {
        KillPlayerNum = other.KillPlayerNum;
      }
      if (other.IsHaveTrans != false) {
        IsHaveTrans = other.IsHaveTrans;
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
            KillPlayerNum = input.ReadInt64();
            break;
          }
          case 16: {
            // Any non-zero varint read here becomes true.
            IsHaveTrans = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
