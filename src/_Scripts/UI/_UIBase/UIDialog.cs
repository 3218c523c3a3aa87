using UnityEngine;

namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 对话框基类: a dialog made from its prefab when opened, destroyed when closed.
    /// </summary>
    public class UIDialog : MonoBehaviour
    {
        /// <summary>
        /// The close button's action.
        /// </summary>
        public virtual void CloseAction()
        {
            Close();
        }

        public void Close()
        {
            DestroyImmediate(gameObject);
        }
    }
}
