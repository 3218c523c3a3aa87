/*
 * Aspect-ratio adaptation modes numbered 0 to 5. Because none is 0, default(AdjustType) is none.
 */
using UnityEngine;

namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 切换宽高比 适配类型
    /// </summary>
    public enum AdjustType
    {
        none,
        adjustScale,
        adjustPanel,
        adjustGird,
        adjustWrap,
        adjustBoxBg
    }


}
