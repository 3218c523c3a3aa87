/*
 * Resolves game assets by name from Unity Resources folders, with each category under its own
 * fixed path prefix, and prepares shared data before play. LoadCsv builds the Csv holder and loads
 * the CSV tables once. It then loads the male and female player prefabs and attaches
 * weapon-related animation events to their clips, which is why the tables must be loaded first.
 * Actor, dressup and weapon lookups first ask HelperUtil whether the asset ships in the APK and,
 * if so, load it from Resources; otherwise they fall back to the public dictionaries. FixedUpdate
 * ticks the bundle load queue every physics step.
 */
using _Scripts.CsvData;
using DG.Tweening.Plugins.Core.PathCore;
using UnityEngine;
using System.Collections.Generic;
using _Scripts.CsvDataUtil;

namespace _Scripts.Manager
{
    public class ResourceManager : MonoBehaviour
    {
        /// <summary>
        /// 实体文件加载前缀
        /// </summary>
        private const string actor_file_directory = "prefabs/actor/";
        /// <summary>
        /// 标志文件加载前缀
        /// </summary>
        private const string gate_file_directory = "prefabs/gate/";
        /// <summary>
        /// 武器文件加载前缀
        /// </summary>
        private const string gun_file_directory = "prefabs/gun/";
        /// <summary>
        /// 武器组件文件加载前缀
        /// </summary>
        private const string gunPart_file_directory = "prefabs/gunPart/";
        /// <summary>
        /// 特效文件加载前缀
        /// </summary>
        private const string skilleffect_file_directory = "prefabs/effect/skill/";
        /// <summary>
        /// 弹孔特效文件加载前缀
        /// </summary>
        private const string shootHoleEffect_file_directory = "prefabs/effect/shootHole/";
        /// <summary>
        /// 接取任务特效文字加载前缀
        /// </summary>
        private const string missionEffect_file_directory = "prefabs/effect/missionEffect/";
        /// <summary>
        /// 限时活动特效2017.6.8add 
        /// </summary>
        private const string otherEffect_file_directory = "prefabs/effect/others/";
        /// <summary>
        /// 交互元素加载前缀
        /// </summary>
        private const string interactionObject_file_directory = "prefabs/interaction/";
        /// <summary>
        /// 菜单加载前缀
        /// </summary>
        private const string menus_file_directory = "prefabs/ui/menu/";
        /// <summary>
        /// 菜单加载前缀
        /// </summary>
        private const string headers_file_directory = "prefabs/ui/header/";
        /// <summary>
        /// 对话加载前缀
        /// </summary>
        private const string dialogs_file_directory = "prefabs/ui/dialog/";
        /// <summary>
        /// 任务加载前缀
        /// </summary>
        private const string mission_file_directory = "prefabs/ui/mission/";
        /// <summary>
        /// 道具加载前缀
        /// </summary>
        private const string items_file_directory = "prefabs/ui/item/";
        /// <summary>
        /// 小地图对象道具加载前缀
        /// </summary>
        private const string items_map_file_directory = "prefabs/ui/item/MapSign/";
        /// <summary>
        /// 人物影子加载前缀
        /// </summary>
        private const string shadow_file_directory = "prefabs/dressUp/_shadow/shadow";
        /// <summary>
        /// 衣服，武器加载前缀
        /// </summary>
        private const string dressups_file_directory = "prefabs/dressUp/";
        /// <summary>
        /// 音效加载前缀
        /// </summary>
        private const string audioClip_file_directory = "prefabs/audio/";
        /// <summary>
        /// 物理材质加载前缀
        /// </summary>
        private const string physicMaterial_file_directory = "physicMaterial/";
        /// <summary>
        /// 小地图模型的路径
        /// </summary>
        private const string map_file_directory = "prefabs/ui/map/";
        /// <summary>
        /// 存储小图标的icon图集
        /// </summary>
        public UIAtlas iconSmall;
        /// <summary>
        /// 存储大图的icon图集
        /// </summary>
        public UIAtlas iconBig;

