// Stand-in for the Perlin class that CrumpleMesh uses: 3-D gradient noise, smooth, in about [-1, 1].
using System;

public class Perlin
{
    readonly int[] perm = new int[512];
    readonly float[,] gradients = new float[256, 3];

    public Perlin()
    {
        var random = new Random(1);
        for (int i = 0; i < 256; i++)
        {
            // Random unit gradients, and a shuffled lattice hash repeated twice.
            double theta = random.NextDouble() * 2 * Math.PI, z = random.NextDouble() * 2 - 1, r = Math.Sqrt(1 - z * z);
            gradients[i, 0] = (float)(r * Math.Cos(theta));
            gradients[i, 1] = (float)(r * Math.Sin(theta));
            gradients[i, 2] = (float)z;
            perm[i] = i;
        }
        for (int i = 255; i > 0; i--)
        {
            int j = random.Next(i + 1);
            (perm[i], perm[j]) = (perm[j], perm[i]);
        }
        for (int i = 0; i < 256; i++) perm[256 + i] = perm[i];
    }

    static float Fade(float t) => t * t * t * (t * (t * 6 - 15) + 10);

    static float Lerp(float t, float a, float b) => a + t * (b - a);

    float Corner(int x, int y, int z, float dx, float dy, float dz)
    {
        int g = perm[perm[perm[x & 255] + (y & 255)] + (z & 255)];
        return gradients[g, 0] * dx + gradients[g, 1] * dy + gradients[g, 2] * dz;
    }

    /// <summary>Blends the dot products of the eight surrounding lattice gradients.</summary>
    public float Noise(float x, float y, float z)
    {
        int x0 = (int)Math.Floor(x), y0 = (int)Math.Floor(y), z0 = (int)Math.Floor(z);
        float fx = x - x0, fy = y - y0, fz = z - z0;
        float u = Fade(fx), v = Fade(fy), w = Fade(fz);
        float n = Lerp(w,
            Lerp(v, Lerp(u, Corner(x0, y0, z0, fx, fy, fz), Corner(x0 + 1, y0, z0, fx - 1, fy, fz)),
                    Lerp(u, Corner(x0, y0 + 1, z0, fx, fy - 1, fz), Corner(x0 + 1, y0 + 1, z0, fx - 1, fy - 1, fz))),
            Lerp(v, Lerp(u, Corner(x0, y0, z0 + 1, fx, fy, fz - 1), Corner(x0 + 1, y0, z0 + 1, fx - 1, fy, fz - 1)),
                    Lerp(u, Corner(x0, y0 + 1, z0 + 1, fx, fy - 1, fz - 1), Corner(x0 + 1, y0 + 1, z0 + 1, fx - 1, fy - 1, fz - 1))));
        // Unit gradients give at most about ±0.87; scale to about ±1.
        return n * 1.15f;
    }
}
