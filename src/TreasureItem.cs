/*
 * Unity component holding references to a treasure item's UI widgets.
 */
using UnityEngine;

public class TreasureItem : MonoBehaviour
{
    public GameObject timeObj;
    public UILabel labelName;
    public UILabel labelNum;
    public UISprite icon;
    public UISprite lightSprite;

    public GameObject chipObj;

}
