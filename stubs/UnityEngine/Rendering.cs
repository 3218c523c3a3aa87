// Stand-ins for the rendering side of the engine: Camera, GL, Renderer, MeshRenderer,
// SkinnedMeshRenderer, Material, Shader and the plain assets (Texture, TextAsset, AudioClip,
// PhysicMaterial). Nothing is drawn; the calls keep the values they are given.
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        /// <summary>The first enabled camera tagged MainCamera on an active object, or null.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Scene.AllObjects())
                {
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && c.enabled && go.activeInHierarchy && go.tag == "MainCamera") return c;
                }
                return null;
            }
        }

        /// <summary>The view matrix: the camera's world-to-local with z flipped (the camera looks down -z).</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get { return Matrix4x4.Scale(new Vector3(1, 1, -1)) * transform.worldToLocalMatrix; }
        }
    }

    public sealed class GL
    {
        /// <summary>The projection in the GPU's convention; the stand-in's is OpenGL's, so it is unchanged.</summary>
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture)
        {
            return proj;
        }
    }

    public class Renderer : Component
    {
        Material instance;

        public Material sharedMaterial { get; set; }

        /// <summary>This renderer's own copy of the shared material, made on first use.</summary>
        public Material material
        {
            get
            {
                if (instance == null && sharedMaterial != null)
                {
                    instance = new Material(sharedMaterial);
                    sharedMaterial = instance;
                }
                return instance;
            }
            set
            {
                instance = value;
                sharedMaterial = value;
            }
        }
    }

    public sealed class MeshRenderer : Renderer
    {
    }

    public sealed class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; } = new Transform[0];
    }

    public class Material : Object
    {
        readonly Dictionary<string, Matrix4x4> matrices = new Dictionary<string, Matrix4x4>();

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader == null ? "" : shader.name;
        }

        public Material(Material source)
        {
            shader = source.shader;
            mainTexture = source.mainTexture;
            name = source.name;
            foreach (var pair in source.matrices) matrices[pair.Key] = pair.Value;
        }

        public Shader shader { get; set; }
        public Texture mainTexture { get; set; }

        public void SetMatrix(string propertyName, Matrix4x4 matrix)
        {
            matrices[propertyName] = matrix;
        }

        public Matrix4x4 GetMatrix(string propertyName)
        {
            Matrix4x4 m;
            return matrices.TryGetValue(propertyName, out m) ? m : Matrix4x4.identity;
        }
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

        /// <summary>The shader of that name; the stand-in holds every shader asked for.</summary>
        public static Shader Find(string name)
        {
            Shader s;
            if (!shaders.TryGetValue(name, out s)) shaders[name] = s = new Shader { name = name };
            return s;
        }
    }

    /// <summary>Missing art: a blank placeholder.</summary>
    public class Texture : Object
    {
    }

    public class TextAsset : Object
    {
        public TextAsset(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] bytes { get; private set; }

        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }
    }

    /// <summary>Missing sound: a blank placeholder.</summary>
    public sealed class AudioClip : Object
    {
    }

    public class PhysicMaterial : Object
    {
    }
}
