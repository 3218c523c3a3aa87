using _Scripts.CsvDataUtil;
using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 物品数量: how many of any goods the player holds; ids 1 and 2 are the two currencies.
    /// </summary>
    public class GoodsDataManager : MonoBehaviour
    {
        public const int MoneyId = 1;
        public const int GemId = 2;

        public long GetGoodsNumById(int id)
        {
            PlayerInfo info = Global.Get<DataManager>().PlayerInfo;
            if (id == MoneyId)
            {
                return info.Money;
            }
            if (id == GemId)
            {
                return info.Gem;
            }
            ItemData item;
            if (info.InventoryData.Items.TryGetValue(id, out item))
            {
                return item.Num;
            }
            WeaponData weapon;
            if (info.InventoryData.Weapons.TryGetValue(id, out weapon))
            {
                return weapon.Num;
            }
            return 0;
        }

        public bool IsEnough(ItemData need)
        {
            return GetGoodsNumById(need.Id) >= need.Num;
        }

        /// <summary>
        /// cost is [goods id, amount].
        /// </summary>
        public bool IsEnough(int[] cost)
        {
            return GetGoodsNumById(cost[0]) >= cost[1];
        }

        /// <summary>
        /// No room left in the equipment bag: nothing more can be drawn into it.
        /// </summary>
        public bool IsRealBagFull()
        {
            return Global.Get<DataManager>().PlayerInfo.InventoryData.Eqiups.Count >= GlobalCsv.Get().bagCapacity;
        }

        /// <summary>
        /// The equipment bag is full or has no more than bagAlarmNum places left: the player is warned.
        /// </summary>
        public bool IsBagFull()
        {
            return Global.Get<DataManager>().PlayerInfo.InventoryData.Eqiups.Count >= GlobalCsv.Get().bagCapacity - GlobalCsv.Get().bagAlarmNum;
        }
    }
}
