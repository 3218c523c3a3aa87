using UnityEngine;

namespace _Scripts
{
    /// <summary>
    /// 工具方法
    /// </summary>
    public static class HelperUtil
    {
        /// <summary>
        /// 对象池子对象的标签
        /// </summary>
        public static string bulletTag = "Bullet";

        /// <summary>
        /// 自由民阵营: the camp of the Liberty League; every other camp is the Souland Mafia.
        /// </summary>
        public const int CampB = 2;

        /// <summary>
        /// 武器属性个数
        /// </summary>
        public const int GunPropNum = 5;

        /// <summary>
        /// 品质颜色: white, green, blue, purple, orange for qualities 1 to 5.
        /// </summary>
        public static Color GetColor(int quality)
        {
            switch (quality)
            {
                case 2: return new Color(0.2f, 0.8f, 0.2f);
                case 3: return new Color(0.2f, 0.5f, 1f);
                case 4: return new Color(0.7f, 0.3f, 0.9f);
                case 5: return new Color(1f, 0.6f, 0.1f);
                default: return Color.white;
            }
        }

        /// <summary>
        /// 表中表示没有资源的名字
        /// </summary>
        public const string noResourceName = "none";

        /// <summary>
        /// 特惠商店的刷新偏移 (ms): flash-sale periods start this long after those of server time zero.
        /// </summary>
        public static long flashSaleDay = 4 * 3600 * 1000;

        /// <summary>
        /// 场景公共prefab的分包个数
        /// </summary>
        public static int sceneCommonNum = 2;

        /// <summary>
        /// The scene's bundle file under Scene/.
        /// </summary>
        public static string GetSceneBundleName(string sceneName)
        {
            return sceneName + ".bundle";
        }

        /// <summary>
        /// Whether the packaged Resources hold that actor prefab; else it comes from a downloaded bundle.
        /// </summary>
        public static bool ActorInApk(string name)
        {
            return Resources.Load("prefabs/actor/" + name) != null;
        }

        public static bool DressupInApk(string name)
        {
            return Resources.Load("prefabs/dressUp/" + name) != null;
        }

        public static bool GunInApk(string name)
        {
            return Resources.Load("prefabs/gun/" + name) != null;
        }

        /// <summary>
        /// Tags the object and everything below it.
        /// </summary>
        public static void setTag(Transform trans, string tag)
        {
            trans.gameObject.tag = tag;
            for (int i = 0; i < trans.childCount; i++)
            {
                setTag(trans.GetChild(i), tag);
            }
        }
    }
}
