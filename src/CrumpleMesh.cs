/*
 * Deforms a mesh every frame by offsetting each original vertex along x, y and z with time-varying
 * Perlin noise, then writes the vertices back and recomputes bounds so culling matches the new
 * shape.
 */
using UnityEngine;

[System.Serializable]
public class CrumpleMesh : MonoBehaviour {
    public float scale = 1.0f;
    public float speed = 1.0f;
    public bool recalculateNormals = false;
   
    private Vector3[] baseVertices;
   
    private Perlin noise;
   
   
    public void Start () {
        noise = new Perlin();
    }
   
   
    public void Update () {
        Mesh mesh = GetComponent<MeshFilter>().mesh;
       
        // The undeformed vertices are cached once on the first frame and every later frame starts
        // from them, so the offsets never pile up from frame to frame.
        if (baseVertices == null)
            baseVertices = mesh.vertices;
           
        Vector3[] vertices = new Vector3[baseVertices.Length];
        // Each axis adds its own constant to time, so the three displacements sample different
        // parts of the noise field and do not move in step.
        float timeX = Time.time * speed + 0.1365143f;
        float timeY = Time.time * speed + 1.21688f;
        float timeZ = Time.time * speed + 2.5564f;
       
        for (int i=0;i<vertices.Length;i++) {
            Vector3 vertex = baseVertices[i];
           
            vertex.x += noise.Noise(timeX + vertex.x, timeX + vertex.y, timeX + vertex.z) * scale;
            vertex.y += noise.Noise(timeY + vertex.x, timeY + vertex.y, timeY + vertex.z) * scale;
            vertex.z += noise.Noise(timeZ + vertex.x, timeZ + vertex.y, timeZ + vertex.z) * scale;
           
            vertices[i] = vertex;
        }
       
        mesh.vertices = vertices;
       
        if (recalculateNormals)
            mesh.RecalculateNormals();
           
        mesh.RecalculateBounds();
    }
	public void Main () {}
}
