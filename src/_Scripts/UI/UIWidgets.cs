using System.Collections.Generic;
using _Scripts.NewUI;
using UnityEngine;

/// <summary>
/// 奖励框: one award cell per reward, side by side and centred.
/// </summary>
public class UIBoundBox : MonoBehaviour
{
    public float cellWidth = 100;
    private readonly List<GameObject> cells = new List<GameObject>();

    /// <summary>
    /// rewards[i] is [item id, count]; cells are made from awardPrefab as needed and reused.
    /// </summary>
    public void showGifts(int[][] rewards, GameObject awardPrefab)
    {
        while (cells.Count < rewards.Length)
        {
            GameObject cell = Instantiate(awardPrefab) as GameObject;
            cell.transform.parent = transform;
            cell.transform.localScale = Vector3.one;
            cells.Add(cell);
        }
        for (int i = 0; i < cells.Count; i++)
        {
            cells[i].SetActive(i < rewards.Length);
            if (i < rewards.Length)
            {
                cells[i].transform.localPosition = new Vector3((i - (rewards.Length - 1) / 2f) * cellWidth, 0, 0);
                cells[i].GetComponent<UIAwardItemManager>().show(rewards[i][0], rewards[i][1]);
            }
        }
    }
}

/// <summary>
/// 开关按钮: one of a row of level buttons; index is the level it stands for.
/// </summary>
public class UIButtonOpenOff : MonoBehaviour
{
    public int index;
    public GameObject selectSign;

    public void setState(bool on)
    {
        selectSign.SetActive(on);
    }
}

/// <summary>
/// 准星进度: a sight setting of the settings window; it has no behaviour of its own.
/// </summary>
public class USightProcessManager : MonoBehaviour
{
}
