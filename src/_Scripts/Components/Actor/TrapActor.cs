/*
 * Drives a trap placed in the scene. InitActor, or InitForAnimation, reads the trap's monster and
 * trap table rows, caches its trigger area and minimum time between requests, and spawns guide
 * bullets and mission or camp signs. Each frame, Update checks four things in order: the trap
 * state allows action, the main player is inside a bounding radius, the player is inside the exact
 * fan or rectangle, and the interval has passed. Only then does it send a trap action message or
 * open a progress bar. Server updates change State, and sync_model mirrors it onto the
 * TrapController.
 */
using System.Collections.Generic;
using UnityEngine;
using _Scripts.Manager;
using _Scripts.Components.Player;
using _Scripts.Components.Trap;
using _Scripts.UI;
using _Scripts.CsvData;
using _Scripts.CsvDataUtil;
using _Scripts.Net;
using _Scripts.Net.Protobuf;

namespace _Scripts.Components.Actor {
    public class TrapActor : BaseActor {
        /// <summary>
        /// Fetched in Awake and may be null; sync_model checks for that before using it.
        /// </summary>
        private TrapController tc;

        #region serialize
        /// <summary>
        /// Public fields so Unity serializes them; the properties below only wrap them.
        /// </summary>
        public int _monster_id;
        public int _refresh_id;
        public int _trap_id;
        public TrapData.Types.State _state;

        public int RefreshId {
            get { return _refresh_id; }
            set { _refresh_id = value; }
        }

        public int MonsterId {
            get { return _monster_id; }
            set { _monster_id = value; }
        }

        public int TrapId {
            get { return _trap_id; }
            set { _trap_id = value; }
        }

        public TrapData.Types.State State {
            get { return _state; }
            set { _state = value; }
        }
        #endregion

        #region cached data
        /// <summary>
        /// True when the trap row's range is 0. The area is then a fan with rangeNum[0] as its full
        /// angle and rangeNum[1] as its radius; otherwise it is a rectangle with rangeNum[0] and
        /// rangeNum[1] as half-extents along forward and sideways.
        /// </summary>
        private bool      isFanOrRectTriggerArea;
        /// <summary>
        /// Radius of a circle that holds the whole area, used for the cheap distance test before
        /// the exact shape test.
        /// </summary>
        private float     triggerAreaRadius;
        private float[]   triggerAreaParas;
        /// <summary>
        /// Realtime of the last sent trap message. It starts at 0, so the first send is allowed
        /// once realtimeSinceStartup passes the interval.
        /// </summary>
        private float     castApiTime;
        private float     CastApiInterval;
        /// <summary>
        /// Created only for monsters of type 5 whose name is not "none", and reused if InitActor
        /// runs again.
        /// </summary>
        private HpInfoManager    hpInfoManager;
        #endregion

        public override bool IsPlayer {
            get { return false; }
        }

        public override ActorType actorType {
            get { return ActorType.Trap; }
        }

        /// <summary>
        /// The added agent has no avoidance, priority 0 and zero radius, so it takes part in
        /// navigation without pushing or steering around other agents.
        /// </summary>
        public virtual void Awake() {
            tc = gameObject.GetComponent<TrapController>();
            NavMeshAgent navMeshAgent = gameObject.AddComponent<NavMeshAgent>();
            navMeshAgent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
            navMeshAgent.avoidancePriority = 0;
            navMeshAgent.autoTraverseOffMeshLink = false;
            navMeshAgent.radius = 0f;
        }
        
        /// <summary>
        /// Trap rows with triggerMode 2 (the progress-bar trigger) get one mission effect; every
        /// other trap gets the other.
        /// </summary>
        protected override GameObject getMissionSignName() {
            MonsterTrap monsterTrap = MonsterCsv.GetMonsterTrap(TrapId);
            if (monsterTrap.triggerMode == 2) {
                return Global.Get<ResourceManager>().getMissionEffect("FX_caiJi"); 
            } else {
                return Global.Get<ResourceManager>().getMissionEffect("CJFX_renWuYingDao"); 
            }
        }

        /// <summary>
        /// Calls OnDestroy on the HP display directly; does nothing if InitActor never created one.
        /// </summary>
        public void DestoryHp()
        {
            if (hpInfoManager != null)
            {
                hpInfoManager.OnDestroy();
            }
        }

