using System;
using UnityEngine;

/// <summary>
/// 列表: a fixed set of rows for short lists, and recycled rows scrolled over a long one.
/// </summary>
public class UIXScrollView : MonoBehaviour
{
    public GameObject[] singleItemArry;
    public GameObject[] loopItemArry;
    public float rowHeight = 100;
    private Action<GameObject, int, int> onLoopItem;
    private int offset;

    /// <summary>
    /// Makes rowCount rows of each layout from the prefab.
    /// </summary>
    public void Init(GameObject itemPrefab, int rowCount, Action<GameObject, int, int> onLoopItem)
    {
        this.onLoopItem = onLoopItem;
        singleItemArry = MakeRows(itemPrefab, rowCount);
        loopItemArry = MakeRows(itemPrefab, rowCount);
    }

    private GameObject[] MakeRows(GameObject prefab, int count)
    {
        GameObject[] rows = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            rows[i] = Instantiate(prefab) as GameObject;
            rows[i].transform.parent = transform;
            rows[i].transform.localPosition = new Vector3(0, -i * rowHeight, 0);
            rows[i].SetActive(false);
        }
        return rows;
    }

    /// <summary>
    /// Shows the first count fixed rows, each filled with its index.
    /// </summary>
    public void UpdateSingle(int count, Action<GameObject, int> onItem)
    {
        Show(loopItemArry, 0);
        Show(singleItemArry, count);
        for (int i = 0; i < count && i < singleItemArry.Length; i++)
        {
            onItem(singleItemArry[i], i);
        }
    }

    /// <summary>
    /// Shows the recycled rows over count entries, from the offset.
    /// </summary>
    public void UpdateLoop(int count)
    {
        Show(singleItemArry, 0);
        Show(loopItemArry, loopItemArry.Length);
        for (int i = 0; i < loopItemArry.Length; i++)
        {
            onLoopItem(loopItemArry[i], i, i);
        }
    }

    public void SetOffset(int first)
    {
        offset = first;
    }

    /// <summary>
    /// The list index shown by the recycled row at rowPos.
    /// </summary>
    public int GetRealNum(int rowPos)
    {
        return offset + rowPos;
    }

    private static void Show(GameObject[] rows, int count)
    {
        for (int i = 0; i < rows.Length; i++)
        {
            rows[i].SetActive(i < count);
        }
    }
}
