/*
 * Checks what starting the host does: the tables load, the saved graphic and frame rate levels are
 * applied, and QualityManager chooses a tier from video memory, system memory and screen width.
 * Start runs Host.Start and one frame before returning the ResourceManager. The frame is needed
 * because the tables and settings only take effect once the engine has run. Further checks cover
 * resource lookups by kind, dress-up names, animation events added to the player's clips, and
 * scene changes with and without a transition.
 */
using System.Linq;
using System.Text;
using _Scripts;
using _Scripts.CsvDataUtil;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The start: Global boots the managers, loads the tables and applies the saved settings.</summary>
    public class StartTests
    {
        public StartTests()
        {
            Engine.Reset();
            // A middle-range device (512 MB video memory, 2048 MB system memory, 1280 wide), set
            // before each test because the quality tier is read from these values.
            SystemInfo.graphicsMemorySize = 512;
            SystemInfo.systemMemorySize = 2048;
            Screen.width = 1280;
        }

        static ResourceManager Start()
        {
            Host.Start();
            // One frame lets the started host finish its boot before the managers are used.
            Engine.Frame();
            return Global.Get<ResourceManager>();
        }

        [Fact]
        public void StartLoadsTheTablesAndAppliesTheSavedSettings()
        {
            // Set before Start so the boot applies them: graphic level 2 gives lodBias 2 and fog,
            // and frame rate level 0 gives 30 fps.
            LocalDataManager.graphicLevel = 2;
            LocalDataManager.frameRateLevel = 0;
            Start();
            Assert.Equal("Fuel Tank", MonsterCsv.GetMonster(4).monsterName);
            Assert.Equal(800, MonsterCsv.GetMonster(4).hpMax);
            // The default device in this test falls in tier 2.
            Assert.Equal(2, QualityManager.GetQuality());
            Assert.Equal(2f, QualitySettings.lodBias);
            Assert.True(RenderSettings.fog);
            Assert.Equal(30, Application.targetFrameRate);
        }

        [Fact]
        public void QualityTiersFollowTheThresholdsInOrder()
        {
            // Sets the device values, then recomputes the tier with QualityManager.Init.
            int Tier(int vram, int ram, int width)
            {
                SystemInfo.graphicsMemorySize = vram;
                SystemInfo.systemMemorySize = ram;
                Screen.width = width;
                QualityManager.Init();
                return QualityManager.GetQuality();
            }
            // A narrow screen gives tier 0 even with plenty of memory, so width is checked before
            // memory.
            Assert.Equal(0, Tier(4096, 8192, 480));
            // 109 MB of video memory gives tier 0, 349 MB gives tier 1, and 1499 MB of system
            // memory also limits the device to tier 1.
            Assert.Equal(0, Tier(109, 8192, 1280));
            Assert.Equal(1, Tier(349, 8192, 1280));
            Assert.Equal(1, Tier(4096, 1499, 1280));
            Assert.Equal(2, Tier(999, 3000, 1280));
            // 1000 MB of video memory is the step from tier 2 to tier 3 when there is 3000 MB of
            // system memory.
            Assert.Equal(3, Tier(1000, 3000, 1280));
            Assert.True(QualityManager.Good() && !QualityManager.NormalLower());

            LocalDataManager.graphicLevel = 1;
            LocalDataManager.frameRateLevel = 1;
            QualityManager.setLOD();
            QualityManager.setFps();
            // Graphic level 1 gives lodBias 1.6 with fog, and frame rate level 1 gives 45 fps.
            Assert.Equal(1.6f, QualitySettings.lodBias);
            Assert.True(RenderSettings.fog);
            Assert.Equal(45, Application.targetFrameRate);
            LocalDataManager.graphicLevel = 0;
            QualityManager.setLOD();
            // Graphic level 0 gives lodBias 1 and turns fog off.
            Assert.Equal(1f, QualitySettings.lodBias);
            Assert.False(RenderSettings.fog);
        }

        [Fact]
        public void LowShaderSwapsEveryRendererButTheBones()
        {
            var shared = new Material(Shader.Find("Mobile/Diffuse"));
            var body = new GameObject("body");
            body.AddComponent<MeshRenderer>().sharedMaterial = shared;
            var bones = new GameObject("Bip001");
            bones.transform.parent = body.transform;
            bones.AddComponent<MeshRenderer>().sharedMaterial = shared;
            var hand = new GameObject("hand");
            hand.transform.parent = bones.transform;
            hand.AddComponent<MeshRenderer>().sharedMaterial = shared;

            // The body gets a new Unlit/Texture material, so the shared material keeps its shader.
            // The object named "Bip001" and its child keep the shared material.
            QualityManager.setLowShader(body.transform);
            Assert.Equal("Unlit/Texture", body.renderer.sharedMaterial.shader.name);
            Assert.Equal("Mobile/Diffuse", shared.shader.name);
            Assert.Same(shared, bones.renderer.sharedMaterial);
            Assert.Same(shared, hand.renderer.sharedMaterial);
        }

        [Fact]
        public void ReloadedTableReplacesTheRowsAfterUtilLoadCsv()
        {
            ResourceManager rm = Start();
            rm.ReloadCsv("Monster", new TextAsset(Encoding.UTF8.GetBytes("id,hpMax,monsterName\n4,999,Big Tank\n")));
            // ReloadCsv alone does not change the rows read; the old hpMax 800 is still in effect.
            Assert.Equal(800, MonsterCsv.GetMonster(4).hpMax);
            rm.utilLoadCsv();
            Assert.Equal(999, MonsterCsv.GetMonster(4).hpMax);
            Assert.Equal("Big Tank", MonsterCsv.GetMonster(4).monsterName);
            // utilLoadCsv replaces the whole table, so monster 1, which the new text lacks, is
            // gone.
            Assert.Null(MonsterCsv.GetMonster(1));
        }

        [Fact]
        public void AssetsAreFoundByKind()
        {
            ResourceManager rm = Start();
            Assert.NotNull(rm.GetActor("PLAYER_man"));
            var guard = new GameObject("guard");
            // Actors and Guns are dictionaries that the lookups read, so an entry added here is
            // found by name.
            rm.Actors["guard"] = guard;
            Assert.Same(guard, rm.GetActor("guard"));
            Assert.Null(rm.GetActor("ghost"));
            var hat = new GameObject("hat");
            // Dress-ups are loaded from "prefabs/dressUp/" plus the name.
            Resources.Register("prefabs/dressUp/hat", hat);
            Assert.Same(hat, rm.GetDressup("hat"));
            Assert.Null(rm.GetDressup("coat"));
            var ak = new GameObject("ak");
            rm.Guns["ak"] = ak;
            Assert.Same(ak, rm.getWeapon("ak"));

            var map = new GameObject("map_prison");
            var texture = new Texture();
            map.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Unlit/Texture")) { mainTexture = texture };
            Resources.Register("prefabs/ui/map/map_prison", map);
            // Map 1 and the name "map_prison" both resolve to the prefab registered under
            // "prefabs/ui/map/map_prison", and an unknown id gives null.
            Assert.Same(map, rm.getMap(1));
            Assert.Same(map, rm.getMap("map_prison"));
            Assert.Null(rm.getMap(99));
            // The texture lookup takes the part after "map_" and returns the main texture of that
            // map's material.
            Assert.Same(texture, rm.getMapTextrue("prison"));
            Assert.Null(rm.getMapTextrue("harbor"));

            var dialog = new GameObject("DialogBuyWeapon");
            Resources.Register("prefabs/ui/dialog/DialogBuyWeapon", dialog);
            Assert.Same(dialog, rm.getUIDialog("DialogBuyWeapon"));
            // A dialog prefab is not found as a menu, so each kind of UI has its own path.
            Assert.Null(rm.getUIMenu("DialogBuyWeapon"));

            Resources.Register("prefabs/audio/UI_button", new AudioClip());
            float volume;
            Assert.NotNull(rm.getAudioClip("UI_button", out volume));
            // A clip that is found reports volume 0.8. A missing clip returns null and volume 1.
            Assert.Equal(0.8f, volume);
            Assert.Null(rm.getAudioClip("no_sound", out volume));
            Assert.Equal(1f, volume);
        }

        [Fact]
        public void DressUpNamesFollowSexPartAndTable()
        {
            ResourceManager rm = Start();
            // Head 1 is "head1" for a man and "head7" for a woman. Other parts add a PM_ or PW_
            // prefix.
            Assert.Equal("head1", rm.getDressupName(E_DressUpType.Head, 1));
            Assert.Equal("head7", rm.getDressupName(E_DressUpType.Head, 1, false));
            Assert.Equal("PM_body12", rm.getDressupName(E_DressUpType.Body, 0));
            Assert.Equal("PW_leg11", rm.getDressupName(E_DressUpType.Leg, 0, false));
            Assert.Equal("PW_touFa2_1", rm.getDressupName(E_DressUpType.Cap, 0, false));
            // Item 3001 for a woman gives "PW_body1".
            Assert.Equal("PW_body1", rm.getDressupName(E_DressUpType.Body, 3001, false));

            Global.Get<DataManager>().PlayerInfo = new PlayerInfo { PlayerData = new PlayerData { Avatar = new Avatar { Sex = false } } };
            // getDressUpsForRareName reads the sex from the player's data, which was set just
            // above to Sex = false: item 3002 gives a PW_ name, while 3003 gives a PM_ name.
            Assert.Equal("PW_leg1", rm.getDressUpsForRareName(3002));
            Assert.Equal("PM_touFa1_1", rm.getDressUpsForRareName(3003));
        }

        [Fact]
        public void PlayerClipsGetWeaponEventsOnceAtTheirFractions()
        {
            ResourceManager rm = Start();
            // A second LoadCsv after the start must not add the events again: each clip still
            // holds each event once.
            rm.LoadCsv();
            AnimationClip[] clips = rm.PlayerWoman.transform.Find("model").GetComponent<Animator>().runtimeAnimatorController.animationClips;
            // Lists a clip's events as name@time, with the time written to at most two decimals.
            string Events(string clip) => string.Join(" ", clips.First(c => c.name == clip).events.Select(e => e.functionName + "@" + e.time.ToString("0.##")));
            Assert.Equal("HandleReloadBeginClip@0.2 HandleReloadEndClip@1.6", Events("pistol_change"));
            Assert.Equal("handleSetQieChuWeapon@0.8", Events("pistol_out"));
            Assert.Equal("handleSetWeapon@0.3", Events("pistol_in"));
            Assert.Equal("handGunActionStart@0.15 handGunActionEnd@0.8", Events("pistol_hand"));
            Assert.Equal("handleSetQieChuWeapon@0.8", Events("knife_out"));
            // Clips without weapon handling, such as idle, get no events.
            Assert.Equal("", Events("idle"));
        }

        [Fact]
        public void ChangeSceneSavesAndLoadsWithOrWithoutTransition()
        {
            Start();
            var manager = Global.Get<SceneManager>();
            var prop = new GameObject("prop");
            LocalDataManager.graphicLevel = 0;
            // With a transition, ChangeScene returns null and stores the target name. It saves
            // graphicLevel to PlayerPrefs at once.
            Assert.Null(manager.ChangeScene("prison", true));
            Assert.Equal("prison", manager.TargetSceneName);
            Assert.Equal(0, PlayerPrefs.GetInt("graphicLevel", -1));
            Engine.Frame();
            // On the next frame the "change_scene" level loads. The prop is destroyed (Unity's ==
            // reports destroyed objects as null), while the Global instance survives.
            Assert.Equal("change_scene", Application.loadedLevelName);
            Assert.True(prop == null);
            Assert.True(Global.GetInstance() != null);

            LocalDataManager.graphicLevel = 2;
            // Without a transition, ChangeScene returns an AsyncOperation that is not done until
            // the next frame has run.
            AsyncOperation load = manager.ChangeScene("harbor");
            Assert.False(load.isDone);
            Assert.Equal(2, PlayerPrefs.GetInt("graphicLevel", -1));
            Engine.Frame();
            Assert.True(load.isDone);
            Assert.Equal("harbor", Application.loadedLevelName);
        }
    }
}
