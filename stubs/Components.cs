// Stand-in for Unity's built-in components and assets that the scripts touch: Camera, Renderer,
// LineRenderer, MeshFilter, Mesh, ParticleEmitter, AudioSource, AudioClip, GUIText, Texture2D and
// GUISkin. Nothing is drawn or played; each keeps the state that the scripts read back.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public float aspect => (float)Screen.width / Screen.height;

        /// <summary>The first camera in the running scene.</summary>
        public static Camera main => Player.objects.Where(o => !o.destroyed).Select(o => o.camera).FirstOrDefault(c => c != null);

        float Tan => (float)Math.Tan(fieldOfView * Math.PI / 360);

        /// <summary>A ray through a screen point (pixels, origin bottom left).</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            float nx = position.x / Screen.width * 2 - 1, ny = position.y / Screen.height * 2 - 1;
            return new Ray(transform.position, transform.rotation * new Vector3(nx * Tan * aspect, ny * Tan, 1));
        }

        /// <summary>Screen pixels of a world point, with z its depth in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            if (local.z <= 0) return new Vector3(0, 0, local.z);
            return new Vector3((local.x / local.z / (Tan * aspect) + 1) / 2 * Screen.width, (local.y / local.z / Tan + 1) / 2 * Screen.height, local.z);
        }
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class LineRenderer : Renderer
    {
        public Vector3[] positions = new Vector3[2];

        public void SetVertexCount(int count) => Array.Resize(ref positions, count);

        public void SetPosition(int index, Vector3 position) => positions[index] = position;
    }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public int[] triangles = new int[0];
        public Vector3[] normals = new Vector3[0];
        public Vector3 boundsMin, boundsMax;

        /// <summary>Each vertex gets the normalized sum of its triangles' area-weighted normals.</summary>
        public void RecalculateNormals()
        {
            normals = new Vector3[vertices.Length];
            for (int i = 0; i + 2 < triangles.Length; i += 3)
            {
                Vector3 a = vertices[triangles[i]], n = Vector3.Cross(vertices[triangles[i + 1]] - a, vertices[triangles[i + 2]] - a);
                for (int k = 0; k < 3; k++) normals[triangles[i + k]] += n;
            }
            for (int i = 0; i < normals.Length; i++) normals[i].Normalize();
        }

        public void RecalculateBounds()
        {
            boundsMin = vertices.Aggregate(vertices.FirstOrDefault(), Vector3.Min);
            boundsMax = vertices.Aggregate(vertices.FirstOrDefault(), Vector3.Max);
        }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh;
    }

    public class ParticleEmitter : Component
    {
        public bool emit = true;
    }

    public class AudioClip : Object
    {
        public float length;

        public AudioClip(string name, float length) { this.name = name; this.length = length; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        float playedAt = float.NegativeInfinity;

        public void Play() => playedAt = Time.realtimeSinceStartup;

        /// <summary>True for the clip's length after Play.</summary>
        public bool isPlaying => clip != null && Time.realtimeSinceStartup - playedAt < clip.length;
    }

    public class GUIText : Behaviour
    {
        public string text = "";
    }

    public class Texture2D : Object
    {
        public Texture2D(int width, int height) { }
    }

    public class GUISkin : Object { }
}
