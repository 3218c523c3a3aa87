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
