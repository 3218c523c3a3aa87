using UnityEngine;

namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 菜单基类: a full-screen menu with its header; GameManager loads it once and enters and exits it.
    /// </summary>
    public class ShellMenu : MonoBehaviour
    {
        public ShellHeader header;
        /// <summary>
        /// 当前页签
        /// </summary>
        public int headerIndex;
        public GameObject bg;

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

        public virtual void Refresh()
        {
        }

        public virtual bool IsShowRedPoint(int index = 0)
        {
            return false;
        }
    }
}
