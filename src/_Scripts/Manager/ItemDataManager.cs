/*
 * Sends the player's request to buy an item: BuyItem wraps the given ItemData in a BuyItemData
 * change and passes it to UploaderManager's synchronous send.
 */
using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 道具操作
    /// </summary>
    public class ItemDataManager : MonoBehaviour
    {
        public void BuyItem(ItemData item)
        {
            Global.Get<UploaderManager>().Send(new PlayerInfoUpdateSyncReq
            {
                ChangeItemData = new ChangeItemData { Type = ChangeItemData.Types.Type.BuyItemData, ItemData = item }
            });
        }
    }
}
