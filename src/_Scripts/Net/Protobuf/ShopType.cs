namespace _Scripts.Net.Protobuf {

  /// <summary>
  /// Shop kinds as the shop table's belongShopType column numbers them; not in the protocol.
  /// </summary>
  public enum ShopType {
    SaleShopType = 0,
    PrivateShopType = 1,
    PermanentShopType = 2,
  }

}
