/*
 * Saves local data, records the destination in TargetSceneName, then either loads the change_scene
 * level synchronously or starts an asynchronous load of the destination.
 */
using _Scripts.Manager;
using UnityEngine;

namespace _Scripts.Manager
{
    #region 场景管理
    public class SceneManager : MonoBehaviour
    {
        /// <summary>
        /// 将要显示的场景名称
        /// </summary>
        public string TargetSceneName { get; set; }
        /// <summary>
        /// 切场景
        /// </summary>
        /// <param name="name">场景名称</param>
        /// <param name="useTransient">是否使用过度画面</param>
        /// <returns></returns>
        public AsyncOperation ChangeScene(string name, bool useTransient = false)
        {
            LocalDataManager.saveData();
            TargetSceneName = name;

            // With a transition, the method returns null instead of an AsyncOperation, so callers
            // must handle both results.
            if (useTransient)
            {
                Application.LoadLevel("change_scene");
                return null;
            }
            return Application.LoadLevelAsync(useTransient ? "change_scene" : TargetSceneName);
        }
    }
    #endregion
}
