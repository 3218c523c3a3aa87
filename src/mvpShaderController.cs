/*
 * Each frame writes projection (set through setP) times main camera view times this object's
 * local-to-world matrix to the "mvp" property of the shared material, so every renderer using that
 * material sees it.
 */
using UnityEngine;

public class mvpShaderController : MonoBehaviour
{
    private Matrix4x4 proj;

    private Material mat;
    // Use this for initialization
	void Start () {
        mat = GetComponent<Renderer>().sharedMaterial;
	}

    public void setP(Matrix4x4 p)
    {
        proj = p;
    }
	
	// Update is called once per frame
	void Update () {
        if(Camera.main != null)
        {
            Matrix4x4 M = transform.localToWorldMatrix;
            Matrix4x4 V = Camera.main.worldToCameraMatrix;
            Matrix4x4 P = GL.GetGPUProjectionMatrix(proj, false);

          
            mat.SetMatrix("mvp", P * V * M);
        }

    }
}
