/*
 * Builds the player's update requests and hands each to NetManager inside a PrisonMessage; the two
 * Send overloads choose the message field (synchronous or not), and each named sender fills in one
 * kind of request.
 */
using System;
using _Scripts.Net;
using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 上传管理: the player's requests to the game server.
    /// </summary>
    public class UploaderManager : MonoBehaviour
    {
        /// <summary>
        /// The player's time zone, in whole hours from UTC.
        /// </summary>
        private static int TimeZone
        {
            // BaseUtcOffset leaves out daylight saving, and the cast drops any fraction, so an
            // offset of 5.5 hours is sent as 5 and -3.5 as -3.
            get { return (int)TimeZoneInfo.Local.BaseUtcOffset.TotalHours; }
        }

        public void Send(PlayerInfoUpdateSyncReq req)
        {
            Global.Get<NetManager>().Send(new PrisonMessage { Msg = new Msg { PlayerInfoUpdateSyncReq = req } });
        }

        public void Send(PlayerInfoUpdateReq req)
        {
            Global.Get<NetManager>().Send(new PrisonMessage { Msg = new Msg { PlayerInfoUpdateReq = req } });
        }

        /// <summary>
        /// 抽宝箱, by the button pressed (0-3)
        /// </summary>
        public void sendAddTreasure(int index)
        {
            Send(new PlayerInfoUpdateSyncReq { GetTreasure = new PlayerInfoUpdateSyncReq.Types.GetTreasure { Id = index } });
        }

        /// <summary>
        /// 训练营任务进度
        /// </summary>
        public void sendBootCampMissionUpdate(int missionId, int process)
        {
            // Ids is a repeated field, so the collection initializer adds the one mission id to
            // it.
            Send(new PlayerInfoUpdateReq { UpdateBootCampMission = new PlayerInfoUpdateReq.Types.UpdateBootCampMission { Ids = { missionId }, Process = process } });
        }

        /// <summary>
        /// 刷新支线任务
        /// </summary>
        public void sendSubMissionInit()
        {
            // The FlushSubMission is empty; only its presence in the request carries the message.
            Send(new PlayerInfoUpdateReq { FlushSubMission = new PlayerInfoUpdateReq.Types.FlushSubMission() });
        }

        /// <summary>
        /// 领取vip当天奖励
        /// </summary>
        public void getVipReward(int dayIndex)
        {
            // TimeZone is the whole-hour offset from the property above, sent with the day index.
            Send(new PlayerInfoUpdateSyncReq
            {
                ChangeVipData = new PlayerInfoUpdateSyncReq.Types.ChangeVipData { Type = PlayerInfoUpdateSyncReq.Types.ChangeVipData.Types.Type.Get, Index = dayIndex, TimeZone = TimeZone }
            });
        }
    }
}
