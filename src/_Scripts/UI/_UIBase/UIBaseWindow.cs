using UnityEngine;

namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 窗口基类: a window of the scene's UI, shown and hidden in place.
    /// </summary>
    public class UIBaseWindow : MonoBehaviour
    {
        /// <summary>
        /// The window's own set-up; subclasses wire their buttons here.
        /// </summary>
        public virtual void Awake()
        {
        }

        public virtual UIBaseWindow Show()
        {
            gameObject.SetActive(true);
            return this;
        }

        public virtual void hide()
        {
            gameObject.SetActive(false);
        }
    }
}
