/*
 * Builds GameObjects the way the game does, attaches components and drives them with Engine.Frame
 * and Engine.Frames, then checks transforms, material matrices, animation states and UI fields
 * against values traced by hand. Prefabs are registered under a resource path with
 * Resources.Register so code that loads by path can find them. The constructor resets the engine
 * before every test, so objects, registrations and time never leak between tests. The checks cover
 * pooled objects, shakes, a shader matrix, an easing sight, a bomb countdown, saved bone names and
 * a door animation.
 */
using _Scripts;
using _Scripts.Components.Trap;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Scene components run on objects built as the host builds them, through the stand-in's frame loop.</summary>
    public class SceneComponentTests
    {
        public SceneComponentTests()
        {
            // xUnit builds a new instance for each test, so this reset runs before every test.
            Engine.Reset();
        }

        /// <summary>
        /// Builds a prefab with one inactive child holding a ParticleSystem and registers it under
        /// "prefabs/bullet".
        /// </summary>
        static GameObject BulletPrefab()
        {
            var go = new GameObject("bullet");
            var spark = new GameObject("spark");
            spark.AddComponent<ParticleSystem>();
            spark.transform.parent = go.transform;
            // The child starts inactive, so the pool test looks it up with
            // GetComponentsInChildren(true), which includes inactive objects.
            spark.SetActive(false);
            Resources.Register("prefabs/bullet", go);
            return go;
        }

        [Fact]
        public void PoolHandsOutTaggedClonesAndTakesThemBackAfterTheirLifetime()
        {
            GameObject prefab = BulletPrefab();
            PoolItem item = PoolManager.Instance.Get(prefab);
            // The clone name ends in "(Clone)", which shows that Get instantiated the prefab
            // rather than handing out the prefab itself.
            Assert.Equal("bullet(Clone)", item.Obj.name);
            Assert.Equal(HelperUtil.bulletTag, item.Obj.tag);
            // The bullet tag must reach the child too, not only the root.
            Assert.Equal(HelperUtil.bulletTag, item.Trans.GetChild(0).gameObject.tag);

            // A 0.5 second lifetime; playing also starts the child's particle system.
            item.play(0.5f);
            Assert.True(item.Obj.GetComponentsInChildren<ParticleSystem>(true)[0].isPlaying);
            // Two frames of 0.125 seconds use 0.25 of the 0.5 seconds, leaving 0.25.
            Engine.Frames(2, 0.125f);
            Assert.Equal(0.25f, item.getCurLeftTime(), 3);
            Assert.True(item.isActive());
            // Another 0.25 seconds uses up the lifetime, so the item deactivates and its remaining
            // time is clamped to 0.
            Engine.Frames(2, 0.125f);
            Assert.False(item.isActive());
            Assert.Equal(0f, item.getCurLeftTime());
            // An inactive item is free again, so the next Get returns the same PoolItem instead of
            // cloning.
            Assert.Same(item, PoolManager.Instance.Get(prefab));
        }

        [Fact]
        public void FullPoolReusesTheOldestAndPrunesDestroyedItems()
        {
            GameObject prefab = BulletPrefab();
            // With the pool capped at two items, the third Get has to reuse an item instead of
            // creating one.
            PoolManager.Instance.setMaxSize(2);
            PoolItem a = PoolManager.Instance.Get(prefab);
            // play(-1) leaves the item active, so the next Get cannot reuse it and creates b.
            a.play(-1);
            PoolItem b = PoolManager.Instance.Get(prefab);
            b.play(-1);
            // When every item is busy, Get returns the oldest first, then the next one: a, then b.
            Assert.Same(a, PoolManager.Instance.Get(prefab));
            Assert.Same(b, PoolManager.Instance.Get(prefab));

            // Destroying b's object must make the pool drop b, so the next Get neither reuses b
            // nor falls back to a.
            Object.DestroyImmediate(b.Obj);
            PoolItem c = PoolManager.Instance.Get(prefab);
            Assert.NotSame(a, c);
            Assert.NotSame(b, c);
            Assert.True(c != null);
        }

        /// <summary>
        /// Turns Unity's 0 to 360 Euler angles into signed degrees, for example 352 becomes -8, so
        /// small negative rotations compare correctly.
        /// </summary>
        static float Signed(float degrees)
        {
            return degrees > 180f ? degrees - 360f : degrees;
        }

        /// <summary>
        /// Queues a 0.5 second Linear shake, then runs 16 frames of 0.125 seconds (2 seconds,
        /// enough for any style here to finish), tracking the lowest and highest x position or
        /// signed x rotation. It returns the final value.
        /// </summary>
        static float RunShake(ShakeController shake, Vector3 offset, ShakeController.Style style, ShakeController.ShakeType type, out float min, out float max)
        {
            shake.addShootShakeAction(offset, 0.5f, ShakeController.Method.Linear, style, 0.25f, type);
            min = max = 0;
            for (int i = 0; i < 16; i++)
            {
                Engine.Frame(0.125f);
                float v = type == ShakeController.ShakeType.Position ? shake.transform.localPosition.x : Signed(shake.transform.localEulerAngles.x);
                min = System.Math.Min(min, v);
                max = System.Math.Max(max, v);
            }
            return type == ShakeController.ShakeType.Position ? shake.transform.localPosition.x : Signed(shake.transform.localEulerAngles.x);
        }

        [Fact]
        public void ShakeMovesByTheOffsetAndEndsWhereItsStyleSays()
        {
            var shake = new GameObject("camera").AddComponent<ShakeController>();
            float min, max;
            // Once ends at the full offset, 1.
            Assert.Equal(1f, RunShake(shake, new Vector3(1, 0, 0), ShakeController.Style.Once, ShakeController.ShakeType.Position, out min, out max), 3);

            // Once left the camera at x = 1, so it is put back to zero before the next run.
            shake.transform.localPosition = Vector3.zero;
            // bournd reaches the offset (max 1) and comes back to 0.
            Assert.Equal(0f, RunShake(shake, new Vector3(1, 0, 0), ShakeController.Style.bournd, ShakeController.ShakeType.Position, out min, out max), 3);
            Assert.Equal(1f, max, 3);

            // PingPong swings to both +1 and -1 before settling at 0.
            Assert.Equal(0f, RunShake(shake, new Vector3(1, 0, 0), ShakeController.Style.PingPong, ShakeController.ShakeType.Position, out min, out max), 3);
            Assert.Equal(1f, max, 3);
            Assert.Equal(-1f, min, 3);

            var turn = new GameObject("gun").AddComponent<ShakeController>();
            // A Rotation shake works on Euler angles: it peaks at 8 degrees and comes back to 0.
            Assert.Equal(0f, RunShake(turn, new Vector3(8, 0, 0), ShakeController.Style.bournd, ShakeController.ShakeType.Rotation, out min, out max), 2);
            Assert.Equal(8f, max, 2);
            // A Rotation shake must leave the position untouched.
            Assert.Equal(Vector3.zero, turn.transform.localPosition);
            // With 0 as the fifth argument instead of 0.25, the bournd rotation stays at the
            // offset after 1 second instead of coming back.
            turn.addShootShakeAction(new Vector3(8, 0, 0), 0.5f, ShakeController.Method.Linear, ShakeController.Style.bournd, 0, ShakeController.ShakeType.Rotation);
            Engine.Frames(8, 0.125f);
            Assert.Equal(8f, Signed(turn.transform.localEulerAngles.x), 2);

            shake.transform.localPosition = Vector3.zero;
            // The overload without a ShakeType moves the position.
            shake.addShootShakeAction(new Vector3(1, 0, 0), 0.5f, ShakeController.Method.Linear, ShakeController.Style.bournd, 0.25f);
            // Three frames of 0.2 seconds are 0.6 seconds, past the 0.5 second rise, so x is at 1.
            Engine.Frames(3, 0.2f);
            Assert.Equal(1f, shake.transform.localPosition.x, 3);
            // Four more frames bring the total to 1.4 seconds, by which point the shake has come
            // back to 0.
            Engine.Frames(4, 0.2f);
            Assert.Equal(0f, shake.transform.localPosition.x, 3);
        }

        [Fact]
        public void RestartedShakeUndoesTheUnfinishedOffsetFirst()
        {
            var shake = new GameObject("camera").AddComponent<ShakeController>();
            // A (0, 2, 0) offset over 1 second with the default arguments.
            shake.addShootShakeAction(new Vector3(0, 2, 0), 1f);
            Engine.Frames(2, 0.125f);
            // Linear over 1 second: after 0.25 seconds y = 2 × 0.25 = 0.5.
            Assert.Equal(0.5f, shake.transform.localPosition.y, 3);

            shake.addShootShakeAction(new Vector3(1, 0, 0), 0.5f);
            // Starting a new shake first takes away the 0.5 that the unfinished shake had added,
            // before the new one moves anything.
            Assert.Equal(0f, shake.transform.localPosition.y, 3);
            Engine.Frames(8, 0.125f);
            // With the default arguments the shake ends at its full offset and stays there.
            Assert.Equal(new Vector3(1, 0, 0), shake.transform.localPosition);

            shake.addShootShakeAction(new Vector3(8, 0, 0), 0.5f, ShakeController.Method.Linear, ShakeController.Style.bournd, 0.25f, ShakeController.ShakeType.Rotation);
            Engine.Frames(2, 0.125f);
            // Cuts the rotation shake off after 0.25 seconds; its partial rotation must be undone,
            // while the position shake adds on top of the x = 1 left from before.
            shake.addShootShakeAction(new Vector3(0, 0, 1), 0.5f);
            Engine.Frames(12, 0.125f);
            Assert.Equal(0f, Signed(shake.transform.localEulerAngles.x), 2);
            // The rotation is back to 0, and the position holds both offsets: (1, 0, 0) + (0, 0,
            // 1).
            Assert.Equal(new Vector3(1, 0, 1), shake.transform.localPosition);
        }

        [Fact]
        public void MvpShaderUploadsProjectionTimesViewTimesModel()
        {
            // Tagged "MainCamera" so the component can find the camera that supplies the view
            // matrix.
            var cam = new GameObject("Main Camera") { tag = "MainCamera" };
            cam.AddComponent<Camera>();
            cam.transform.position = new Vector3(0, 0, -10);
            var model = new GameObject("mvp");
            model.transform.position = new Vector3(1, 2, 3);
            var mat = new Material(Shader.Find("Custom/mvp"));
            model.AddComponent<MeshRenderer>().sharedMaterial = mat;
            var mvp = model.AddComponent<mvpShaderController>();
            // A projection that doubles x and y keeps the expected result easy to trace.
            Matrix4x4 p = Matrix4x4.Scale(new Vector3(2, 2, 1));
            mvp.setP(p);

            // One frame lets the component's update compute the matrix and upload it to the
            // material's "mvp" property.
            Engine.Frame();
            // Trace: the model matrix moves the origin to (1, 2, 3). The view relative to the
            // camera at z = -10 gives a distance of 13, and the asserted -13 shows that z is
            // negated. The projection then doubles x and y, giving (2, 4, -13).
            Vector3 origin = mat.GetMatrix("mvp").MultiplyPoint(Vector3.zero);
            Assert.Equal(2f, origin.x, 4);
            Assert.Equal(4f, origin.y, 4);
            Assert.Equal(-13f, origin.z, 4);
        }

        [Fact]
        public void MiaoJuSetsTheStartPoseThenEasesToTheTarget()
        {
            var sight = new GameObject("sight").AddComponent<miaoJuController>();
            // The easing only runs once isDoAction is set.
            sight.isDoAction = true;
            Engine.Frame(0.05f);
            // On the first frame the sight is placed at fromV3 with a y rotation of 40.
            Assert.Equal(sight.fromV3, sight.transform.localPosition);
            Assert.Equal(40f, sight.transform.localEulerAngles.y, 3);

            Engine.Frame(0.05f);
            // After another 0.05 seconds position and y rotation are both halfway: fromV3 × 0.5
            // and 20 degrees, with z at -12.5.
            Assert.Equal(sight.fromV3 * 0.5f, sight.transform.localPosition);
            Assert.Equal(20f, sight.transform.localEulerAngles.y, 3);
            Assert.Equal(-12.5f, Signed(sight.transform.localEulerAngles.z), 3);
        }

        [Fact]
        public void BombCountdownShowsWholeSecondsAndFillThenHides()
        {
            var boom = new GameObject("boom").AddComponent<UIBoomLeftControl>();
            boom.leftTimeLabel = new GameObject("label").AddComponent<UILabel>();
            boom.uiSprite = new GameObject("fill").AddComponent<UISprite>();
            // The countdown object starts hidden.
            Assert.False(boom.gameObject.activeSelf);

            // Shows a 5 second countdown, so each 0.5 second frame removes 0.1 of the fill.
            boom.showLeftTime(5);
            var labels = new System.Collections.Generic.List<string>();
            for (int i = 0; i < 10; i++)
            {
                Engine.Frame(0.5f);
                // Records each label only when it changes, so the list holds the sequence of
                // distinct labels.
                if (labels.Count == 0 || labels[labels.Count - 1] != boom.leftTimeLabel.text) labels.Add(boom.leftTimeLabel.text);
                Assert.Equal(1f - 0.1f * (i + 1), boom.uiSprite.fillAmount, 4);
            }
            // The label shows whole seconds rounded down: 4.5 seconds left shows "4s", and the end
            // shows "0s".
            Assert.Equal(new[] { "4s", "3s", "2s", "1s", "0s" }, labels);
            Assert.True(boom.isShowing);
            // The frame after reaching zero hides the countdown and sets the fill to 0.
            Engine.Frame(0.5f);
            Assert.False(boom.isShowing);
            Assert.False(boom.gameObject.activeSelf);
            Assert.Equal(0f, boom.uiSprite.fillAmount);
        }

        [Fact]
        public void BoneNamesAreSavedOnceAndOnlyInTheEditor()
        {
            var body = new GameObject("body");
            body.AddComponent<SkinnedMeshRenderer>().bones = new[] { new GameObject("Bip001").transform, new GameObject("Bip001 Head").transform };
            // Outside the editor the component saves no bone names.
            Assert.Empty(body.AddComponent<BoneSave>().list);

            // Editor mode is set only for this block, and finally puts it back so later tests run
            // outside the editor.
            Application.isEditor = true;
            try
            {
                // Removes the first component so a fresh one collects the names in editor mode.
                Object.DestroyImmediate(body.GetComponent<BoneSave>());
                BoneSave save = body.AddComponent<BoneSave>();
                Assert.Equal(new[] { "Bip001", "Bip001 Head" }, save.list);
                // The copy keeps the two saved names.
                var copy = (GameObject)Object.Instantiate(body);
                Assert.Equal(2, copy.GetComponent<BoneSave>().list.Count);
            }
            finally
            {
                Application.isEditor = false;
            }
        }

        [Fact]
        public void DoorPlaysForwardToOpenAndBackwardFromWhereItIsToClose()
        {
            var go = new GameObject("door");
            var clip = new AnimationClip { name = "door_open", length = 1f };
            go.AddComponent<Animation>().clip = clip;
            Door door = go.AddComponent<Door>();
            AnimationState state = go.GetComponent<Animation>()["door_open"];

            // Opening plays the clip forward from 0; 0.5 seconds later the time is 0.5.
            door.sync(true);
            Engine.Frames(2, 0.25f);
            Assert.Equal(0.5f, state.time, 4);
            // A second open while opening does not restart the clip; time keeps going to 0.75.
            door.sync(true);
            Engine.Frame(0.25f);
            Assert.Equal(0.75f, state.time, 4);

            // Closing reverses from the current time instead of jumping to the end: 0.75, then 0.5
            // after 0.25 seconds.
            door.sync(false);
            Assert.Equal(0.75f, state.time, 4);
            Engine.Frame(0.25f);
            Assert.Equal(0.5f, state.time, 4);
            // Another 0.75 seconds reaches time 0, and the animation stops.
            Engine.Frames(3, 0.25f);
            Assert.False(go.GetComponent<Animation>().isPlaying);

            door.sync(true);
            // 1.25 seconds is more than the 1 second clip, so the door has stopped fully open.
            Engine.Frames(5, 0.25f);
            Assert.False(go.GetComponent<Animation>().isPlaying);
            // Closing a stopped, fully open door starts at time 1 with speed -1.
            door.sync(false);
            Assert.Equal(1f, state.time);
            Assert.Equal(-1f, state.speed);
            Engine.Frame(0.25f);
            Assert.Equal(0.75f, state.time, 4);
        }
    }
}
