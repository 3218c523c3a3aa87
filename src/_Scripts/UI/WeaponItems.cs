using System;
using _Scripts.CsvDataUtil;
using UnityEngine;

namespace _Scripts.UI
{
    /// <summary>
    /// 武器列表项: one weapon of the list; a click selects it.
    /// </summary>
    public class WeaponItem : MonoBehaviour
    {
        public UILabel labelName;
        public UISprite spriteIcon;
        public GameObject selectSign;
        public int WeaponId { get; private set; }
        private int realIndex;
        private Action<int, int> onSelect;

        private void Awake()
        {
            UIEventListener.Get(gameObject).onClick += go => onSelect(realIndex, WeaponId);
        }

        public void Set(int realIndex, int weaponId, Action<int, int> onSelect)
        {
            this.realIndex = realIndex;
            WeaponId = weaponId;
            this.onSelect = onSelect;
            labelName.text = InventoryCsv.GetWeaponName(weaponId);
            InventoryCsv.SetSmallIcon(spriteIcon, weaponId);
        }

        public void SetSelect(int currentId)
        {
            selectSign.SetActive(currentId == WeaponId);
        }
    }

    /// <summary>
    /// 等级显示: the weapon's level, and its strengthen count in labelSten.
    /// </summary>
    public class LevelItem : MonoBehaviour
    {
        public UILabel labelLevel;

        public void SetInfo(bool isHave, int level, int strengthen, UILabel labelSten)
        {
            labelLevel.text = isHave ? "Lv." + level : "Lv.0";
            labelSten.text = "+" + strengthen;
        }
    }

    /// <summary>
    /// 武器属性行: one stat with its value and a bar against its maximum.
    /// </summary>
    public class WeaponDesItem : MonoBehaviour
    {
        /// <summary>
        /// 属性名, one a stat index (HelperUtil.GunPropNum of them)
        /// </summary>
        private static readonly string[] propNames = { "Damage", "Fire Rate", "Accuracy", "Range", "Magazine" };
        public UILabel labelName;
        public UILabel labelValue;
        public UISprite bar;

        public void SetProp(int propIndex, int value, int maxValue, int add, bool isHave)
        {
            labelName.text = propNames[propIndex];
            labelValue.text = add > 0 ? value + "+" + add : value.ToString();
            bar.fillAmount = maxValue > 0 ? Mathf.Clamp01((float)value / maxValue) : 0;
        }
    }
}