        /// <summary>
        /// Order matters here: TrapId comes from the monster row's businessID[0] and must be set
        /// before the trap row is looked up, and State must be set before sync_model runs at the
        /// end.
        /// </summary>
        public override void InitActor(ActorData actorData) {
            base.InitActor(actorData);
            MonsterId = actorData.TrapData.MonsterId;
            RefreshId = actorData.TrapData.RefreshId;

            _Scripts.CsvData.Monster monster = MonsterCsv.GetMonster(MonsterId);
            TrapId = monster.businessID[0];
            State = actorData.TrapData.State;

            if (monster.monsterName != "none" && monster.monsterType == 5)
            {
                if (hpInfoManager == null)
                {
                    hpInfoManager = gameObject.AddComponent<HpInfoManager>();
                }
                hpInfoManager.Init(2f);
            }

            MonsterTrap trap = MonsterCsv.GetMonsterTrap(TrapId);
            // Fan example: with rangeNum [90, 4] the radius is 4. Rectangle example: with rangeNum
            // [3, 4] the radius is sqrt(9 + 16) = 5, the distance to a corner.
            isFanOrRectTriggerArea = trap.range == 0;
            triggerAreaParas = trap.rangeNum;
            if(isFanOrRectTriggerArea) {
                triggerAreaRadius = triggerAreaParas[1];
            } else {
                float xLens2   = triggerAreaParas[0]*triggerAreaParas[0];
                float zLens2   = triggerAreaParas[1]*triggerAreaParas[1];
                triggerAreaRadius = Mathf.Sqrt(xLens2 + zLens2);
            }
             
            // triggerInterval is in milliseconds, so 1500 gives a gap of 1.5 seconds between
            // sends.
            CastApiInterval = trap.triggerInterval / 1000f;

            if(isNeedShowMissionSign(RefreshId)) {
                showMissionSign(new Vector3(0, 0, 0));
            }
            buildBornBullet(RefreshId);
            showCampSign(RefreshId);
            sync_model();
        }
        
        /// <summary>
        /// The player's camp picks the guide list: campOfBlackHand uses refreshGuideA,
        /// campOfFreeMan uses refreshGuideB, and any other camp shows nothing. A missing refresh
        /// row also shows nothing.
        /// </summary>
        private void showCampSign(int refreshId) {
            int campId = Global.Get<DataManager>().PlayerInfo.ActorData.CampId;
            if(campId == GlobalCsv.Get().campOfBlackHand) {
                SceneRefresh refresh = SceneCsv.GetSceneRefresh(refreshId); 
                if(refresh != null) {
                    showCampSigns(refresh.refreshGuideA); 
                }
            } else if (campId == GlobalCsv.Get().campOfFreeMan) {
                SceneRefresh refresh = SceneCsv.GetSceneRefresh(refreshId); 
                if(refresh != null) {
                    showCampSigns(refresh.refreshGuideB); 
                }
            }
        }

        /// <summary>
        /// Builds one bullet per guide id. The BulletManager is added on first need and then reused
        /// for later bullets.
        /// </summary>
        private void showCampSigns(int[] guides) {
            for(int i = 0; i < guides.Length; ++i) {
                SkillBullet skillBullet = SkillCsv.GetSkillBullet(guides[i]);               
                        
                BulletManager bulletManager = GetComponent<BulletManager>();
                if(bulletManager == null) {
                    bulletManager = gameObject.AddComponent<BulletManager>(); 
                }
                bulletManager.buildBullet(skillBullet);
            }
        } 
        
        /// <summary>
        /// Sets up ids, state, model, mission sign and born bullets without ActorData. The HP
        /// display, trigger-area cache, interval and camp signs are left untouched.
        /// </summary>
        public void InitForAnimation(int mId, int rId, TrapData.Types.State s) {
            MonsterId = mId;
            RefreshId = rId;
            _Scripts.CsvData.Monster monster = MonsterCsv.GetMonster(MonsterId);
            TrapId = monster.businessID[0];
            State = s;
            sync_model();
            if(isNeedShowMissionSign(RefreshId)) {
                showMissionSign(new Vector3(0, 0, 0)); 
            }
            buildBornBullet(RefreshId);
        }

        public override bool isNeedShowMissionSign() {
            return isNeedShowMissionSign(RefreshId);
        }

