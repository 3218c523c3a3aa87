/*
 * Header for the bag equipment screen, with four icon tabs. Awake calls Init, which passes the
 * icon names and the MenuPress callback to the base header. Pressing a tab plays a sound and sends
 * its index to the game manager. On entering, red points are refreshed, and only tab 0 can show
 * one.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using _Scripts;
using _Scripts.UI;
using _Scripts.UI._UIBase;


namespace _Scripts.UI
{
    public class BagEqiupHeader : ShellHeader
    {
        string[] iconName = new string[]{
            "ICON_zhuangBeiBeiBao","ICON_zhuangBeiFangJu","ICON_zhuangBeiShouQiang","ICON_zhuangBeiDao"
        };

        void Awake()
        {
            Init();
        }


        public override void Init()
        {


            SetRightHeader(iconName, MenuPress);

        } 

        private void MenuPress(int index)
        {
            AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_bag1);

            UiRoot.Get().gameManager.MenuPassed(E_MenuType.BagEqiupMenu, 0, index);
        }


        public override void OnEnter()
        {
            base.OnEnter();
            RefreshRedPoint();
        }

        public override void OnExit()
        {
            base.OnExit();
        }

        public override void RefreshRedPoint()
        {
            // The fixed count of 4 matches iconName, so RedPoint needs at least four entries; tabs
            // 1 to 3 always stay hidden.
            for (int i = 0; i < 4; i++)
            {
                bool showPoint = false;
                if (i == 0)
                {
                    //监测
                    Dictionary<int, Net.Protobuf.ItemData> items = Global.Get<Manager.DataManager>().Items;
                    foreach (var key in items.Keys)
                    {
                        // One owned item (Num above 0) that the inventory data flags for a point
                        // is enough to light tab 0.
                        if (items[key].Num > 0 && CsvDataUtil.InventoryCsv.ItemShowPoint(key))
                        {
                            showPoint = true;
                            break;
                        }
                    }
                }
                RedPoint[i].SetActive(showPoint);
            }
        }
    }


}
