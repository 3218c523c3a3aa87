/*
 * Tests of the game's actors (traps, a car, monsters, the local player and the hit arrow), run
 * against the host-like Engine and a local GameServer. Each test builds an object with Build,
 * which adds every component while the object is inactive, and Show, which then activates it. It
 * initialises the object from ActorData and advances time with Engine.Frames. It then checks
 * poses, animator states, UI objects and the trap messages the server has received. The
 * constructor resets the engine, starts the host on the server's port, seeds DataManager's player
 * data and registers the effect prefabs that traps clone. Dispose resets the engine and stops the
 * server.
 */
using System;
using System.Linq;
using _Scripts;
using _Scripts.Components.Actor;
using _Scripts.Components.Car;
using _Scripts.Components.Monster;
using _Scripts.Components.Player;
using _Scripts.Components.Trap;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.SceneController;
using Example;
using Services;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The game's player mover, opened only to reach its protected Drag.</summary>
    public class DraggablePlayerPosition : MyPlayerPositionController
    {
        public void DragTo(float x, float z)
        {
            Drag(x, z);
        }
    }

    /// <summary>Actors built as the host builds them (inactive, components added, then shown), run with frames.</summary>
    public class ActorTests : IDisposable
    {
        /// <summary>
        /// Built as a field initializer, so its Port is ready when the constructor passes it to
        /// Host.Start; Sent reads back what the client sent to it.
        /// </summary>
        readonly GameServer server = new GameServer(0, Host.Describe);
        /// <summary>
        /// The DataManager that Global holds once the host has started; tests edit its player data
        /// directly to meet or break trap conditions.
        /// </summary>
        readonly DataManager data;

        public ActorTests()
        {
            Engine.Reset();
            Host.Start(server.Port);
            data = Global.Get<DataManager>();
            // Empty mission and sub-mission data up front, so tests can add entries to them later.
            data.PlayerInfo.ActorData = new ActorData { CampId = 1 };
            data.PlayerInfo.MissionData = new MissionData();
            data.PlayerInfo.SubMissionData = new SubMissionData();
            // Register takes each blank object out of the scene as a prefab; its clones show up as
            // the last path part plus "(Clone)".
            foreach (string fx in new[] { "missionEffect/FX_caiJi", "missionEffect/CJFX_renWuYingDao", "skill/FX_guide", "skill/FX_guide_campA", "skill/FX_guide_campB" })
                Resources.Register("prefabs/effect/" + fx, new GameObject(fx.Split('/')[1]));
        }

        public void Dispose()
        {
            Engine.Reset();
            server.Dispose();
        }

        /// <summary>
        /// Adds the components while the root is inactive, so, as in Unity, none of them starts
        /// before all siblings and the model child's Animator exist.
        /// </summary>
        static GameObject Build(string name, Vector3 position, params Type[] components)
        {
            var go = new GameObject(name);
            go.SetActive(false);
            go.transform.position = position;
            var model = new GameObject("model");
            model.transform.parent = go.transform;
            model.AddComponent<Animator>();
            foreach (Type t in components) go.AddComponent(t);
            return go;
        }

        /// <summary>
        /// GetComponent gives null when Build did not add a T.
        /// </summary>
        static T Show<T>(GameObject go) where T : Component
        {
            go.SetActive(true);
            return go.GetComponent<T>();
        }

        /// <summary>
        /// Sets the position again after InitActor, so the player stands where asked whatever
        /// InitActor did to the pose.
        /// </summary>
        MyPlayerActor Player(Vector3 position, int camp = 1)
        {
            var player = Show<MyPlayerActor>(Build("me", position, typeof(MyPlayerActor), typeof(AnimatorController)));
            player.InitActor(new ActorData { ActorId = 1, CampId = camp });
            player.transform.position = position;
            return player;
        }

        /// <summary>
        /// Animation, Door and a one-second "open" clip go in before TrapActor starts; ActorId is
        /// always 50, which the sent TargetId must match.
        /// </summary>
        TrapActor Trap(int monsterId, int refreshId, TrapData.Types.State state, float yaw = 0)
        {
            GameObject go = Build("trap", Vector3.zero, typeof(Animation), typeof(Door), typeof(TrapActor));
            go.GetComponent<Animation>().clip = new AnimationClip { name = "open", length = 1f };
            go.transform.rotation = Quaternion.Euler(0, yaw, 0);
            var trap = Show<TrapActor>(go);
            trap.InitActor(new ActorData { ActorId = 50, TrapData = new TrapData { MonsterId = monsterId, RefreshId = refreshId, State = state } });
            return trap;
        }

        /// <summary>
        /// The progress pop-up starts inactive, so activeSelf tells whether a trap opened it; the
        /// group's openDoorButton is linked to the open-door pop-up.
        /// </summary>
        static UiRoot Ui()
        {
            var root = new GameObject("UiRoot").AddComponent<UiRoot>();
            var progress = new GameObject("pop_progress_open_trap");
            progress.SetActive(false);
            root.pop_progress_open_trap = progress.AddComponent<UIProgressOpenTrap>();
            root.pop_button_open_door = new GameObject("pop_button_open_door").AddComponent<UIButtonOpenDoor>();
            root.pop_button_group = new GameObject("pop_button_group").AddComponent<UIButtonGroup>();
            root.pop_button_group.openDoorButton = root.pop_button_open_door.gameObject;
            return root;
        }

        /// <summary>
        /// The tests read the result as every message received so far, waiting for at least count.
        /// With 0 it first sleeps 100 ms so that a message that should not come has time to arrive,
        /// which gives an empty result its meaning.
        /// </summary>
        Gameplay.Types.TrapAction[] Sent(int count)
        {
            if (count == 0)
            {
                System.Threading.Thread.Sleep(100);
            }
            return server.WaitFor(count).Select(b => Msg.Parser.ParseFrom(b).Gameplay.TrapAction).ToArray();
        }

        [Fact]
        public void TrapInitsFromServerDataAndAsksToActivateWithThePlayerInItsFan()
        {
            // With mission 1 current, trap 3/3 is expected to take TrapId 1, clone the mission
            // guide and the campA guide but not campB, and carry no HpInfoManager.
            data.PlayerInfo.MissionData.CurrentMissions.Add(1, new MissionProcess());
            TrapActor trap = Trap(3, 3, TrapData.Types.State.Inactive);
            Assert.Equal(1, trap.TrapId);
            string[] children = Enumerable.Range(0, trap.transform.childCount).Select(i => trap.transform.GetChild(i).gameObject.name).ToArray();
            Assert.Contains("CJFX_renWuYingDao(Clone)", children);
            Assert.Contains("FX_guide(Clone)", children);
            Assert.Contains("FX_guide_campA(Clone)", children);
            Assert.DoesNotContain("FX_guide_campB(Clone)", children);
            Assert.Null(trap.GetComponent<HpInfoManager>());
            // Refresh id 99 is expected to add no effects: the single child is Build's model.
            TrapActor unlisted = Trap(3, 99, TrapData.Types.State.Inactive);
            Assert.Equal(1, unlisted.transform.childCount);
            UnityEngine.Object.DestroyImmediate(unlisted.gameObject);

            // At yaw 0 the trap faces +z. At (0,0,-2) the player is behind it and nothing is sent.
            // At (0.5,0,2) the player is in front, and within three frames the trap asks to
            // activate: target 50, trap 1, IsTriggerOrActivate false.
            MyPlayerActor player = Player(new Vector3(0, 0, -2));
            Engine.Frames(10, 0.1f);
            Assert.Empty(Sent(0));
            player.transform.position = new Vector3(0.5f, 0, 2);
            Engine.Frames(3, 0.1f);
            Gameplay.Types.TrapAction action = Sent(1).Single();
            Assert.Equal(50, action.TargetId);
            Assert.Equal(1, action.TrapId);
            Assert.False(action.IsTriggerOrActivate);
            // While the player stays, the request repeats: still one after two more frames, two
            // after two further frames.
            Engine.Frames(2, 0.1f);
            Assert.Single(Sent(0));
            Engine.Frames(2, 0.1f);
            Assert.Equal(2, Sent(2).Length);

            // Once the server reports Active, the Door turns active, the clip plays, and no more
            // requests follow: the total stays 2 after ten frames.
            var update = new RoomUpdate.Types.UpdateActor { Actor = new ActorData { TrapData = new TrapData { State = TrapData.Types.State.Active } } };
            trap.UpdateActor(update);
            Assert.True(trap.GetComponent<Door>().isActive);
            Assert.True(trap.GetComponent<Animation>().isPlaying);
            Engine.Frames(10, 0.1f);
            Assert.Equal(2, Sent(0).Length);
        }

        [Fact]
        public void TrapAreaIsAFanOrAnOrientedRectangleAndItsConditionsMustHold()
        {
            // At (2.5,0,0.1), and later at (0,0,2) but in camp 2, the player is expected to
            // trigger nothing.
            TrapActor fan = Trap(3, 3, TrapData.Types.State.Inactive);
            MyPlayerActor player = Player(new Vector3(2.5f, 0, 0.1f));
            Engine.Frames(10, 0.1f);
            player.transform.position = new Vector3(0, 0, 2);
            player.InitActor(new ActorData { ActorId = 1, CampId = 2 });
            Engine.Frames(10, 0.1f);
            Assert.Empty(Sent(0));
            UnityEngine.Object.DestroyImmediate(fan.gameObject);

            // Trap 5 turned 90° is the rectangle. At (1.4,0,2.4) the pop-up stays closed until
            // mission 2 is current and sub-mission group 1 points at it; then it opens within two
            // frames.
            UiRoot ui = Ui();
            TrapActor rect = Trap(5, 5, TrapData.Types.State.Inactive, 90);
            player.transform.position = new Vector3(1.4f, 0, 2.4f);
            Engine.Frames(2, 0.1f);
            Assert.False(ui.pop_progress_open_trap.gameObject.activeSelf);
            data.PlayerInfo.MissionData.CurrentMissions.Add(2, new MissionProcess());
            data.PlayerInfo.SubMissionData.SubMissionGroupData.Add(1, new SubMissionGroupData { MissionId = 2 });
            Engine.Frames(2, 0.1f);
            Assert.True(ui.pop_progress_open_trap.gameObject.activeSelf);

            // (1.6,0,0) must not reopen it, so that point lies outside the turned rectangle.
            ui.pop_progress_open_trap.gameObject.SetActive(false);
            player.transform.position = new Vector3(1.6f, 0, 0);
            Engine.Frames(2, 0.1f);
            Assert.False(ui.pop_progress_open_trap.gameObject.activeSelf);
            Assert.Empty(Sent(0));
        }

        [Fact]
        public void TimedTrapSendsWhenItsProgressCompletesAndAClickSendsAtOnce()
        {
            UiRoot ui = Ui();
            // Trap 4 created Active carries an HP bar: an HpInfoManager and an HpInfo child.
            TrapActor tank = Trap(4, 4, TrapData.Types.State.Active);
            Assert.NotNull(tank.GetComponent<HpInfoManager>());
            Assert.NotNull(tank.transform.Find("HpInfo"));
            Player(new Vector3(1, 0, 1));
            // Holding item 101 keeps the pop-up closed; it opens once 101 is removed.
            data.PlayerInfo.InventoryData.Items.Add(201, new ItemData { Id = 201, Num = 1 });
            data.PlayerInfo.InventoryData.Items.Add(101, new ItemData { Id = 101, Num = 1 });
            Engine.Frames(12, 0.1f);
            Assert.False(ui.pop_progress_open_trap.gameObject.activeSelf);

            data.PlayerInfo.InventoryData.Items.Remove(101);
            Engine.Frames(2, 0.1f);
            Assert.True(ui.pop_progress_open_trap.gameObject.activeSelf);
            // Progress takes time: nothing after 2.5 s more, a trigger (IsTriggerOrActivate true)
            // by 3.5 s.
            Engine.Frames(25, 0.1f);
            Assert.Empty(Sent(0));
            Engine.Frames(10, 0.1f);
            Assert.True(Sent(1)[0].IsTriggerOrActivate);

            // Clicking open-door sends the second message with no frame advanced.
            ui.pop_button_open_door.trapActor = tank;
            UIEventListener.Get(ui.pop_button_open_door.gameObject).onClick(ui.pop_button_open_door.gameObject);
            Assert.Equal(2, Sent(2).Length);
            // The HpInfo child is gone at once, with no frame between.
            tank.DestoryHp();
            Assert.Null(tank.transform.Find("HpInfo"));
        }

        [Fact]
        public void CarFollowsItsAimSpeedingUpWhenBehindAndSnapsAtTheEnd()
        {
            // Aiming at (10,0,100) from the origin marks the car deviated; after one frame it
            // drives at 1.3 times the base 6 and turns toward yaw 90.
            GameObject go = Build("car", Vector3.zero, typeof(NavMeshAgent), typeof(CarActor), typeof(CarPositionController));
            var car = Show<CarPositionController>(go);
            NavMeshAgent agent = go.GetComponent<NavMeshAgent>();
            car.setNavAim(10, 0, 100, 0, 90, false);
            Assert.True(car.is_deviated);
            Engine.Frame(0.1f);
            Assert.Equal(6f * 1.3f, agent.speed, 4);
            Assert.Equal(90f, car.TargetRotation.eulerAngles.y, 3);
            // Still behind after 4 s, caught up by 6 s and back at speed 6.
            Engine.Frames(40, 0.1f);
            Assert.True(car.is_deviated);
            Engine.Frames(20, 0.1f);
            Assert.False(car.is_deviated);
            Assert.Equal(6f, agent.speed, 4);

            // With the last argument true the aim 20 ahead is the end: after 6 s syncState is over
            // and the car stands on it, within the 1e-5 distance that == allows (squared distance
            // under 1e-10).
            car.setNavAim(go.transform.position.x + 20, 0, 0, 0, 90, true);
            float endX = go.transform.position.x + 20;
            Engine.Frames(60, 0.1f);
            Assert.Equal(CarPositionController.SyncState.over, car.syncState);
            Assert.Equal(new Vector3(endX, 0, 0), go.transform.position);
        }

        /// <summary>
        /// Actor 7 of monster row 1; battle sets IsBattle from the start.
        /// </summary>
        MonsterActor Monster(int refreshId, bool battle = false)
        {
            GameObject go = Build("monster", Vector3.zero, typeof(NavMeshAgent), typeof(MonsterActor), typeof(MonsterAnimatorController), typeof(MonsterPositionController));
            var monster = Show<MonsterActor>(go);
            monster.InitActor(new ActorData { ActorId = 7, IsBattle = battle, MonsterData = new MonsterData { MonsterId = 1, RefreshId = refreshId } });
            return monster;
        }

        [Fact]
        public void MonsterMovesCatchesUpAtTwiceItsSpeedAndStopsForSkillsAndDeath()
        {
            MonsterActor monster = Monster(3);
            var mover = monster.GetComponent<MonsterPositionController>();
            // The first frame runs at 6, twice the out-of-battle move speed 3 of row 1 checked
            // below; it has caught up within 6 s.
            mover.setNavAim(5, 0, 10, 0, 0, false);
            Engine.Frame(0.1f);
            Assert.Equal(6f, monster.navMeshAgent.speed, 4);
            Engine.Frames(60, 0.1f);
            Assert.False(mover.is_deviated);
            // An end aim at (12,0,0) is reached exactly, and the move animation stops.
            mover.setNavAim(12, 0, 0, 0, 0, true);
            Engine.Frames(60, 0.1f);
            Assert.Equal(new Vector3(12, 0, 0), monster.transform.position);
            Assert.False(mover.IsMoveAnimContinue);

            // While act_301 plays, the monster holds still for five frames, then walks on to
            // (20,0,0) once idle plays.
            mover.setNavAim(20, 0, 0, 0, 0, true);
            Engine.Frame(0.1f);
            Assert.True(monster.navMeshAgent.hasPath);
            monster.animator.Play("act_301");
            Engine.Frame(0.1f);
            Vector3 at = monster.transform.position;
            Engine.Frames(5, 0.1f);
            Assert.Equal(at, monster.transform.position);
            monster.animator.Play("idle");
            Engine.Frames(60, 0.1f);
            Assert.Equal(new Vector3(20, 0, 0), monster.transform.position);

            // Death also holds it: five frames after isDead it has not moved.
            mover.setNavAim(25, 0, 0, 0, 0, true);
            Engine.Frame(0.1f);
            Assert.True(monster.navMeshAgent.hasPath);
            monster.isDead = true;
            Engine.Frame(0.1f);
            at = monster.transform.position;
            Engine.Frames(5, 0.1f);
            Assert.Equal(at, monster.transform.position);
        }

        [Fact]
        public void MonsterIdlesAndPlaysItsRandomIdleAfterTheInterval()
        {
            // Refresh id 1 shows act_201 at 0.5 s and still at 3 s, and act_202 by 4 s, so the
            // random idle starts between 3 and 4 s.
            MonsterActor idle = Monster(1);
            Engine.Frame(0.5f);
            Assert.True(idle.animator.GetCurrentAnimatorStateInfo(0).IsName("act_201"));
            Engine.Frames(5, 0.5f);
            Assert.True(idle.animator.GetCurrentAnimatorStateInfo(0).IsName("act_201"));
            Engine.Frames(2, 0.5f);
            Assert.True(idle.animator.GetCurrentAnimatorStateInfo(0).IsName("act_202"));

            // Refresh id 2 idles in act_203, yields to run when that is played, and returns to
            // act_203 once its walk to (3,0,0) is over.
            MonsterActor patrol = Monster(2);
            Engine.Frame(0.1f);
            Assert.True(patrol.animator.GetCurrentAnimatorStateInfo(0).IsName("act_203"));
            patrol.animator.Play("run");
            Engine.Frame(0.1f);
            Assert.True(patrol.animator.GetCurrentAnimatorStateInfo(0).IsName("run"));
            patrol.navMeshAgent.SetDestination(new Vector3(3, 0, 0));
            Engine.Frame(0.1f);
            Engine.Frames(20, 0.1f);
            Assert.True(patrol.animator.GetCurrentAnimatorStateInfo(0).IsName("act_203"));
        }

        [Fact]
        public void SkillIsPlayingByStateHashAlsoDuringATransition()
        {
            MonsterActor monster = Monster(1);
            var animatorController = (MonsterAnimatorController)monster.animatorController;
            // act_301 counts as a skill, and still does during a 0.2 s cross-fade away; after
            // three 0.1 s frames it no longer does. A fade into act_302 counts at once.
            monster.animator.Play("act_301");
            Assert.True(animatorController.is_skill_playing());
            monster.animator.CrossFade("idle", 0.2f);
            Assert.True(animatorController.is_skill_playing());
            Engine.Frames(3, 0.1f);
            Assert.False(animatorController.is_skill_playing());
            monster.animator.CrossFade("act_302", 0.2f);
            Assert.True(animatorController.is_skill_playing());
        }

        [Fact]
        public void MonsterPropertyTakesTheRowsStatsAndItsSpeedFromBattle()
        {
            MonsterActor monster = Monster(1);
            // Row 1 gives HpMax, Atk, Def, DefReduceRate, DmgSubRate, Crit and CritTimes as
            // listed, and move speed 3; an update that lists IsBattle with IsBattle true raises it
            // to 5.
            var property = new MonsterProperty(_Scripts.CsvDataUtil.MonsterCsv.GetMonster(1), monster);
            Assert.Equal(new[] { 500, 40, 20, 10, 5, 10, 150 }, new[] { property.HpMax, property.Atk, property.Def, property.DefReduceRate, property.DmgSubRate, property.Crit, property.CritTimes });
            Assert.Equal(3, property.MoveSpeed);
            Assert.Equal(3f, monster.getCurSpeed());
            var update = new RoomUpdate.Types.UpdateActor { Types_ = { RoomUpdate.Types.UpdateActor.Types.Type.IsBattle }, Actor = new ActorData { IsBattle = true } };
            monster.UpdateActor(update);
            Assert.Equal(5, property.MoveSpeed);
            Assert.Equal(5f, monster.getCurSpeed());
        }

        [Fact]
        public void PlayerTurnsJumpsSquatsRunsAndFindsTheGround()
        {
            // A box 2 high centred at y -1 has its top at y 0; moving it to y 3 later puts its top
            // at 4.
            var ground = new GameObject("ground") { layer = 8 };
            ground.AddComponent<BoxCollider>().size = new Vector3(100, 2, 100);
            ground.transform.position = new Vector3(0, -1, 0);
            GameObject go = Build("me", Vector3.zero, typeof(CharacterController), typeof(MyPlayerActor), typeof(AnimatorController), typeof(DraggablePlayerPosition));
            var mover = Show<DraggablePlayerPosition>(go);
            var cc = go.GetComponent<CharacterController>();
            cc.isGrounded = true;
            Animator animator = go.GetComponent<MyPlayerActor>().animator;

            // A 3° target is reached in one 0.02 s frame, a further 0.5° is ignored, and a jump to
            // 93° turns only partway, to between 10° and 30°.
            mover.TargetRotation = Quaternion.Euler(0, 3, 0);
            Engine.Frame(0.02f);
            Assert.Equal(3f, go.transform.eulerAngles.y, 3);
            mover.TargetRotation = Quaternion.Euler(0, 3.5f, 0);
            Engine.Frame(0.02f);
            Assert.Equal(3f, go.transform.eulerAngles.y, 3);
            mover.TargetRotation = Quaternion.Euler(0, 93, 0);
            Engine.Frame(0.02f);
            Assert.InRange(go.transform.eulerAngles.y, 10f, 30f);

            // Squat cancels running; a second Squat stands up, returns false and goes back to
            // idle.
            Assert.True(mover.Run(true));
            Assert.True(mover.IsRunState);
            Assert.True(mover.Squat());
            Assert.Equal(MoveState.Squat, mover.moveState);
            Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("squat"));
            Assert.False(mover.IsRunState);
            Assert.False(mover.Squat());
            Assert.Equal(MoveState.Stand, mover.moveState);
            Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("idle"));

            // Jump sets speedY to 8 and cannot repeat. The checks imply gravity 20: after ten 0.02
            // s frames, 8 - 20·0.2 = 4; the 36th frame moves by (8 - 20·0.72)·0.02 = -0.128.
            Assert.True(mover.Jump());
            Assert.Equal(8f, mover.speedY);
            Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("jump_up"));
            Assert.False(mover.Jump());
            cc.isGrounded = false;
            Engine.Frames(10, 0.02f);
            Assert.Equal(8f - 20f * 0.2f, mover.speedY, 3);
            Assert.True(go.transform.position.y > 1f);
            Engine.Frames(25, 0.02f);
            float y = go.transform.position.y;
            Engine.Frame(0.02f);
            Assert.Equal(y + (8f - 20f * 0.72f) * 0.02f, go.transform.position.y, 3);
            Assert.True(mover.isJumping);
            // Put 0.05 above the ground and grounded, the jump ends within six frames.
            go.transform.position = new Vector3(0, 0.05f, 0);
            cc.isGrounded = true;
            Engine.Frames(6, 0.02f);
            Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("idle"));
            Assert.False(mover.isJumping);

            // The controller's centre is half its height, 0.6. With the ground's top at 4,
            // DragTo(4,5) lands the player at y 4.
            mover.setHeight(1.2f);
            Assert.Equal(1.2f, cc.height);
            Assert.Equal(new Vector3(0, 0.6f, 0), cc.center);
            ground.transform.position = new Vector3(0, 3, 0);
            mover.DragTo(4, 5);
            Assert.Equal(new Vector3(4, 4, 5), go.transform.position);
        }

        [Fact]
        public void HitArrowPointsAtTheAttackerRelativeToTheCameraAndFades()
        {
            // The camera faces +x and the enemy is at +z from the player, which is to the camera's
            // left; the arrow is expected at z 90.
            var root = new GameObject("DynamicRoot");
            root.AddComponent<DynamicRoot>();
            MovieController movie = root.AddComponent<MovieController>();
            var cam = new GameObject("camera") { tag = "MainCamera" };
            cam.AddComponent<Camera>();
            cam.transform.eulerAngles = new Vector3(0, 90, 0);
            Player(Vector3.zero);
            MonsterActor enemy = Monster(1);
            enemy.transform.position = new Vector3(0, 0, 5);

            // Switched on then off, so its components start before the arrow begins hidden.
            var arrowObject = new GameObject("arrow");
            arrowObject.SetActive(false);
            arrowObject.AddComponent<UISprite>();
            TweenAlpha fade = arrowObject.AddComponent<TweenAlpha>();
            fade.from = 1;
            fade.to = 0;
            var arrow = arrowObject.AddComponent<UIArrowActionControl>();
            arrowObject.SetActive(true);
            arrowObject.SetActive(false);

            // A second show restarts the time: 1.3 s later it still shows, by 1.4 s the fade is
            // on, and 1.1 s after that alpha is 0 and the arrow is gone.
            arrow.show(7, enemy);
            Assert.True(arrow.isShowing());
            Engine.Frame(0.1f);
            Assert.Equal(90f, arrow.transform.eulerAngles.z, 3);
            Assert.Equal(1.5f, arrow.deltaTime);
            arrow.show(7, enemy);
            Engine.Frames(13, 0.1f);
            Assert.True(arrow.isShowing());
            Engine.Frame(0.1f);
            Assert.True(fade.enabled);
            Engine.Frames(11, 0.1f);
            Assert.Equal(0f, arrowObject.GetComponent<UISprite>().alpha);
            Assert.False(arrow.isShowing());

            // A playing movie disables the sprite until it ends; a dead attacker ends the showing
            // within 1.2 s.
            arrow.show(7, enemy);
            movie.isPlaying = true;
            Engine.Frame(0.1f);
            Assert.False(arrowObject.GetComponent<UISprite>().enabled);
            movie.isPlaying = false;
            Engine.Frame(0.1f);
            Assert.True(arrowObject.GetComponent<UISprite>().enabled);
            enemy.isDead = true;
            Engine.Frames(12, 0.1f);
            Assert.False(arrow.isShowing());
        }
    }
}
