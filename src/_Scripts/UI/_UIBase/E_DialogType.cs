using UnityEngine;

namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 弹窗类型
    /// </summary>
    public enum E_DialogType
    {
        /// <summary>
        /// DialogSignShow is 0, the default for an unset field.
        /// </summary>
        DialogSignShow, // 签到弹窗
        DialogEventDetail // 活动详情弹窗
    }
}
