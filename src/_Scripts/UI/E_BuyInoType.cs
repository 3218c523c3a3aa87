/*
 * Purchase screen kinds, numbered implicitly from Bullet 0 to ThrowItem 3.
 */
using UnityEngine;

namespace _Scripts.UI
{
    /// <summary>
    /// 购买界面类型
    /// </summary>
    public enum E_BuyInoType
    {
        Bullet = 0,
        Medicine,
        Equip,
        ThrowItem
    }

}
