/*
 * Defines three protobuf message classes: InventoryData holds int-keyed maps of ItemData,
 * WeaponData and DressUpData plus a list of EqiupData, MissionProcess holds two int32 values, Id
 * and Process, and MissionData maps ints to MissionProcess and lists ints in FinishedMissions.
 * Each class reads itself with MergeFrom(CodedInputStream), a loop that switches on each tag's
 * field number and wire type. It writes itself with WriteTo and sizes itself with CalculateSize,
 * and the two must agree byte for byte. The static Parser builds an empty instance and fills it
 * through MergeFrom. Map and list fields are readonly containers created once per instance, so
 * callers change their contents but never replace them.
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
  /// An empty map or list writes zero bytes, so an InventoryData with no entries serializes to an
  /// empty buffer.
  /// </summary>
  public sealed class InventoryData : pb::IMessage<InventoryData> {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InventoryData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InventoryData(InventoryData other) : this() {
      // Cloning each container gives the copy its own maps and list, so adding or removing entries
      // on the copy leaves the source's collections unchanged.
      items_ = other.items_.Clone();
      weapons_ = other.weapons_.Clone();
      dressUps_ = other.dressUps_.Clone();
      eqiups_ = other.eqiups_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InventoryData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by position from the shared file descriptor; Descriptor and
      // the JSON text from ToString both rely on it naming this message.
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InventoryData Clone() {
      return new InventoryData(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Keyed by int, each key at most once: Add with an existing key throws, while the indexer
    /// replaces the stored value.
    /// </summary>
    private readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.ItemData> items_ = new pbc::MapField<int, global::_Scripts.Net.Protobuf.ItemData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::_Scripts.Net.Protobuf.ItemData> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "weapons" field.</summary>
    public const int WeaponsFieldNumber = 2;
    private readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.WeaponData> weapons_ = new pbc::MapField<int, global::_Scripts.Net.Protobuf.WeaponData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::_Scripts.Net.Protobuf.WeaponData> Weapons {
      get { return weapons_; }
    }

    /// <summary>Field number for the "dressUps" field.</summary>
    public const int DressUpsFieldNumber = 3;
    private readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.DressUpData> dressUps_ = new pbc::MapField<int, global::_Scripts.Net.Protobuf.DressUpData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::_Scripts.Net.Protobuf.DressUpData> DressUps {
      get { return dressUps_; }
    }

    /// <summary>Field number for the "eqiups" field.</summary>
    public const int EqiupsFieldNumber = 4;
    /// <summary>
    /// A list, not a map: entries keep insertion order, duplicates are allowed, and equality
    /// compares them position by position.
    /// </summary>
    private readonly pbc::RepeatedField<global::_Scripts.Net.Protobuf.EqiupData> eqiups_ = new pbc::RepeatedField<global::_Scripts.Net.Protobuf.EqiupData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::_Scripts.Net.Protobuf.EqiupData> Eqiups {
      get { return eqiups_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InventoryData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InventoryData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality ignores entry order and compares each key's value, while the list check below
      // is order-sensitive, so the same EqiupData elements in a different order make two
      // inventories unequal.
      if (!Items.Equals(other.Items)) return false;
      if (!Weapons.Equals(other.Weapons)) return false;
      if (!DressUps.Equals(other.DressUps)) return false;
      if(!eqiups_.Equals(other.eqiups_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Every collection is mixed in, empty or not, because there is no default-value test here,
      // unlike the scalar fields in MissionProcess.
      hash ^= Items.GetHashCode();
      hash ^= Weapons.GetHashCode();
      hash ^= DressUps.GetHashCode();
      hash ^= eqiups_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each map entry goes out under tag 10, 18 or 26 (field number times 8 plus wire type 2),
      // wrapping its key under tag 8 and its value message under tag 18.
      items_.WriteTo(output, _map_items_codec);
      weapons_.WriteTo(output, _map_weapons_codec);
      dressUps_.WriteTo(output, _map_dressUps_codec);
      eqiups_.WriteTo(output, _repeated_eqiups_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codecs as WriteTo so the two stay in step; callers size buffers from this
      // result before writing.
      size += items_.CalculateSize(_map_items_codec);
      size += weapons_.CalculateSize(_map_weapons_codec);
      size += dressUps_.CalculateSize(_map_dressUps_codec);
      size += eqiups_.CalculateSize(_repeated_eqiups_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InventoryData other) {
      if (other == null) {
        return;
      }
      // Map entries from other overwrite keys already present in this map. Repeated fields are
      // appended.
      items_.MergeFrom(other.items_);
      weapons_.MergeFrom(other.weapons_);
      dressUps_.MergeFrom(other.dressUps_);
      eqiups_.Add(other.eqiups_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; a tag is the field number shifted
      // left by 3 plus the wire type, so 10 = (1 << 3) | 2, field 1 length-delimited.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field sent with another wire type, are skipped and
            // dropped, so they are not kept for writing back out.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one map entry; if the same key arrives twice, the later
            // entry replaces the earlier one.
            items_.AddEntriesFrom(input, _map_items_codec);
            break;
          }
          case 18: {
            weapons_.AddEntriesFrom(input, _map_weapons_codec);
            break;
          }
          case 26: {
            dressUps_.AddEntriesFrom(input, _map_dressUps_codec);
            break;
          }
          case 34: {
            // Each tag-34 record is one EqiupData message appended to the end of the list.
            eqiups_.AddEntriesFrom(input, _repeated_eqiups_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Parser creates an empty InventoryData through this factory and then fills it with MergeFrom
    /// from the input.
    /// </summary>
    private static readonly pb::MessageParser<InventoryData> _parser = new pb::MessageParser<InventoryData>(() => new InventoryData());
    /// <summary>
    /// Entry codec: key as an int32 varint under tag 8, value as a length-delimited ItemData under
    /// tag 18, and the whole entry under tag 10, matching case 10 in MergeFrom.
    /// </summary>
    private static readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.ItemData>.Codec _map_items_codec
        = new pbc::MapField<int, global::_Scripts.Net.Protobuf.ItemData>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::_Scripts.Net.Protobuf.ItemData.Parser), 10);
    private static readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.WeaponData>.Codec _map_weapons_codec
        = new pbc::MapField<int, global::_Scripts.Net.Protobuf.WeaponData>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::_Scripts.Net.Protobuf.WeaponData.Parser), 18);
    private static readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.DressUpData>.Codec _map_dressUps_codec
        = new pbc::MapField<int, global::_Scripts.Net.Protobuf.DressUpData>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::_Scripts.Net.Protobuf.DressUpData.Parser), 26);
    /// <summary>
    /// Tag 34 is field 4 with wire type 2; message lists are never packed, so each element carries
    /// its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::_Scripts.Net.Protobuf.EqiupData> _repeated_eqiups_codec
        = pb::FieldCodec.ForMessage(34, global::_Scripts.Net.Protobuf.EqiupData.Parser);
  }

  /// <summary>
  /// Both fields follow proto3 defaults: zero is never written, so a field set to 0 and a field
  /// never set look the same on the wire and after parsing.
  /// </summary>
  public sealed class MissionProcess : pb::IMessage<MissionProcess> {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionProcess() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionProcess(MissionProcess other) : this() {
      id_ = other.id_;
      process_ = other.process_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MissionProcess> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionProcess Clone() {
      return new MissionProcess(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "process" field.</summary>
    public const int ProcessFieldNumber = 2;
    private int process_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Process {
      get { return process_; }
      set {
        process_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MissionProcess);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MissionProcess other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Process != other.Process) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped to match WriteTo; since int.GetHashCode returns the value itself,
      // XOR can cancel, e.g. Id 5 and Process 5 give 1 ^ 5 ^ 5 = 1, the same hash as an empty
      // message.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Process != 0) hash ^= Process.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 is field 1 with varint wire type, (1 << 3) | 0; tag 16 below is field 2 in the
        // same way.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Process != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Process);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The tag takes 1 byte since 8 and 16 are under 128, and the value takes its varint
        // length, e.g. Id 300 needs 2 bytes for a total of 3, while a negative Id needs 10 bytes
        // because int32 negatives are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Process != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Process);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MissionProcess other) {
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so merging can never reset a field to 0; set the property
      // directly for that.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Process != 0) {
        Process = other.Process;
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
            // A repeated tag overwrites, so the last Id in the stream wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Process = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<MissionProcess> _parser = new pb::MessageParser<MissionProcess>(() => new MissionProcess());
  }

  /// <summary>
  /// The map key and the Id inside its MissionProcess value are separate numbers, each stored
  /// exactly as given.
  /// </summary>
  public sealed class MissionData : pb::IMessage<MissionData> {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionData(MissionData other) : this() {
      currentMissions_ = other.currentMissions_.Clone();
      finishedMissions_ = other.finishedMissions_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MissionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::_Scripts.Net.Protobuf.LogicReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionData Clone() {
      return new MissionData(this);
    }

    /// <summary>Field number for the "currentMissions" field.</summary>
    public const int CurrentMissionsFieldNumber = 1;
    private readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.MissionProcess> currentMissions_ = new pbc::MapField<int, global::_Scripts.Net.Protobuf.MissionProcess>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::_Scripts.Net.Protobuf.MissionProcess> CurrentMissions {
      get { return currentMissions_; }
    }

    /// <summary>Field number for the "finishedMissions" field.</summary>
    public const int FinishedMissionsFieldNumber = 2;
    /// <summary>
    /// List of ints written packed: all values go in one length-delimited record under tag 18.
    /// </summary>
    private readonly pbc::RepeatedField<int> finishedMissions_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> FinishedMissions {
      get { return finishedMissions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MissionData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MissionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!CurrentMissions.Equals(other.CurrentMissions)) return false;
      // Order-sensitive: finished lists [3, 7] and [7, 3] are unequal.
      if(!finishedMissions_.Equals(other.finishedMissions_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= CurrentMissions.GetHashCode();
      hash ^= finishedMissions_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      currentMissions_.WriteTo(output, _map_currentMissions_codec);
      finishedMissions_.WriteTo(output, _repeated_finishedMissions_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += currentMissions_.CalculateSize(_map_currentMissions_codec);
      size += finishedMissions_.CalculateSize(_repeated_finishedMissions_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MissionData other) {
      if (other == null) {
        return;
      }
      currentMissions_.MergeFrom(other.currentMissions_);
      // Appends without removing duplicates: merging [3] into [3, 7] gives [3, 7, 3].
      finishedMissions_.Add(other.finishedMissions_);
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
            currentMissions_.AddEntriesFrom(input, _map_currentMissions_codec);
            break;
          }
          // Both wire forms are accepted: 18 is the packed form (field 2, wire type 2) that
          // WriteTo produces, and 16 is the unpacked varint form (field 2, wire type 0);
          // AddEntriesFrom reads either.
          case 18:
          case 16: {
            finishedMissions_.AddEntriesFrom(input, _repeated_finishedMissions_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<MissionData> _parser = new pb::MessageParser<MissionData>(() => new MissionData());
    /// <summary>
    /// Same entry layout as the InventoryData maps: key under tag 8, MissionProcess value under tag
    /// 18, whole entry under tag 10.
    /// </summary>
    private static readonly pbc::MapField<int, global::_Scripts.Net.Protobuf.MissionProcess>.Codec _map_currentMissions_codec
        = new pbc::MapField<int, global::_Scripts.Net.Protobuf.MissionProcess>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::_Scripts.Net.Protobuf.MissionProcess.Parser), 10);
    /// <summary>
    /// Tag 18 makes the list packed: WriteTo emits one length prefix followed by the varints, e.g.
    /// ids 1 and 300 become tag 18, length 3, then bytes 01 AC 02, and an empty list writes
    /// nothing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_finishedMissions_codec
        = pb::FieldCodec.ForInt32(18);
  }

  #endregion

}

#endregion Designer generated code
