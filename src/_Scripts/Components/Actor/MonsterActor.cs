/*
 * A monster actor: on top of the base data it keeps its monster and refresh ids and a battle flag,
 * and builds its stats from the monster table row.
 */
using _Scripts.CsvDataUtil;
using _Scripts.Net.Protobuf;

namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 怪物
    /// </summary>
    public class MonsterActor : RoleActor
    {
        public int MonsterId { get; private set; }
        public int RefreshId { get; private set; }
        public bool IsBattle { get; private set; }

        public override bool IsPlayer
        {
            get { return false; }
        }

        public override ActorType actorType
        {
            get { return ActorType.Monster; }
        }

        public override void InitActor(ActorData actorData)
        {
            base.InitActor(actorData);
            // MonsterData is read without a null check, so a monster's server data must carry it.
            MonsterId = actorData.MonsterData.MonsterId;
            RefreshId = actorData.MonsterData.RefreshId;
            IsBattle = actorData.IsBattle;
            property = new MonsterProperty(MonsterCsv.GetMonster(MonsterId), this);
        }

        public override void UpdateActor(RoomUpdate.Types.UpdateActor update)
        {
            base.UpdateActor(update);
            // IsBattle changes only on an All update or one naming IsBattle; ids and stats stay as
            // InitActor set them.
            if (Has(update, RoomUpdate.Types.UpdateActor.Types.Type.IsBattle))
            {
                IsBattle = update.Actor.IsBattle;
            }
        }
    }
}
