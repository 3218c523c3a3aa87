/*
 * Spawns the effect prefab named by a bullet table row, fetched from ResourceManager, as a child
 * of this actor at the row's height.
 */
using _Scripts.CsvData;
using _Scripts.Manager;
using UnityEngine;

namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 子弹管理: builds the bullets and effects that the bullet table describes, on the actor.
    /// </summary>
    public class BulletManager : MonoBehaviour
    {
        public void buildBullet(SkillBullet skillBullet)
        {
            if (skillBullet == null)
            {
                return;
            }
            // A null row does nothing, and a missing prefab is only logged.
            GameObject prefab = Global.Get<ResourceManager>().getSkillEffects(skillBullet.effect);
            if (prefab == null)
            {
                Debug.Log("BulletManager: no effect " + skillBullet.effect);
                return;
            }
            GameObject bullet = Instantiate(prefab) as GameObject;
            // Parented before localPosition is set, so height counts up from the actor's origin
            // and the effect moves with the actor.
            bullet.transform.parent = transform;
            bullet.transform.localPosition = new Vector3(0, skillBullet.height, 0);
        }
    }
}