        // 加载Cav
        private CsvData.Csv Csv { get; set; }
        // 男玩家实体
        public GameObject PlayerMan { get; private set; }
        //女玩家实体
        public GameObject PlayerWoman { get; private set; }
        // 玩家可获得的武器
        public Dictionary<string, GameObject> Guns = new Dictionary<string, GameObject>();
        // 敌人
        public Dictionary<string, GameObject> Actors = new Dictionary<string, GameObject>();		
        // 可获得的产品
        public Dictionary<string, GameObject> DressUps = new Dictionary<string, GameObject>();

        /// <summary>
        /// 玩家换枪中动作播放到80%的时候，开始去播放接下来的枪的idle动画
        /// </summary>
        public static float reloadEndActionEndTime = 0.8f;

        /// <summary>
        /// 加载玩家基本属性
        /// </summary>
        public void LoadCsv()
        {
            // Csv is built and the tables loaded only on the first call. Later calls keep the
            // existing data and go straight to LoadPlayer and LoadMap, so table changes after
            // startup go through ReloadCsv instead.
            if (Csv == null)
            {
                Csv = new CsvData.Csv();
                // Csv must be assigned before this call because every table Load below receives
                // it.
                utilLoadCsv();
            }

            // Runs after the tables are in place, because LoadPlayer adds animation events built
            // from SkillCsv weapon rows.
            LoadPlayer();
            LoadMap();
        }

        /// <summary>
        /// 重新载入CSV文件
        /// </summary>
        /// <param name="name"></param>
        /// <param name="asset"></param>
        public void ReloadCsv(string name, TextAsset asset)
        {
            // Requires LoadCsv to have run first; before that Csv is null and this call throws a
            // NullReferenceException.
            Csv.ReloadCsv(name, asset);
        }

        public void utilLoadCsv()
        {
            // Each table class receives the same Csv instance, in the order listed here.
            GlobalCsv.Load(Csv);
            SkillCsv.Load(Csv);
            SceneCsv.Load(Csv);
            MonsterCsv.Load(Csv);	//调用MonsterCsv脚本中的Load函数
            PlayerCsv.Load(Csv);
            MissionCsv.Load(Csv);
            InventoryCsv.Load(Csv);
            ShopCsv.Load(Csv);
            MailCsv.Load(Csv);
			GuideCsv.Load(Csv);
            FlurryCsv.Load(Csv);
            ActivityCsv.Load(Csv);
            UICsv.Load(Csv);
            RankCsv.Load(Csv);
        }

		/// <summary>
		/// 实例化一个character
		/// </summary>
		/// <returns>The character.</returns>
		/// <param name="file">Prefabs/Target</param>
        public GameObject GetActor(string file)
        {
			// Actors packaged in the APK come straight from Resources under the actor prefix and
			// skip the dictionary. Resources.Load yields null when nothing is at that path, and
			// the cast yields null when the asset is not a GameObject.
			if (HelperUtil.ActorInApk(file))
			{
				return Resources.Load(actor_file_directory + file) as GameObject;
			}

            // Otherwise the name must already be a key in Actors; a miss is logged and returns
            // null.
            if (Actors.ContainsKey(file))
            {
                return Actors[file];
            }

            Debug.Log("Actor dont have " + file);
            return null;
        }

        /// <summary>
        /// 资源中取得Dressup对象
        /// </summary>
        /// <returns>The mortal.</returns>
        /// <param name="file">File.</param>
        public GameObject GetDressup(string file)
        {
			// Same two-step lookup as GetActor, using the dressup prefix and DressUps, but a miss
			// returns null without logging.
			if (HelperUtil.DressupInApk(file))
			{
				return Resources.Load(dressups_file_directory + file) as GameObject;
			}

			if (DressUps.ContainsKey(file))
            {
                return DressUps[file];
            }

            return null;
        }

