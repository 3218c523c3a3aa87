using _Scripts.CsvDataUtil;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 主角: the local player's actor.
    /// </summary>
    public class MyPlayerActor : RoleActor
    {
        public string actorName;

        public override bool IsPlayer
        {
            get { return true; }
        }

        public override ActorType actorType
        {
            get { return ActorType.Player; }
        }

        public override void InitActor(ActorData actorData)
        {
            base.InitActor(actorData);
            if (actorData.PlayerData != null)
            {
                actorName = actorData.PlayerData.Name;
            }
        }

        /// <summary>
        /// 自动吃药: with auto-heal on, HP under the global share and the bag's medical item held,
        /// one of it is used (a request to the server).
        /// </summary>
        public void testAutoUseDrug()
        {
            if (!LocalDataManager.isAutoUseDrug || isDead || Hp * 100 >= HpMax * GlobalCsv.Get().autoDrugHpPercent)
            {
                return;
            }
            int drugId = Global.Get<DataManager>().PlayerInfo.PlayerData.BagData.MedicalItemId;
            if (drugId == 0 || Global.Get<GoodsDataManager>().GetGoodsNumById(drugId) <= 0)
            {
                return;
            }
            Global.Get<UploaderManager>().Send(new PlayerInfoUpdateReq
            {
                ChangeItemData = new ChangeItemData { Type = ChangeItemData.Types.Type.UseItemData, ItemData = new ItemData { Id = drugId, Num = 1 } }
            });
        }

        /// <summary>
        /// Whether pos is within radius of the player on the ground plane.
        /// </summary>
        public bool IsNear(Vector3 pos, float radius)
        {
            float dx = pos.x - transform.position.x;
            float dz = pos.z - transform.position.z;
            return dx * dx + dz * dz <= radius * radius;
        }
    }
}
