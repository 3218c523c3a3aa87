using System;
using System.Collections.Generic;
using UnityEngine;

namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 菜单头: the header of a menu, with its right-side tabs and their red points.
    /// </summary>
    public class ShellHeader : MonoBehaviour
    {
        public GameObject[] RedPoint;
        /// <summary>
        /// The right-side tabs, one per icon, built by SetRightHeader.
        /// </summary>
        public List<UISprite> rightTabs = new List<UISprite>();

        public virtual void Init()
        {
        }

        public virtual void OnEnter()
        {
            gameObject.SetActive(true);
        }

        public virtual void OnExit()
        {
            gameObject.SetActive(false);
        }

        public virtual void RefreshRedPoint()
        {
        }

        /// <summary>
        /// One tab per icon sprite name; pressing tab i calls back with i.
        /// </summary>
        public void SetRightHeader(string[] iconNames, Action<int> onTabPress)
        {
            for (int i = 0; i < iconNames.Length; i++)
            {
                int index = i;
                GameObject tab = new GameObject("tab" + i);
                tab.transform.parent = transform;
                UISprite sprite = tab.AddComponent<UISprite>();
                sprite.spriteName = iconNames[i];
                UIEventListener.Get(tab).onClick += go => onTabPress(index);
                rightTabs.Add(sprite);
            }
        }
    }
}
