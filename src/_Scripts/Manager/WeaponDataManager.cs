using System.Linq;
using _Scripts.CsvDataUtil;
using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 武器数据: the player's weapons, what can be done with them, and the requests that do it.
    /// </summary>
    public class WeaponDataManager : MonoBehaviour
    {
        /// <summary>
        /// Level and strengthen both stop at 10.
        /// </summary>
        public const int MaxLevel = 10;

        private WeaponData Get(int id)
        {
            WeaponData weapon;
            Global.Get<DataManager>().Weapons.TryGetValue(id, out weapon);
            return weapon;
        }

        public bool IsHaveWeapon(int id)
        {
            return Get(id) != null;
        }

        public int GetWeaponLevel(int id)
        {
            WeaponData weapon = Get(id);
            return weapon == null ? 0 : weapon.Level;
        }

        public int GetWeaponStrengthen(int id)
        {
            WeaponData weapon = Get(id);
            return weapon == null ? 0 : weapon.Strengthen;
        }

        /// <summary>
        /// Level then strengthen in one number, for sorting.
        /// </summary>
        public int GetWeaponAllLevel(int id)
        {
            return GetWeaponLevel(id) * 100 + GetWeaponStrengthen(id);
        }

        /// <summary>
        /// 持有的碎片数
        /// </summary>
        public int GetWeaponChip(int id)
        {
            return (int)Global.Get<GoodsDataManager>().GetGoodsNumById(InventoryCsv.GetWeapon(id).fragmentID);
        }

        /// <summary>
        /// 可合成: not owned, made of fragments, and enough of them.
        /// </summary>
        public bool CanGen(int id)
        {
            return !IsHaveWeapon(id) && InventoryCsv.GetWeapon(id).fragmentID != 0 && GetWeaponChip(id) >= InventoryCsv.GetWeaponChipMaxNum(id, 0);
        }

        /// <summary>
        /// 可强化: owned and strengthen below its top.
        /// </summary>
        public bool CanSten(int id)
        {
            return IsHaveWeapon(id) && GetWeaponStrengthen(id) < MaxLevel;
        }

        /// <summary>
        /// 可升级: below the top level, fully strengthened, with the fragments and the cost of the next level.
        /// </summary>
        public bool CanUpgrade(int id)
        {
            int level = GetWeaponLevel(id);
            return IsHaveWeapon(id) && level < MaxLevel && GetWeaponStrengthen(id) >= MaxLevel
                && GetWeaponChip(id) >= InventoryCsv.GetWeaponChipMaxNum(id, level)
                && Global.Get<GoodsDataManager>().IsEnough(InventoryCsv.GetWeaponUpgradeByIdAndLevel(id, level).cost);
        }

        /// <summary>
        /// 有新皮肤: the weapon holds a skin other than the one it wears.
        /// </summary>
        public bool HaveNewSkin(int id)
        {
            WeaponData weapon = Get(id);
            return weapon != null && weapon.Skins.Any(skin => skin != weapon.CurrentSkin);
        }

        public void GenWeapon(int id)
        {
            Send(PlayerInfoUpdateSyncReq.Types.ChangeWeaponData.Types.Type.GenWeapon, id);
        }

        public void UpgradeWeapon(int id)
        {
            Send(PlayerInfoUpdateSyncReq.Types.ChangeWeaponData.Types.Type.Upgrade, id);
        }

        public void BuyWeapon(int id)
        {
            Send(PlayerInfoUpdateSyncReq.Types.ChangeWeaponData.Types.Type.BuyWeaponData, id);
        }

        private void Send(PlayerInfoUpdateSyncReq.Types.ChangeWeaponData.Types.Type type, int id)
        {
            Global.Get<UploaderManager>().Send(new PlayerInfoUpdateSyncReq
            {
                ChangeWeaponData = new PlayerInfoUpdateSyncReq.Types.ChangeWeaponData { Type = type, WeaponId = id }
            });
        }
    }
}
