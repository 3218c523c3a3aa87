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
