using System.Linq;
using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 场景实体: an actor of the room, with the id, state, camp and position the server gives it.
    /// </summary>
    public abstract class BaseActor : MonoBehaviour
    {
        /// <summary>
        /// Server positions are in centimetres.
        /// </summary>
        public const float PositionScale = 100f;

        public int ActorId { get; protected set; }
        public int CampId { get; protected set; }
        public bool isDead;

        public abstract bool IsPlayer { get; }

        public abstract ActorType actorType { get; }

        /// <summary>
        /// Takes the server's data for this actor.
        /// </summary>
        public virtual void InitActor(ActorData actorData)
        {
            ActorId = actorData.ActorId;
            isDead = actorData.IsDead;
            CampId = actorData.CampId;
            if (actorData.Position != null)
            {
                setPosition(actorData.Position);
            }
        }

        /// <summary>
        /// Applies what a server update names: its position, death, camp.
        /// </summary>
        public virtual void UpdateActor(RoomUpdate.Types.UpdateActor update)
        {
            ActorData data = update.Actor;
            if (data.Position != null)
            {
                setPosition(data.Position);
            }
            if (Has(update, RoomUpdate.Types.UpdateActor.Types.Type.Hp, RoomUpdate.Types.UpdateActor.Types.Type.Revive, RoomUpdate.Types.UpdateActor.Types.Type.DieReason))
            {
                isDead = data.IsDead;
            }
            if (Has(update, RoomUpdate.Types.UpdateActor.Types.Type.ChangeCamp))
            {
                CampId = data.CampId;
            }
        }

        /// <summary>
        /// Whether the update is a whole one (All) or of one of these kinds.
        /// </summary>
        protected static bool Has(RoomUpdate.Types.UpdateActor update, params RoomUpdate.Types.UpdateActor.Types.Type[] types)
        {
            return update.Types_.Contains(RoomUpdate.Types.UpdateActor.Types.Type.All) || update.Types_.Any(types.Contains);
        }

        protected virtual void setPosition(Position position)
        {
            transform.position = new Vector3(position.X / PositionScale, position.Y / PositionScale, position.Z / PositionScale);
            if (!position.IsNotTurn)
            {
                transform.rotation = Quaternion.Euler(0, position.W, 0);
            }
        }

        /// <summary>
        /// 任务标志的预制; none by default.
        /// </summary>
        protected virtual GameObject getMissionSignName()
        {
            return null;
        }

        public virtual bool isNeedShowMissionSign()
        {
            return false;
        }

        /// <summary>
        /// Puts the mission sign on the actor at offset.
        /// </summary>
        protected void showMissionSign(Vector3 offset)
        {
            GameObject prefab = getMissionSignName();
            if (prefab == null)
            {
                return;
            }
            GameObject sign = Instantiate(prefab) as GameObject;
            sign.transform.parent = transform;
            sign.transform.localPosition = offset;
        }
    }
}
