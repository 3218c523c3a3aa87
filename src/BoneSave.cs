/*
 * In the editor, the first Awake that finds the serialized list empty fills it with the names of
 * the sibling SkinnedMeshRenderer's bones, in bone order.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class BoneSave : MonoBehaviour
{
    public List<string> list = new List<string>();
    void Awake()
    {
        if (Application.isEditor)
        {
            if (list.Count == 0)
            {
                SkinnedMeshRenderer render = GetComponent<SkinnedMeshRenderer>();
                Transform[] bones = render.bones;
                for (int i = 0; i < bones.Length; i++)
                {
                    list.Add(bones[i].name);
                }
            }
        }
    }
}