        /// <summary>
        /// Builds one bullet for each refreshGuide entry of the refresh row; a missing row builds
        /// none.
        /// </summary>
        public void buildBornBullet(int refreshId) {
            SceneRefresh refresh = SceneCsv.GetSceneRefresh(refreshId);
            if(refresh != null) {
                for(int i = 0; i < refresh.refreshGuide.Length; ++i) {
                    SkillBullet skillBullet = SkillCsv.GetSkillBullet(refresh.refreshGuide[i]);               
                        
                    BulletManager bulletManager = GetComponent<BulletManager>();
                    if(bulletManager == null) {
                        bulletManager = gameObject.AddComponent<BulletManager>(); 
                    }
                    bulletManager.buildBullet(skillBullet);
                }
            }
        }
        /// <summary>
        /// Returns true as soon as any current main mission, side mission or grouped side mission
        /// has a target that points at this refresh's scene and monster. It is false for a missing
        /// refresh row or when nothing matches.
        /// </summary>
        public bool isNeedShowMissionSign(int refreshId) {
            SceneRefresh refresh = SceneCsv.GetSceneRefresh(refreshId);
            if(refresh == null) {
                return false;
            }
            DataManager dm = Global.Get<DataManager>();
            //main
            foreach(KeyValuePair<int, _Scripts.Net.Protobuf.MissionProcess> pair in dm.PlayerInfo.MissionData.CurrentMissions) {
                Mission mission = MissionCsv.GetMission(pair.Key);
                if(isMissionTargetSign(mission.target_id, refresh)) {
                    return true; 
                }
            }
            //side
            foreach(KeyValuePair<int, int> pair in dm.PlayerInfo.SubMissionData.Missions) {
                SideMission mission = MissionCsv.getSideMission(pair.Key);
                if(isMissionTargetSign(mission.target_ID, refresh)) {
                    return true;
                }
            }
            //group
            foreach(KeyValuePair<int, SubMissionGroupData> pair in dm.PlayerInfo.SubMissionData.SubMissionGroupData) {
                SideMission mission = MissionCsv.getSideMission(pair.Value.MissionId);
                if(isMissionTargetSign(mission.target_ID, refresh)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only targets of type 3 can match: typeNum[0] must equal the scene id and typeNum[1] the
        /// monster id.
        /// </summary>
        private bool isMissionTargetSign(int id, SceneRefresh sr) {
            MissionTarget missionTarget = MissionCsv.GetMissionTarget(id);
            if(missionTarget.type == 3) {
                if(missionTarget.typeNum[0] == sr.sceneId && missionTarget.typeNum[1] == sr.monsterId) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the state changes after init; ids and the cached trigger area keep their InitActor
        /// values.
        /// </summary>
        public override void UpdateActor(RoomUpdate.Types.UpdateActor update) {
            this.State = update.Actor.TrapData.State;
            sync_model();
        }

        public void sync_model() {
            if(tc == null) return;
            // The controller gets true for every state except Inactive.
            tc.sync(State != TrapData.Types.State.Inactive);
        }

        /// <summary>
        /// Checks run cheapest first, and each one can end the frame early. showProgress does not
        /// set castApiTime, so the progress path is re-entered every frame while the player stays
        /// inside.
        /// </summary>
        private void Update() {
            MonsterTrap mt = MonsterCsv.GetMonsterTrap(TrapId);
            if (!isTrapStateAvailable(mt)) return;
            if (!isMainActorNearTrap()) return;
            if (!isMainActorOverlapTrap()) return;
            if (!isLastCastApiTimeAllowed()) return;
            try_cast_api(mt);
        }

        /// <summary>
        /// Inactive with beActiveMode 0 cannot be activated, Active with triggerMode 0 cannot be
        /// triggered, and Activating or Triggering are waiting on the server. Any other combination
        /// passes.
        /// </summary>
        private bool isTrapStateAvailable(MonsterTrap mt) {
            if(State == TrapData.Types.State.Inactive && mt.beActiveMode == 0) 
                return false;
            if(State == TrapData.Types.State.Active && mt.triggerMode == 0) 
                return false;
            if(State == TrapData.Types.State.Activating ||
                State == TrapData.Types.State.Triggering) 
                return false;
            return true;
        }

        /// <summary>
        /// Inactive traps activate (flag false) and Active traps trigger (flag true). Mode 1 sends
        /// at once, mode 2 opens a progress bar with [duration, action id], and other modes do
        /// nothing. Conditions are checked first in both cases.
        /// </summary>
        private void try_cast_api(MonsterTrap mt) {
            if (State == TrapData.Types.State.Inactive) {
                if (!isConditionsAvailable(mt.beActiveCondition)) return;
                if (mt.beActiveMode == 1) {
                    castApi(false);
                } else if (mt.beActiveMode == 2) {
                    showProgress(mt.beActiveModeNum[0], mt.beActiveModeNum[1]);
                }
            }
            else if (State == TrapData.Types.State.Active) {
                if (!isConditionsAvailable(mt.triggerCondition)) return;
                if (mt.triggerMode == 1) {
                    castApi(true);   
                } else if (mt.triggerMode == 2) {
                    showProgress(mt.triggerModeNum[0], mt.triggerModeNum[1]);
                }
            }
        }

        private bool isMainActorNearTrap() {
            MyPlayerActor actor = MainControlProxy.getMainPlayerActor();
            if(actor == null) return false;
            // Only a radius test; for a fan this is also the whole range check, since the later
            // overlap test looks only at the angle.
            return actor.IsNear(transform.position, triggerAreaRadius);
        } 

        /// <summary>
        /// The message carries ActorId, TrapId and the flag (false activates, true triggers).
        /// Storing the send time is what throttles Update.
        /// </summary>
        private void castApi(bool triggerOrActivate) {
            NetManager nm = Global.Get<NetManager>();
            PrisonMessage msg = new PrisonMessage {
                Msg = new Msg {
                    Gameplay = new Gameplay {
                        TrapAction = new Gameplay.Types.TrapAction {
                            TargetId = ActorId,
                            TrapId = TrapId,
                            IsTriggerOrActivate = triggerOrActivate
                        }
                    }
                }
            };
            nm.Send(msg);
            castApiTime = Time.realtimeSinceStartup;
        }

        private void showProgress(int time, int actionId) {
            // Hands this trap to the progress popup along with the duration and action id.
            UiRoot.Get().pop_progress_open_trap.ShowButton(time, actionId, this);
        }

        /// <summary>
        /// Both button helpers point the open-door popup at this trap and turn on the open-door
        /// button.
        /// </summary>
        private void showActivateButton() {
            UiRoot.Get().pop_button_open_door.trapActor = this; 
            UiRoot.Get().pop_button_group.IsShowOpenDoorButton = true;
        }
        private void showTriggerButton() {
            UiRoot.Get().pop_button_open_door.trapActor = this; 
            UiRoot.Get().pop_button_group.IsShowOpenDoorButton = true;
        }
        #region trap conditions 
        /// <summary>
        /// Every condition must pass; an empty array passes.
        /// </summary>
        private bool isConditionsAvailable(int[] trapConditions) {
            for (int i = 0, n = trapConditions.Length; i < n; i++) {
                if (!isConditionAvailable(trapConditions[i])) return false;
            }
            return true;
        } 
        /// <summary>
        /// Condition types: 1 is a camp relation, 2 and 3 mean holding at least num of an item, 4
        /// means any listed main mission is current, 5 means any listed side mission is active, and
        /// 6 means holding fewer than num of an item. Unknown types pass.
        /// </summary>
        private bool isConditionAvailable(int trapCondition) {
            MonsterTrapCondition condition = MonsterCsv.GetMonsterTrapCondition(trapCondition);
            if (condition.beActiveCondition == 1) {
                return isCampConditionAvailable(condition.beActiveConditionNum[0], condition.beActiveConditionNum[1]);
            }
            if (condition.beActiveCondition == 2 || condition.beActiveCondition == 3) {
                return isItemConditionAvailable(condition.beActiveConditionNum[0], condition.beActiveConditionNum[1]);
            }
            if (condition.beActiveCondition == 4) {
                return isMissionsConditionAvailable(condition.beActiveConditionNum);
            }
            if (condition.beActiveCondition == 5) {
                return isSubMissionsConditionAvailable(condition.beActiveConditionNum);
            }
            if (condition.beActiveCondition == 6) {
                return !isItemConditionAvailable(condition.beActiveConditionNum[0], condition.beActiveConditionNum[1]);
            } 
            return true;
        }
        private bool isCampConditionAvailable(int campId, int relation) {
            // The main player is not null-checked here; on the Update path isMainActorNearTrap has
            // already confirmed one exists this frame.
            int campRelation = MonsterCsv.GetCampRelationShip(campId, MainControlProxy.getMainPlayerActor().CampId);
            return campRelation == relation;
        }
        private bool isItemConditionAvailable(int itemId, int num) {
            // An item count of 0 as num always passes.
            return Global.Get<GoodsDataManager>().GetGoodsNumById(itemId) >= num;
        }
        private bool isMissionsConditionAvailable(int[] missionIds) {
            for (int i = 0, n = missionIds.Length; i < n; i++) {
                // Any single listed mission being current is enough; an empty list fails.
                if (Global.Get<DataManager>().PlayerInfo.MissionData.CurrentMissions.ContainsKey(missionIds[i])) return true;
            }
            return false;
        }
        /// <summary>
        /// A side mission counts if it is directly in the active list, or if it is the current
        /// mission of its group entry.
        /// </summary>
        private bool isSubMissionsConditionAvailable(int[] missionIds) {
            DataManager dm = Global.Get<DataManager>();
            for (int i = 0, n = missionIds.Length; i < n; i++) {
                if (dm.PlayerInfo.SubMissionData.Missions.ContainsKey(missionIds[i])) {
                    return true;
                }
                else {
                    SideMission mission = MissionCsv.getSideMission(missionIds[i]);
                    SubMissionGroupData groupData;
                    if (mission != null &&
                        dm.PlayerInfo.SubMissionData.SubMissionGroupData.TryGetValue(mission.groupID, out groupData) &&
                        groupData.MissionId == missionIds[i]) {
                            return true;
                    }
                }
            }
            return false;
        }
        #endregion 

        private bool isLastCastApiTimeAllowed() {
            float ts = Time.realtimeSinceStartup;
            // Strictly greater: with a 1.5 s interval and a send at 10.0, the next send is allowed
            // only after 11.5.
            return ts - castApiTime > CastApiInterval;
        }

        /// <summary>
        /// Works on the horizontal x/z plane only, relative to the trap's position and forward.
        /// </summary>
        private bool isMainActorOverlapTrap() {
            MyPlayerActor actor = MainControlProxy.getMainPlayerActor();
            if(actor == null) return false;

            Transform aims = actor.transform;
            float x       = transform.position.x;
            float z       = transform.position.z;
            float aimX    = aims.position.x;
            float aimZ    = aims.position.z;

            if(isFanOrRectTriggerArea) {
                // Angle between forward and the flat direction to the player. A 90 degree fan
                // accepts players up to 45 degrees to either side.
                float angle = Vector3.Angle(transform.forward, new Vector3(aimX - x, 0, aimZ - z)); 
                angle       = Mathf.Abs(angle);
                return angle <= triggerAreaParas[0] / 2;
            } else {
                float deltaX  = aimX - x;
                float deltaZ  = aimZ - z;
                Vector3 dir   = transform.forward;

                // dir_x is the flattened forward, and dir_y is that direction turned to the right;
                // p_1 and p_2 are the player's offset projected onto them.
                Vector2 dir_x = new Vector2(dir.x, dir.z).normalized;
                Vector2 dir_y = new Vector2(dir.z, -dir.x).normalized; 

                float p_1     = deltaX * dir_x.x + deltaZ * dir_x.y;
                float p_2     = deltaX * dir_y.x + deltaZ * dir_y.y;

                // Strict bounds: with rangeNum [2, 1], a player 1.5 ahead and 0.5 to the side is
                // inside, but a player exactly 2 ahead is not.
                return -triggerAreaParas[0] < p_1 && triggerAreaParas[0] > p_1  &&
                       -triggerAreaParas[1] < p_2 && triggerAreaParas[1] > p_2;
            }
        }

        #region trigger_button_event
        /// <summary>
        /// Sends activation for Inactive and trigger for Active, skipping the condition and
        /// interval checks done in Update. Other states send nothing.
        /// </summary>
        public void clickTriggerButton() {
            MonsterTrap mt = MonsterCsv.GetMonsterTrap(TrapId);
            if (State == TrapData.Types.State.Inactive) {
                if (mt.beActiveModeNum[0] == 0) {
                    castApi(false);  
                } else {
                    castApi(false);  
                }
            }
            else if (State == TrapData.Types.State.Active) {
                if (mt.triggerModeNum[0] == 0) {
                    castApi(true);
                } else {
                    castApi(true);
                }
            }
        }
        /// <summary>
        /// Maps state to activation or trigger the same way as clickTriggerButton.
        /// </summary>
        public void timeTriggerCast() {
            if (State == TrapData.Types.State.Inactive) {
                castApi(false);
            } else if (State == TrapData.Types.State.Active) {
                castApi(true);
            }
        }
        #endregion
    }
}
