/*
 * Hands out reusable PoolItem instances, keeping one list per source object name, through a lazily
 * created scene singleton. Get prefers an inactive item in the list. Otherwise it clones the
 * source until maxSize is reached, and after that it takes the item at the front of the list even
 * if that item is still active. Get does not activate anything; the caller starts the returned
 * item.
 */
using System.Collections.Generic;
using UnityEngine;
using _Scripts.Util;
using _Scripts;

public class PoolManager : MonoBehaviour {
    private static PoolManager _instance;

    private readonly Dictionary<string, List<PoolItem>> pool = new Dictionary<string, List<PoolItem>>();
    /// <summary>
    /// 默认池的子对象个数
    /// </summary>
    public int maxSize = int.MaxValue;

    public static PoolManager Instance
    {

        get
        {
            if (_instance == null)
            {

                // Reuses a PoolManager already in the scene before creating a new object to host
                // one.
                _instance = FindObjectOfType(typeof(PoolManager)) as PoolManager;


                if (_instance == null)
                {

                    var obj = new GameObject("_PoolManager");

                    _instance = obj.AddComponent<PoolManager>();
                }
            }
            return _instance;
        }
    }

    public void setMaxSize(int size)
    {
        maxSize = size;
    }

	public PoolItem Get(GameObject go = null)
    {
        if (go == null)
        {
			Debug.Log("PoolItem No find Resouce!");
			return null;
        }
        // Items are keyed by the source's name, so different sources with the same name share one
        // list.
        string name = go.name;
        List<PoolItem> round;
        if (!pool.ContainsKey(name))
        {
            round = new List<PoolItem>();
            pool.Add(name, round);
        }
        else
        {
            round = pool[name];
        }
        PoolItem item = null;

		for (int i = 0; i < round.Count; i++)
        {
            // Destroyed items compare equal to null in Unity and are dropped here. The index steps
            // back so the element that shifts into this slot is not skipped.
            if (round[i] == null)
            {
                round.RemoveAt(i);
                i--;
            }
            if (i < 0) continue;
            if (!round[i].isActive())
            {
                item = round[i];
                break;
            }
        }
        if (item == null)
        {
            if (round.Count >= maxSize)
            {
                // "循环利用"         第一个子对象
                item = round[0];
                // Moving the reused item to the end makes later full-pool calls cycle through the
                // list. With maxSize 3 and three active items, the front item is returned, and the
                // next call takes the one that was behind it.
                round.RemoveAt(0);
                round.Add(item);
            }
            else
            {
                GameObject clone = Instantiate(go) as GameObject;
                item = clone.AddComponent<PoolItem>();
                round.Add(item);
            }
        }
		// Every returned item, whether new or reused, gets the bullet tag applied again.
		HelperUtil.setTag(item.Trans, HelperUtil.bulletTag);
        return item;
    }
}