		public GameObject getWeapon(string file)
		{
			// Same lookup for guns: APK-packaged guns load from the gun prefix, others come from
			// Guns, and a miss returns null silently.
			if (HelperUtil.GunInApk(file))
			{
				return Resources.Load(gun_file_directory + file) as GameObject;
			}
			
			if (Guns.ContainsKey(file))
			{
				return Guns[file];
			}
			
			return null;
		}


        private void LoadPlayer()
        {
            // The null check makes this run once. AnimationClip.AddEvent appends to the shared
            // clip assets, so repeating it would give each clip duplicate events. Both prefabs are
            // loaded and prepared together.
            if (PlayerMan == null)
            {
                PlayerMan = GetActor("PLAYER_man");
                PlayerWoman = GetActor("PLAYER_woman");

                addAnimationEvent(PlayerMan);
                addAnimationEvent(PlayerWoman);
            }
        }

        private void LoadMap()
        {

        }

        public GameObject getMap(int sceneId)
        {
            // Resolves the scene row first and loads its mapResource through the string overload;
            // an unknown sceneId returns null.
            Scene scene = SceneCsv.GetScene(sceneId);
            if (scene != null)
            {
                return getMap(scene.mapResource);
            }

            return null;
        }

        public GameObject getMap(string mapName)
        {
            // Loads a map prefab from the map prefix, returning null when no GameObject exists at
            // that path.
            return Resources.Load(map_file_directory + mapName) as GameObject;
        }

        //用在teleporterResource被按下的时候
        public Texture getMapTextrue(string sceneName)
        {
			// Looks the scene up by name and returns the main texture of the shared material on
			// the map prefab's root renderer; a missing scene or prefab returns null.
			Scene scene = SceneCsv.getSceneByName(sceneName);
			if(scene != null)
			{
				GameObject go = getMap(scene.mapResource);
				if(go != null)
				{
					return go.renderer.sharedMaterial.mainTexture;
				}
				return null;
			}
			return null;
        }

