using _Scripts.UI;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 假模型管理: the 3D models shown in the UI, drawn to textures; nothing is drawn on the stand-in, so the textures are blank.
    /// </summary>
    public class FakeManager : MonoBehaviour
    {
        /// <summary>
        /// The chest models' root.
        /// </summary>
        public GameObject boxObj;
        public Texture[] ModelArry = new Texture[2];

        public void CreateTexture(E_FakeType type)
        {
            if (type == E_FakeType.BoxMenu)
            {
                boxObj.SetActive(true);
            }
            for (int i = 0; i < ModelArry.Length; i++)
            {
                if (ModelArry[i] == null)
                {
                    ModelArry[i] = new Texture { name = type + "_" + i };
                }
            }
        }

        public void Hide()
        {
            boxObj.SetActive(false);
        }
    }
}
