/*
 * Holds one shop entry as a protocol buffer message with five 32-bit integer fields: id, num,
 * price type, price id and shop sale id. The static parser builds empty instances and fills them
 * through MergeFrom(CodedInputStream), while WriteTo and CalculateSize serialize the same fields
 * in field-number order. A field equal to zero counts as unset: it is skipped on write, adds
 * nothing to the size or hash, and never overwrites a value when merging from another message.
 * Equality compares all five values, so a clone equals its source.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace _Scripts.Net.Protobuf {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShopItemData : pb::IMessage<ShopItemData> {
    /// <summary>
    /// The factory only creates blank messages; the library then fills each one by calling
    /// MergeFrom with the input stream.
    /// </summary>
    private static readonly pb::MessageParser<ShopItemData> _parser = new pb::MessageParser<ShopItemData>(() => new ShopItemData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ShopItemData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in the message list of LogicReflection, so this index
      // must stay in step with that list's order.
      get { return LogicReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ShopItemData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ShopItemData(ShopItemData other) : this() {
      id_ = other.id_;
      num_ = other.num_;
      priceType_ = other.priceType_;
      priceId_ = other.priceId_;
      shopSaleId_ = other.shopSaleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ShopItemData Clone() {
      return new ShopItemData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "price_type" field.</summary>
    public const int PriceTypeFieldNumber = 3;
    private int priceType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PriceType {
      get { return priceType_; }
      set {
        priceType_ = value;
      }
    }

    /// <summary>Field number for the "price_id" field.</summary>
    public const int PriceIdFieldNumber = 4;
    private int priceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PriceId {
      get { return priceId_; }
      set {
        priceId_ = value;
      }
    }

    /// <summary>Field number for the "shop_sale_id" field.</summary>
    public const int ShopSaleIdFieldNumber = 5;
    private int shopSaleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ShopSaleId {
      get { return shopSaleId_; }
      set {
        shopSaleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Any object that is not a ShopItemData becomes null through the `as` cast and therefore
      // compares unequal.
      return Equals(other as ShopItemData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ShopItemData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Num != other.Num) return false;
      if (PriceType != other.PriceType) return false;
      if (PriceId != other.PriceId) return false;
      if (ShopSaleId != other.ShopSaleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing only nonzero fields gives an all-zero message the hash 1.
      // Int32.GetHashCode returns the value itself, so Id=3 and Num=3 give 1^3^3 = 1, the same as
      // an empty message; Equals still tells the two apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (PriceType != 0) hash ^= PriceType.GetHashCode();
      if (PriceId != 0) hash ^= PriceId.GetHashCode();
      if (ShopSaleId != 0) hash ^= ShopSaleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits with wire type 0 (varint): Id gets
      // 1<<3 = 8 and ShopSaleId gets 5<<3 = 40. Because zero values are omitted, an all-zero
      // message writes no bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (PriceType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PriceType);
      }
      if (PriceId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PriceId);
      }
      if (ShopSaleId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ShopSaleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The 1 counts the single tag byte, which is enough because every tag here is below 128.
        // ComputeInt32Size adds the varint length, for example 1 byte for 5 and 10 bytes for any
        // negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (PriceType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PriceType);
      }
      if (PriceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PriceId);
      }
      if (ShopSaleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopSaleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ShopItemData other) {
      // A null source returns early and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A zero in the source cannot be told apart from unset, so merging never clears a nonzero
      // value already held here.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.PriceType != 0) {
        PriceType = other.PriceType;
      }
      if (other.PriceId != 0) {
        PriceId = other.PriceId;
      }
      if (other.ShopSaleId != 0) {
        ShopSaleId = other.ShopSaleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears more than
      // once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is skipped rather than stored, including a known field number
            // sent with another wire type, so it is absent when the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          case 24: {
            PriceType = input.ReadInt32();
            break;
          }
          case 32: {
            PriceId = input.ReadInt32();
            break;
          }
          case 40: {
            ShopSaleId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}