        /// <summary>
        /// 给每套动画自动添加动画时间，通知枪支类
        /// </summary>
        private void addAnimationEvent(GameObject go)
        {
            // The player prefab must have a child named model carrying the Animator whose
            // controller holds the clips to patch.
            Animator anim = go.transform.Find("model").GetComponent<Animator>();

            // The override controller is only used to list the controller's clips and is never
            // assigned back. Events are added to the original clips, so they fire on any Animator
            // that plays those clips and are dispatched by function name to that GameObject's
            // components.
            AnimatorOverrideController overrideController = new AnimatorOverrideController();
            overrideController.runtimeAnimatorController = anim.runtimeAnimatorController;

            // These dictionaries act as sets of clip names: the bool values are never read, and
            // the ContainsKey checks stop names shared by several weapons from being added twice.
            Dictionary<string, bool> reloadBegin = new Dictionary<string, bool>();
            Dictionary<string, bool> qieCahuWeapon = new Dictionary<string, bool>();
            Dictionary<string, bool> changeClip = new Dictionary<string, bool>();
            Dictionary<string, bool> handgunAction = new Dictionary<string, bool>();

            // Walks every weapon row in SkillCsv and sorts its clip names into the sets by role.
            var keys = SkillCsv.getKeysOfWeapon();
            foreach (var id in keys)
            {
                var weaon = SkillCsv.GetWeaponById(id);
                // HelperUtil.noResourceName marks a weapon slot with no clip, so such entries are
                // skipped.
                if (weaon.changeIn != HelperUtil.noResourceName && !reloadBegin.ContainsKey(weaon.changeIn))
                {
                    reloadBegin.Add(weaon.changeIn, true);
                }
                if (weaon.changeOut != HelperUtil.noResourceName && !qieCahuWeapon.ContainsKey(weaon.changeOut))
                {
                    qieCahuWeapon.Add(weaon.changeOut, true);
                }
                if (weaon.changeClip != HelperUtil.noResourceName && !changeClip.ContainsKey(weaon.changeClip))
                {
                    changeClip.Add(weaon.changeClip, true);
                }
                // A handgun action clip is collected only when orHandGun is nonzero and a clip
                // name is given.
                if (weaon.orHandGun != 0 && weaon.handGunAct != HelperUtil.noResourceName && !handgunAction.ContainsKey(weaon.handGunAct))
                {
                    handgunAction.Add(weaon.handGunAct, true);
                }
            }

            // Each clip is matched by name against the sets, and a clip listed in several sets
            // gets every matching event. Event times are fractions of the clip length.
            for (int i = 0; i < overrideController.clips.Length; i++)
            {
                AnimationClip clip = overrideController.clips[i].originalClip;

                // changeClip clips get a begin event at 10% of their length and, in the next
                // block, an end event at reloadEndActionEndTime; for a 2 s clip that is 0.2 s and
                // 1.6 s.
                if (changeClip.ContainsKey(clip.name))
                {
                    AnimationEvent ae = new AnimationEvent();
                    ae.time = clip.length * 0.1f;
                    ae.functionName = "HandleReloadBeginClip";
                    clip.AddEvent(ae);
                }

                if (changeClip.ContainsKey(clip.name))
                {
                    AnimationEvent ae = new AnimationEvent();
                    ae.time = clip.length * reloadEndActionEndTime;
                    ae.functionName = "HandleReloadEndClip";
                    clip.AddEvent(ae);
                }

                // changeOut clips call handleSetQieChuWeapon at 80% of their length, for example
                // 1.2 s into a 1.5 s clip.
                if (qieCahuWeapon.ContainsKey(clip.name))
                {
                    AnimationEvent ae = new AnimationEvent();
                    ae.time = clip.length * 0.8f;
                    ae.functionName = "handleSetQieChuWeapon";
                    clip.AddEvent(ae);
                }

                // changeIn clips call handleSetWeapon at 30% of their length.
                if (reloadBegin.ContainsKey(clip.name))
                {
                    AnimationEvent ae = new AnimationEvent();
                    ae.time = clip.length * 0.3f;
                    ae.functionName = "handleSetWeapon";
                    clip.AddEvent(ae);
                }

                // Handgun action clips get a start event at 15% and an end event at
                // reloadEndActionEndTime, so a 1 s clip fires at 0.15 s and 0.8 s.
                if (handgunAction.ContainsKey(clip.name))
                {
                    AnimationEvent starteae = new AnimationEvent();
                    starteae.time = clip.length * 0.15f;
                    starteae.functionName = "handGunActionStart";
                    clip.AddEvent(starteae);

                    AnimationEvent endeae = new AnimationEvent();
                    endeae.time = clip.length * reloadEndActionEndTime;
                    endeae.functionName = "handGunActionEnd";
                    clip.AddEvent(endeae);
                }
            }           
        }

        /// <summary>
        /// 获取交互对象，2015.12.23新增
        /// </summary>
        /// <returns></returns>
        public GameObject getInteraction(string file)
        {
            // This and the following loaders only join a category prefix with the name and load
            // from Resources, returning null when nothing of the requested type is at that path.
            return Resources.Load(interactionObject_file_directory + file) as GameObject;
        }
        /// <summary>
        /// 获取门
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public GameObject getGate(string file)
        {
            return Resources.Load(gate_file_directory + file) as GameObject;
        }

		public GameObject getShootHoleEffect(string file)
		{
			return Resources.Load(shootHoleEffect_file_directory + file) as GameObject;
		}

        public GameObject getMissionEffect(string file)
		{
			return Resources.Load(missionEffect_file_directory + file) as GameObject;
		}
        /// <summary>
        /// 获取限时活动的特效     2016.8.7add
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public GameObject getOtherEffect(string file)
        {
            return Resources.Load(otherEffect_file_directory + file) as GameObject;
        }
        public GameObject getSkillEffects(string file)
        {
            return Resources.Load(skilleffect_file_directory + file) as GameObject;
        }

