/*
 * Kinds of placeholder UI data, numbered implicitly from Player 0 to RareGet 3.
 */
using UnityEngine;

namespace _Scripts.UI
{
    /// <summary>
    /// 界面假数据类型
    /// </summary>
    public enum E_FakeType
    {
        Player = 0,
        Gun,
        BoxMenu,
        RareGet
    }

}
