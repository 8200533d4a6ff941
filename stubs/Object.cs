// Stand-in for Unity's object model: Object, GameObject, Component, Behaviour, MonoBehaviour and
// Transform, with messages, coroutines and Invoke run by the Player loop (Player.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    public class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name { get => objectName; set => objectName = value; }

        /// <summary>A destroyed object compares equal to null, as the engine's objects do.</summary>
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => o != null;

        public static Object Instantiate(Object original) => Player.Clone(original, null, null);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Player.Clone(original, position, rotation);

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void Destroy(Object obj) => Destroy(obj, 0);

        public static void Destroy(Object obj, float t) => Player.Destroy(obj, t);

        /// <summary>Keeps the whole GameObject (of a component: its root) across level loads.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keep = true;
        }

        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene, keep;

        public string tag = "Untagged";
        public int layer;
        public Transform transform { get; }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transform = new Transform();
            transform.go = this;
            components.Add(transform);
            if (inScene) Player.objects.Add(this);
        }

        public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c));
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        /// <summary>This object's component of that type, or the first found among its children.</summary>
        public T GetComponentInChildren<T>() where T : Component =>
            GetComponent<T>() ?? transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>Adds the components that [RequireComponent] names first, then this one.</summary>
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            components.Add(c);
            Player.Added(c);
            return c;
        }

        public Renderer renderer => GetComponent<Renderer>();
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public Collider collider => GetComponent<Collider>();
        public Camera camera => GetComponent<Camera>();
        public AudioSource audio => GetComponent<AudioSource>();
        public GUIText guiText => GetComponent<GUIText>();
        public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();

        public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);

        /// <summary>Calls the method on every MonoBehaviour here, disabled ones too.</summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options) =>
            Deliver("SendMessage", new[] { this }, methodName, value, options);

        public void BroadcastMessage(string methodName) => BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);

        /// <summary>Sends to this object and every child below it.</summary>
        public void BroadcastMessage(string methodName, object value, SendMessageOptions options) =>
            Deliver("BroadcastMessage", transform.Tree().Select(t => t.gameObject), methodName, value, options);

        /// <summary>Sends to this object and each of its parents.</summary>
        public void SendMessageUpwards(string methodName) =>
            Deliver("SendMessage", Upwards(), methodName, null, SendMessageOptions.RequireReceiver);

        IEnumerable<GameObject> Upwards()
        {
            for (Transform t = transform; t != null; t = t.parent) yield return t.gameObject;
        }

        static void Deliver(string kind, IEnumerable<GameObject> targets, string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (GameObject go in targets.ToList()) received |= Player.Send(go, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver) Player.Log($"{kind} {methodName} has no receiver!");
        }

        /// <summary>
        /// The name is compared whole, so a path such as a/b finds only an object literally named
        /// that, unlike Unity, which follows such a path down the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Player.objects.FirstOrDefault(o => o.name == name && !o.destroyed);
        /// <summary>
        /// A tag that is not defined gives null here, unlike Unity, which throws a UnityException
        /// for it; FindGameObjectsWithTag likewise gives an empty array instead of throwing.
        /// </summary>
        public static GameObject FindWithTag(string tag) => Player.objects.FirstOrDefault(o => o.tag == tag && !o.destroyed);
        public static GameObject[] FindGameObjectsWithTag(string tag) => Player.objects.Where(o => o.tag == tag && !o.destroyed).ToArray();
    }

    public class Component : Object
    {
        internal GameObject go;
        internal bool awoken, started;

        public GameObject gameObject => go;
        public Transform transform => go.transform;
        public override string name { get => go.name; set => go.name = value; }

        public Component GetComponent(Type type) => go.GetComponent(type);
        public T GetComponent<T>() where T : Component => go.GetComponent<T>();
        public Component GetComponent(string type) => go.GetComponent(type);
        public T GetComponentInChildren<T>() where T : Component => go.GetComponentInChildren<T>();

        public Renderer renderer => go.renderer;
        public Rigidbody rigidbody => go.rigidbody;
        public Collider collider => go.collider;
        public Camera camera => go.camera;
        public AudioSource audio => go.audio;
        public GUIText guiText => go.guiText;
        public ParticleEmitter particleEmitter => go.particleEmitter;

        public void SendMessage(string methodName) => go.SendMessage(methodName);
        public void SendMessage(string methodName, object value) => go.SendMessage(methodName, value);
        public void SendMessage(string methodName, object value, SendMessageOptions options) => go.SendMessage(methodName, value, options);
        public void BroadcastMessage(string methodName) => go.BroadcastMessage(methodName);
        public void SendMessageUpwards(string methodName) => go.SendMessageUpwards(methodName);
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        /// <summary>Once the object is awake, switching this calls OnEnable or OnDisable.</summary>
        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                // OnEnable and OnDisable go out whenever the flag flips after Awake, since there
                // is no GameObject active state here; in Unity an inactive GameObject's behaviours
                // get no such call.
                if (awoken) Player.Call(this, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Runs the routine up to its first yield now; the Player loop resumes it.</summary>
        public Coroutine StartCoroutine(IEnumerator routine) => Player.StartCoroutine(this, routine);

        /// <summary>Calls the named method on this behaviour after delay seconds of game time.</summary>
        public void Invoke(string methodName, float time) => Player.Invoke(this, methodName, time);

        public static void print(object message) => Debug.Log(message);
    }

    public sealed class Coroutine { }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;

        public Vector3 position
        {
            // There is no scale: the world position is the parent's position plus the parent's
            // rotation applied to localPosition, where Unity also multiplies by the parents'
            // scale.
            get => parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition;
            set => localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position);
        }

        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        /// <summary>Setting the parent keeps the world position and rotation.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 p = position;
                Quaternion r = rotation;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = p;
                rotation = r;
            }
        }

        public Transform root => parentTransform == null ? this : parentTransform.root;

        /// <summary>
        /// Only direct children are searched, by whole name, unlike Unity, which also takes a path
        /// such as a/b to reach deeper children.
        /// </summary>
        public Transform Find(string name) => children.FirstOrDefault(c => c.name == name);

        public void DetachChildren()
        {
            foreach (Transform c in children.ToList()) c.parent = null;
        }

        /// <summary>Moves in this object's own space.</summary>
        public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);

        /// <summary>Turns in this object's own space by Euler angles in degrees.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

        /// <summary>This transform and every one below it, depth first.</summary>
        internal IEnumerable<Transform> Tree() => new[] { this }.Concat(children.ToList().SelectMany(c => c.Tree()));
    }
}
