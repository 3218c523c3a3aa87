using System.Collections.Generic;
using _Scripts.CsvData;
using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The inventory tables: goods (names, quality, icons), items, weapons and their upgrades and skill icons,
    /// treasure chests, VIP card rewards, avatar outfits and flash sale slots.
    /// </summary>
    public static class InventoryCsv
    {
        /// <summary>
        /// Goods of this quality or above are rare.
        /// </summary>
        private const int rareQuality = 4;

        /// <summary>
        /// The table's and the callers' word for "no such resource".
        /// </summary>
        private const string none = "none";

        /// <summary>
        /// Sprite of the quality frame behind an icon, followed by the quality.
        /// </summary>
        private const string itemBgSprite = "itemBg";

        /// <summary>
        /// Sprite of the quality light around an icon, followed by the quality.
        /// </summary>
        private const string itemLightSprite = "itemLight";

        private static Dictionary<int, Goods> goods = new Dictionary<int, Goods>();
        private static Dictionary<int, Item> items = new Dictionary<int, Item>();
        private static Dictionary<int, Weapon> weapons = new Dictionary<int, Weapon>();
        private static List<Weapon> weaponList = new List<Weapon>();
        private static Dictionary<long, WeaponUpgrade> weaponUpgrades = new Dictionary<long, WeaponUpgrade>();
        private static Dictionary<int, WeaponSkillIcon> weaponSkillIcons = new Dictionary<int, WeaponSkillIcon>();
        private static Dictionary<int, Treasure> treasures = new Dictionary<int, Treasure>();
        private static Dictionary<int, VipReward> vipRewards = new Dictionary<int, VipReward>();
        private static Dictionary<int, DressUp> dressUps = new Dictionary<int, DressUp>();
        private static Dictionary<int, ConcessionalSale> flashSales = new Dictionary<int, ConcessionalSale>();

        /// <summary>
        /// Reads the Goods, Item, Weapon, WeaponUpgrade, WeaponSkillIcon, Treasure, VipReward, DressUp and
        /// ConcessionalSale tables; upgrades are keyed by weapon and level.
        /// </summary>
        public static void Load(Csv csv)
        {
            goods = csv.RowsById<Goods>("Goods", row => row.id);
            items = csv.RowsById<Item>("Item", row => row.id);
            weapons = new Dictionary<int, Weapon>();
            weaponList = csv.Rows<Weapon>("Weapon");
            foreach (Weapon row in weaponList)
            {
                weapons[row.id] = row;
            }
            weaponUpgrades = new Dictionary<long, WeaponUpgrade>();
            foreach (WeaponUpgrade row in csv.Rows<WeaponUpgrade>("WeaponUpgrade"))
            {
                weaponUpgrades[WeaponLevel(row.weaponID, row.level)] = row;
            }
            weaponSkillIcons = csv.RowsById<WeaponSkillIcon>("WeaponSkillIcon", row => row.id);
            treasures = csv.RowsById<Treasure>("Treasure", row => row.id);
            vipRewards = csv.RowsById<VipReward>("VipReward", row => row.id);
            dressUps = csv.RowsById<DressUp>("DressUp", row => row.id);
            flashSales = csv.RowsById<ConcessionalSale>("ConcessionalSale", row => row.id);
        }

        #region icons
        /// <summary>
        /// Shows the goods' icon on the sprite.
        /// </summary>
        public static void SetSmallIcon(UISprite sprite, int id)
        {
            sprite.spriteName = GetGoodsIcon(id);
        }

        /// <summary>
        /// Shows the goods' icon on a big sprite.
        /// </summary>
        public static void SetBigIcon(UISprite sprite, int id)
        {
            sprite.spriteName = GetGoodsIcon(id);
        }

        /// <summary>
        /// Shows the goods' quality frame; chipObj, when given, is shown only for a fragment.
        /// </summary>
        public static void SetItemBg(UISprite bg, int id, GameObject chipObj = null)
        {
            bg.spriteName = itemBgSprite + GetGoodsQuality(id);
            if (chipObj != null)
            {
                Item item = GetItem(id);
                chipObj.SetActive(item != null && item.type == (int)E_ItemType.ChipItem);
            }
        }

        /// <summary>
        /// Shows the goods' quality light.
        /// </summary>
        public static void SetItemlight(UISprite light, int id)
        {
            light.spriteName = itemLightSprite + GetGoodsQuality(id);
        }

        /// <summary>
        /// The goods' icon sprite name; empty for unknown goods.
        /// </summary>
        internal static string GetGoodsIcon(int id)
        {
            Goods row;
            return goods.TryGetValue(id, out row) && row.icon != null ? row.icon : string.Empty;
        }
        #endregion

        #region goods
        /// <summary>
        /// The goods' name; empty for unknown goods.
        /// </summary>
        public static string GetGoodsName(int id)
        {
            Goods row;
            return goods.TryGetValue(id, out row) && row.name != null ? row.name : string.Empty;
        }

        /// <summary>
        /// The goods' quality, from 1 up; 0 for unknown goods.
        /// </summary>
        public static int GetGoodsQuality(int id)
        {
            Goods row;
            return goods.TryGetValue(id, out row) ? row.quality : 0;
        }

        /// <summary>
        /// The goods' place in lists, lowest first; 0 for unknown goods.
        /// </summary>
        public static int GetGoodsOrder(int id)
        {
            Goods row;
            return goods.TryGetValue(id, out row) ? row.order : 0;
        }

        /// <summary>
        /// True when the id is a weapon of the Weapon table.
        /// </summary>
        public static bool IsValidWeapon(int id)
        {
            return weapons.ContainsKey(id);
        }

        /// <summary>
        /// True for goods of rare quality (4 and above).
        /// </summary>
        public static bool IsRareObj(int id)
        {
            return GetGoodsQuality(id) >= rareQuality;
        }

        /// <summary>
        /// True when holding the item lights the bag's red point.
        /// </summary>
        public static bool ItemShowPoint(int id)
        {
            Item row = GetItem(id);
            return row != null && row.showPoint;
        }

        /// <summary>
        /// The item row, or null.
        /// </summary>
        public static Item GetItem(int id)
        {
            return Csv.Find(items, id);
        }

        /// <summary>
        /// The VIP card reward of a day, counted from 0 (the VipReward row dayIndex + 1); null when that day
        /// has no row.
        /// </summary>
        public static ItemData GetVipItem(int dayIndex)
        {
            VipReward row;
            if (!vipRewards.TryGetValue(dayIndex + 1, out row) || row.item.Length < 2)
            {
                return null;
            }
            return new ItemData { Id = row.item[0], Num = row.item[1] };
        }

        /// <summary>
        /// The treasure chest row, or null.
        /// </summary>
        public static Treasure GetTreasure(int id)
        {
            return Csv.Find(treasures, id);
        }
        #endregion

        #region weapons
        /// <summary>
        /// The weapon row, or null.
        /// </summary>
        public static Weapon GetWeapon(int id)
        {
            return Csv.Find(weapons, id);
        }

        /// <summary>
        /// The weapon's goods name.
        /// </summary>
        public static string GetWeaponName(int id)
        {
            return GetGoodsName(id);
        }

        /// <summary>
        /// The weapon's price as {Id = currency, Num = amount}; null for an unknown or unpriced weapon.
        /// </summary>
        public static ItemData GetWeaponPrice(int id)
        {
            Weapon row = GetWeapon(id);
            if (row == null || row.price.Length < 2)
            {
                return null;
            }
            return new ItemData { Id = row.price[0], Num = row.price[1] };
        }

        /// <summary>
        /// A new list of the ids of the weapons of one E_WeaponType, in table order.
        /// </summary>
        public static List<int> GetWeaponArry(int weaponType)
        {
            List<int> ids = new List<int>();
            foreach (Weapon row in weaponList)
            {
                if (row.weaponType == weaponType)
                {
                    ids.Add(row.id);
                }
            }
            return ids;
        }

        /// <summary>
        /// The fragments needed to upgrade the weapon from that level; 0 when there is no such upgrade.
        /// </summary>
        public static int GetWeaponChipMaxNum(int id, int level)
        {
            WeaponUpgrade row = GetWeaponUpgradeByIdAndLevel(id, level);
            return row == null ? 0 : row.chipNum;
        }

        /// <summary>
        /// The upgrade row of the weapon at that level, or null.
        /// </summary>
        public static WeaponUpgrade GetWeaponUpgradeByIdAndLevel(int id, int level)
        {
            WeaponUpgrade row;
            weaponUpgrades.TryGetValue(WeaponLevel(id, level), out row);
            return row;
        }

        /// <summary>
        /// Stat propIndex of the weapon at that level and strengthen: the level's stat plus strengthen
        /// times its per-strengthen gain; 0 when the level or the stat is not in the table.
        /// </summary>
        public static int GetWeaponProp(int id, int level, int strengthen, int propIndex)
        {
            WeaponUpgrade row = GetWeaponUpgradeByIdAndLevel(id, level);
            if (row == null || propIndex < 0 || propIndex >= row.prop.Length)
            {
                return 0;
            }
            int gain = propIndex < row.propSten.Length ? row.propSten[propIndex] : 0;
            return row.prop[propIndex] + strengthen * gain;
        }

        /// <summary>
        /// True when the weapon shows no bullet label (its bulletName is "none", or it is unknown);
        /// the menu hides the label on true.
        /// </summary>
        public static bool IsWeaponWithoutBullet(int id)
        {
            Weapon row = GetWeapon(id);
            return row == null || row.bulletName == null || row.bulletName == none;
        }

        /// <summary>
        /// The name of the weapon's bullet; empty for an unknown weapon.
        /// </summary>
        public static string GetWeaponBulletName(int id)
        {
            Weapon row = GetWeapon(id);
            return row == null || row.bulletName == null ? string.Empty : row.bulletName;
        }
        #endregion

        #region weapon skill icons
        /// <summary>
        /// The skill icon row, or null.
        /// </summary>
        public static WeaponSkillIcon GetWeaponSkillIcon(int iconId)
        {
            return Csv.Find(weaponSkillIcons, iconId);
        }

        /// <summary>
        /// The weapon's skill icon ids unlocked at that level, in table order; empty for an unknown weapon.
        /// </summary>
        public static int[] GetWeaponSkillIcon(int weaponId, int level)
        {
            Weapon row = GetWeapon(weaponId);
            List<int> icons = new List<int>();
            if (row != null)
            {
                for (int i = 0; i < row.skillIcon.Length; i++)
                {
                    if (IconLevel(row, i) <= level)
                    {
                        icons.Add(row.skillIcon[i]);
                    }
                }
            }
            return icons.ToArray();
        }

        /// <summary>
        /// The skill icon's sprite name; empty for an unknown icon.
        /// </summary>
        public static string GetWeaponSkillIconImg(int iconId)
        {
            WeaponSkillIcon row = GetWeaponSkillIcon(iconId);
            return row == null || row.img == null ? string.Empty : row.img;
        }

        /// <summary>
        /// The level at which the weapon unlocks the icon in that slot (or, if the slot holds another icon,
        /// wherever the icon is); 0 when the weapon has no such icon.
        /// </summary>
        public static int GetWeaponSkillIconLevel(int weaponId, int slot, int iconId)
        {
            Weapon row = GetWeapon(weaponId);
            if (row == null)
            {
                return 0;
            }
            if (slot >= 0 && slot < row.skillIcon.Length && row.skillIcon[slot] == iconId)
            {
                return IconLevel(row, slot);
            }
            int index = System.Array.IndexOf(row.skillIcon, iconId);
            return index < 0 ? 0 : IconLevel(row, index);
        }
        #endregion

        #region avatars and flash sales
        /// <summary>
        /// The outfit resource of the avatar for that sex, or "none" when it has none.
        /// </summary>
        public static string GetAvatarName(int id, bool isMan)
        {
            DressUp row;
            if (!dressUps.TryGetValue(id, out row))
            {
                return none;
            }
            string name = isMan ? row.manRes : row.womanRes;
            return string.IsNullOrEmpty(name) ? none : name;
        }

        /// <summary>
        /// The woman's variant of an item: its womanID, or the item itself when it has none.
        /// </summary>
        public static int GetWomanEquipId(int id)
        {
            DressUp row;
            return dressUps.TryGetValue(id, out row) && row.womanID != 0 ? row.womanID : id;
        }

        /// <summary>
        /// The flash sale row of a slot (1 to 3), or null.
        /// </summary>
        public static ConcessionalSale GetFlashSale(int slot)
        {
            return Csv.Find(flashSales, slot);
        }
        #endregion

        private static long WeaponLevel(int weaponId, int level)
        {
            return ((long)weaponId << 32) | (uint)level;
        }

        /// <summary>
        /// The level at which the icon at index unlocks; 0 when the table gives none.
        /// </summary>
        private static int IconLevel(Weapon row, int index)
        {
            return index < row.skillIconLevel.Length ? row.skillIconLevel[index] : 0;
        }
    }
}
