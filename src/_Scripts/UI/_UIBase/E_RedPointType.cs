/*
 * Red-dot categories numbered 0 to 6 in order. Max comes last and equals that count, 7.
 */
using UnityEngine;

namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 红点类型
    /// </summary>
    public enum E_RedPointType
    {
        Daily = 0,
        Bag, 
        Weapon,
        Treasure,
        Shop,
        Achievement,
        Mail,
        Max
    }


}
