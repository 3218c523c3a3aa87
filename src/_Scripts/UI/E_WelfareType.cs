/*
 * Welfare sub-screen kinds numbered by declaration order: Sign 0, Vip 1, Gift 2.
 */
using UnityEngine;

namespace _Scripts.UI
{
    /// <summary>
    /// 福利界面子界面类型
    /// </summary>
    public enum E_WelfareType
    {
        Sign = 0,
        Vip,
        Gift
    }
}