		public GameObject getWeaponPart(string file)
		{
			return Resources.Load(gunPart_file_directory + file) as GameObject;
		}

        public GameObject getUIDialog(string file)
        {
            return Resources.Load(dialogs_file_directory + file) as GameObject;
        }

        public GameObject getUIMission(string file)
        {
            return Resources.Load(mission_file_directory + file) as GameObject;
        }

        public GameObject getUIItem(string file)
        {
            return Resources.Load(items_file_directory + file) as GameObject;
        }

        public GameObject getUIMapItem(string file)
        {
            return Resources.Load(items_map_file_directory + file) as GameObject;
        }

        public GameObject getUIMenu(string file)
        {
            return Resources.Load(menus_file_directory + file) as GameObject;
        }

        public GameObject getUIHeader(string file)
        {
            return Resources.Load(headers_file_directory + file) as GameObject;
        }

		public AudioClip getAudioClip(string file, out float volume)
		{
			// Volume is the audio row's audioIntensity read as a percentage, so 80 gives 0.8. The
			// clip itself loads whether or not the row exists.
			Audio audio = PlayerCsv.getAudioByName(file);
			if (audio == null)
			{
				volume = 1.0f;  //等于NULL的时候音量为1.0
			}
			else
			{
				volume = audio.audioIntensity/100.0f;
			}

            return Resources.Load(audioClip_file_directory + file) as AudioClip;
		}


        private GameObject getEffectInResource(Dictionary<string, GameObject> store, string file)
        {
            GameObject go = null;
            // TryGetValue leaves go null when the key is absent, so a miss returns null.
            store.TryGetValue(file, out go);
            return go;
        }

        //影子
        public GameObject getShadow()
        {
            // The shadow constant is a full asset path rather than a prefix, so it is loaded as
            // is.
            return Resources.Load(shadow_file_directory) as GameObject;
        }
        /// <summary>
        /// 物理材质加载
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public PhysicMaterial getPhysicMaterial(string file)
        {
            return Resources.Load(physicMaterial_file_directory + file) as PhysicMaterial;
        }
        /// <summary>
        /// 获取稀有套装的名字
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string getDressUpsForRareName(int id)
        {
            // Sex is used directly as the isMan flag for the avatar lookup.
            bool isMan = Global.Get<DataManager>().PlayerInfo.PlayerData.Avatar.Sex;
            string file = InventoryCsv.GetAvatarName(id, isMan);    //根据玩家性别
            // A result of "none" makes the lookup retry with the other gender, and that second
            // result is returned even if it is also "none".
            if (file == "none") //如果是none
            {
                file = InventoryCsv.GetAvatarName(id, !isMan); //根据异性
            }
            return file;
        }

        public string getDressupName(E_DressUpType type, int id, bool isMan = true)
        {
            string resource = string.Empty;
            // Female head ids are shifted by 6: id 2 gives head2 for a man and head8 for a woman.
            if (type == E_DressUpType.Head)
            {
                if (!isMan)
                {
                    id = id + 6;
                }
                resource = "head" + id;
            }
            else if (id == 0)
            {
                // Id 0 selects a fixed default resource for body, leg and cap, while any other
                // non-head type with id 0 returns an empty string.
                if (type == E_DressUpType.Body)
                {
                    resource = isMan ? "PM_body12" : "PW_body11";
                }
                else if (type == E_DressUpType.Leg)
                {
                    resource = isMan ? "PM_leg12" : "PW_leg11";
                }
                else if (type == E_DressUpType.Cap)
                {
                    resource = isMan ? "PM_touFa6_1" : "PW_touFa2_1";
                }
            }
            else
            {
                // Nonzero ids for non-head types come from InventoryCsv, looked up by gender.
                resource = InventoryCsv.GetAvatarName(id, isMan);
            }

            return resource;
        }

        void FixedUpdate()
        {
            // Drives the bundle loading queue once per physics step, passing this component to the
            // tick.
            BundleManager.BundleQueueLoadTick(this);
        }
    }
}
