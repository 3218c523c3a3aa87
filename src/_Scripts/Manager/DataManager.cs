using System;
using System.Collections.Generic;
using AssetUpdate;
using _Scripts.CsvDataUtil;
using _Scripts.Net.Protobuf;
using _Scripts.UI._UIBase;
using Google.Protobuf.Collections;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 玩家数据: the player's data as the server sends it, and the server's clock.
    /// </summary>
    public class DataManager : MonoBehaviour
    {
        /// <summary>
        /// 玩家信息
        /// </summary>
        public PlayerInfo PlayerInfo = new PlayerInfo
        {
            PlayerData = new PlayerData { Avatar = new Avatar { Sex = true }, BagData = new BagData() },
            InventoryData = new InventoryData(),
            ShopData = new ShopData()
        };

        /// <summary>
        /// 资源服务器信息
        /// </summary>
        public RsHttpInfo RsHttpInfo = new RsHttpInfo();

        /// <summary>
        /// The last server time received, in epoch ms, and when it came (Time.realtimeSinceStartup).
        /// </summary>
        private long serverTimeStamp = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
        private float serverTimeReceived;

        /// <summary>
        /// Takes the server's time stamp (epoch ms); the clock runs on from it with the frames.
        /// </summary>
        public void SyncServerTime(long timeStamp)
        {
            serverTimeStamp = timeStamp;
            serverTimeReceived = Time.realtimeSinceStartup;
        }

        /// <summary>
        /// 服务器当前时间 (epoch ms)
        /// </summary>
        public long GetCurrentSeverTime()
        {
            return serverTimeStamp + (long)((Time.realtimeSinceStartup - serverTimeReceived) * 1000);
        }

        /// <summary>
        /// 服务器当前天数 since the epoch
        /// </summary>
        public long getServerTimeDay()
        {
            return GetCurrentSeverTime() / 1000 / 3600 / 24;
        }

        public MapField<int, SaleShopData> SaleShops
        {
            get { return PlayerInfo.ShopData.SaleShopData; }
        }

        public MapField<int, PrivateShopData> PrivateShops
        {
            get { return PlayerInfo.ShopData.PrivateShopData; }
        }

        public MapField<int, PermanentShopData> PermanentShops
        {
            get { return PlayerInfo.ShopData.PermanentShopData; }
        }

        public MapField<int, WeaponData> Weapons
        {
            get { return PlayerInfo.InventoryData.Weapons; }
        }

        /// <summary>
        /// 持有的道具
        /// </summary>
        public Dictionary<int, ItemData> Items
        {
            get { return new Dictionary<int, ItemData>(PlayerInfo.InventoryData.Items); }
        }

        /// <summary>
        /// The equipment id for the player's sex: a woman gets the item's woman variant, if it has one.
        /// </summary>
        public int GetRightEquipId(int id)
        {
            return PlayerInfo.PlayerData.Avatar.Sex ? id : InventoryCsv.GetWomanEquipId(id);
        }

        /// <summary>
        /// 功能是否开放: the player has reached the function's open level.
        /// </summary>
        public bool isFollowFunctionOpen(UIType type)
        {
            return PlayerInfo.PlayerData.Level >= UICsv.GetOpenLevel((int)type);
        }

        /// <summary>
        /// The player's score in the event of the scene he is in, 0 without one.
        /// </summary>
        public long getCurSceneEventScore()
        {
            PrivateSceneEvent sceneEvent;
            return PlayerInfo.Events.TryGetValue(PlayerInfo.CurrentSceneId, out sceneEvent) ? sceneEvent.Score : 0;
        }
    }
}
