/*
 * Weapon classes numbered by declaration order, from Hand 0 to Sniper 5.
 */
using UnityEngine;

namespace _Scripts.UI
{
    // 将该枚举类更改为和本地武器和配置文件一致
    public enum E_WeaponType
    {
        Hand = 0,
        Pistol,
        Submachine,
        ShotGun,
        Assault,
        Sniper
    }

}
