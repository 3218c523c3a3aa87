using System.Collections.Generic;
using _Scripts.Net.Protobuf;
using _Scripts.UI._UIBase;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 红点管理: whether a kind of red point is lit, from the player's data or from its menu.
    /// </summary>
    public class RedPointManager
    {
        private static readonly RedPointManager instance = new RedPointManager();

        private static readonly Dictionary<E_RedPointType, E_MenuType> menus = new Dictionary<E_RedPointType, E_MenuType>
        {
            { E_RedPointType.Bag, E_MenuType.BagEqiupMenu },
            { E_RedPointType.Weapon, E_MenuType.WeaponUpgradeMenu },
            { E_RedPointType.Treasure, E_MenuType.TreasureMenu },
            { E_RedPointType.Shop, E_MenuType.ShopNewMenu },
            { E_RedPointType.Achievement, E_MenuType.AchievementBoardMenu },
            { E_RedPointType.Mail, E_MenuType.EmailMenu }
        };

        public static RedPointManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Daily page 1 is today's sign-in bonus; the other kinds ask their menu about page index.
        /// </summary>
        public bool IsShowRedPoint(E_RedPointType type, int index)
        {
            if (type == E_RedPointType.Daily)
            {
                DailyBonusData bonus = Global.Get<DataManager>().PlayerInfo.DailyBonusData;
                // Epoch day 0 was a Thursday; 0 is Monday.
                int today = (int)((Global.Get<DataManager>().getServerTimeDay() + 3) % 7);
                return index == 1 && bonus != null && today < bonus.DailyBonusFlag.Count && !bonus.DailyBonusFlag[today];
            }
            E_MenuType menuType;
            if (!menus.TryGetValue(type, out menuType))
            {
                return false;
            }
            ShellMenu menu = UiRoot.Get().gameManager.GetMenu(menuType);
            return menu != null && menu.IsShowRedPoint(index);
        }
    }
}
