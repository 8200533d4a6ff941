// Stand-in for Unity's physics: axis-aligned BoxColliders, Rigidbodies that move by their velocity
// (no gravity), collision messages when two boxes start to overlap, and ray, line and sphere queries.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        /// <summary>The Rigidbody on this object or the nearest parent.</summary>
        public Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                    if (t.gameObject.rigidbody != null) return t.gameObject.rigidbody;
                return null;
            }
        }

        /// <summary>
        /// A Collider that is not a BoxCollider is a single point at the object's position here,
        /// unlike Unity, where every collider has real bounds.
        /// </summary>
        internal virtual Vector3 Min => transform.position;
        internal virtual Vector3 Max => transform.position;

        public Vector3 ClosestPointOnBounds(Vector3 position) => Vector3.Max(Min, Vector3.Min(Max, position));
    }

    /// <summary>An axis-aligned box of size centred on the object's position.</summary>
    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;

        /// <summary>
        /// The box ignores rotation and scale and has no centre offset, unlike Unity's BoxCollider,
        /// which turns and scales with its transform.
        /// </summary>
        internal override Vector3 Min => transform.position - size / 2;
        internal override Vector3 Max => transform.position + size / 2;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;

        /// <summary>Pushes the velocity away from the centre, less with distance, none past radius.</summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
        {
            Vector3 away = transform.position - explosionPosition;
            float falloff = 1 - Mathf.Clamp01(away.magnitude / explosionRadius);
            // Velocity changes directly, with no mass, and the upward term is scaled by 1/radius,
            // unlike Unity, which applies a force and lowers the explosion centre by
            // upwardsModifier.
            velocity += (away.normalized + new Vector3(0, upwardsModifier / explosionRadius, 0)) * explosionForce * falloff;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point, normal;
        public float distance;
        public Collider collider;
        public Rigidbody rigidbody => collider == null ? null : collider.attachedRigidbody;
        public Transform transform => collider == null ? null : collider.transform;
    }

    public struct ContactPoint
    {
        public Vector3 point, normal;
    }

    public class Collision
    {
        public Collider collider;
        public ContactPoint[] contacts;
        public Rigidbody rigidbody => collider.attachedRigidbody;
        public GameObject gameObject => collider.gameObject;
    }

    public static class Physics
    {
        static readonly HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>();
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        internal static void Reset()
        {
            ignored.Clear();
            touching.Clear();
        }

        public static void IgnoreCollision(Collider collider1, Collider collider2)
        {
            ignored.Add((collider1, collider2));
            ignored.Add((collider2, collider1));
        }

        static IEnumerable<Collider> Colliders() =>
            Player.objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<Collider>()).ToList();

        /// <summary>One physics step: bodies move by velocity, then newly overlapping pairs collide.</summary>
        internal static void Step(float dt)
        {
            // There is no gravity and no collision response: overlapping bodies pass through each
            // other, unlike Unity.
            foreach (Rigidbody body in Player.objects.SelectMany(o => o.components.OfType<Rigidbody>()).ToList())
                body.transform.position += body.velocity * dt;
            var all = Colliders().Select(c => (c, body: c.attachedRigidbody, min: c.Min, max: c.Max)).ToArray();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < all.Length; i++)
                for (int j = i + 1; j < all.Length; j++)
                {
                    var (a, b) = (all[i], all[j]);
                    if ((a.body == null && b.body == null) || a.body == b.body || ignored.Contains((a.c, b.c))) continue;
                    Vector3 lo = Vector3.Max(a.min, b.min), hi = Vector3.Min(a.max, b.max);
                    if (lo.x >= hi.x || lo.y >= hi.y || lo.z >= hi.z) continue;
                    now.Add((a.c, b.c));
                    // Only OnCollisionEnter is sent; Unity also sends OnCollisionStay and
                    // OnCollisionExit.
                    if (touching.Contains((a.c, b.c))) continue;
                    Vector3 point = (lo + hi) / 2;
                    Enter(a.c, b.c, point);
                    Enter(b.c, a.c, point);
                }
            touching = now;
        }

        static void Enter(Collider self, Collider other, Vector3 point)
        {
            if (self.destroyed || other.destroyed) return;
            var normal = (self.transform.position - other.transform.position).normalized;
            Player.Send(self.gameObject, "OnCollisionEnter", new Collision { collider = other, contacts = new[] { new ContactPoint { point = point, normal = normal } } });
        }

        /// <summary>
        /// The mask -1 takes in every layer, unlike Unity's default, which leaves out the Ignore
        /// Raycast layer.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray, out hitInfo, float.PositiveInfinity, -1);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) => Raycast(ray, out hitInfo, distance, -1);

        public static bool Raycast(Ray ray, float distance, int layerMask) => Raycast(ray, out _, distance, layerMask);

        /// <summary>
        /// The nearest box within distance on a layer in layerMask; a box that holds the origin is
        /// passed over. With no hit, hitInfo is empty.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            bool found = false;
            hitInfo = default;
            foreach (Collider c in Colliders())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
                if (!Enters(ray, c.Min, c.Max, out float t, out Vector3 normal) || t > distance) continue;
                if (found && t >= hitInfo.distance) continue;
                hitInfo = new RaycastHit { point = ray.GetPoint(t), normal = normal, distance = t, collider = c };
                found = true;
            }
            return found;
        }

        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo) =>
            Raycast(new Ray(start, end - start), out hitInfo, Vector3.Distance(start, end), -1);

        public static Collider[] OverlapSphere(Vector3 position, float radius) =>
            Colliders().Where(c => Vector3.Distance(c.ClosestPointOnBounds(position), position) <= radius).ToArray();

        /// <summary>Where the ray enters the box from outside (slab method), and the face's normal.</summary>
        static bool Enters(Ray ray, Vector3 min, Vector3 max, out float t, out Vector3 normal)
        {
            t = 0;
            normal = Vector3.zero;
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
            int axis = -1;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return false;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                if (t1 > t2) (t1, t2) = (t2, t1);
                if (t1 > near) { near = t1; axis = i; }
                far = Math.Min(far, t2);
            }
            if (axis < 0 || near < 0 || near > far) return false;
            t = near;
            float[] n = new float[3];
            n[axis] = d[axis] > 0 ? -1 : 1;
            normal = new Vector3(n[0], n[1], n[2]);
            return true;
        }
    }
}
