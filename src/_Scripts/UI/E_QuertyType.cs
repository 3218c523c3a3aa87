/*
 * Prompt dialog kinds. Only NoNewwork is pinned to 0; the rest count up by declaration order to
 * Rate 9.
 */
using UnityEngine;

namespace _Scripts.UI
{
    /// <summary>
    /// 询问框类型
    /// </summary>
    public enum E_QuertyType
    {
        NoNewwork = 0,
        RefreshShop,
        Sign,
        DeteleAccount,
        Reconnect,
        MoneyInfo,
        GemInfo,
        ExitGame,
        NotEnoughItem,
        Rate
    }
}
