// Stand-in for the Unity player: scene loading, the frame loop (life cycle, physics, messages,
// coroutines, Invoke, Destroy), Instantiate's copy of a hierarchy, and the typed-command input
// (click, move, key, axis, run, screen) that the example hands on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static class Player
    {
        /// <summary>Scene builders by build index, registered by the example.</summary>
        public static readonly Dictionary<int, Action> Scenes = new Dictionary<int, Action>();

        /// <summary>Every line printed (log lines, URLs, level loads, errors).</summary>
        public static readonly List<string> Lines = new List<string>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static int pendingLevel = -1;
        static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
        static readonly List<Routine> routines = new List<Routine>();
        static List<Component> toWake;
        static int frame;

        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public string invoke;
            public float wakeAt;
            public int ranInFrame;
        }

        public static int loadedLevel { get; private set; } = -1;

        public static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed).ToList();

        public static void Log(string line)
        {
            Lines.Add(line);
            Console.WriteLine(line);
        }

        /// <summary>Clears every object, routine, input and clock, as at the player's start.</summary>
        public static void Reset()
        {
            foreach (GameObject o in objects) o.destroyed = true;
            objects.Clear();
            destroys.Clear();
            routines.Clear();
            Lines.Clear();
            GUI.drawn.Clear();
            Physics.Reset();
            Input.axes.Clear();
            Input.mousePosition = Vector3.zero;
            Time.time = Time.realtimeSinceStartup = Time.deltaTime = 0;
            Time.timeScale = 1;
            Time.fixedDeltaTime = 0.02f;
            Application.platform = RuntimePlatform.LinuxPlayer;
            Application.absoluteURL = "";
            Random.source = new System.Random(0);
            pendingLevel = loadedLevel = -1;
        }

        /// <summary>A GameObject that belongs to no scene: not updated, not found, no physics.</summary>
        public static GameObject Prefab(string name) => new GameObject(name, false);

        /// <summary>
        /// Unloads every object not kept by DontDestroyOnLoad, builds the scene, then calls Awake on
        /// each new component in the order added and OnEnable on the enabled ones.
        /// </summary>
        public static void Load(int level)
        {
            foreach (GameObject o in objects.Where(o => !o.transform.root.gameObject.keep).ToList()) Remove(o);
            Log($"Loaded level {level}");
            loadedLevel = level;
            toWake = new List<Component>();
            Scenes[level]();
            List<Component> built = toWake;
            toWake = null;
            Wake(built);
        }

        internal static void Added(Component c)
        {
            if (!c.go.inScene) return;
            if (toWake != null) toWake.Add(c);
            else Wake(new List<Component> { c });
        }

        static void Wake(List<Component> components)
        {
            foreach (Component c in components)
            {
                c.awoken = true;
                if (c is MonoBehaviour) Call(c, "Awake");
            }
            foreach (Component c in components)
                if (c is Behaviour b && b.enabled && !c.destroyed) Call(c, "OnEnable");
        }

        /// <summary>One frame of 0.02 s real time, as the engine runs it.</summary>
        public static void Frame()
        {
            frame++;
            Time.deltaTime = 0.02f * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += 0.02f;
            foreach (MonoBehaviour b in Behaviours().Where(b => b.enabled && !b.started))
            {
                b.started = true;
                if (Call(b, "Start") is IEnumerator routine) StartCoroutine(b, routine);
            }
            // Only OnMouseDown is raised; Unity also raises OnMouseUp, OnMouseDrag, OnMouseEnter,
            // OnMouseOver and OnMouseExit.
            if (Input.mouseDown[0] && Camera.main != null && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit))
                Send(hit.collider.gameObject, "OnMouseDown", null);
            // Physics steps once per frame by deltaTime, and neither FixedUpdate nor LateUpdate is
            // called, unlike Unity, which steps physics at fixedDeltaTime and calls both.
            Physics.Step(Time.deltaTime);
            foreach (MonoBehaviour b in Behaviours().Where(b => b.enabled && b.started)) Call(b, "Update");
            foreach (Routine r in routines.ToList())
            {
                if (r.owner.destroyed) routines.Remove(r);
                else if (r.ranInFrame != frame && Time.time >= r.wakeAt - 1e-4f) Step(r);
            }
            GUI.drawn.Clear();
            foreach (MonoBehaviour b in Behaviours().Where(b => b.enabled))
            {
                GUI.tooltip = "";
                // OnGUI runs once a frame here; Unity calls it at least twice, for layout and
                // repaint, plus once per input event.
                Call(b, "OnGUI");
            }
            foreach (var d in destroys.Where(d => d.at <= Time.time + 1e-4f).ToList())
            {
                destroys.Remove(d);
                if (d.obj is GameObject go) Remove(go);
                else if (d.obj is Component c) { c.destroyed = true; c.go.components.Remove(c); }
                else d.obj.destroyed = true;
            }
            if (pendingLevel >= 0)
            {
                int level = pendingLevel;
                pendingLevel = -1;
                Load(level);
            }
        }

        static List<MonoBehaviour> Behaviours() =>
            objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        /// <summary>
        /// Removing an object, here or for a destroyed component in Frame, calls neither OnDisable
        /// nor OnDestroy, unlike Unity's Destroy.
        /// </summary>
        static void Remove(GameObject go)
        {
            foreach (Transform t in go.transform.Tree())
            {
                t.gameObject.destroyed = true;
                foreach (Component c in t.gameObject.components) c.destroyed = true;
                objects.Remove(t.gameObject);
            }
            go.transform.parent = null;
        }

        internal static void Destroy(Object obj, float t)
        {
            if (obj is object) destroys.Add((obj, Time.time + t));
        }

        // ---- messages ----

        static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();

        static MethodInfo[] Methods(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo[] found))
                methods[(type, name)] = found = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(m => m.Name == name && m.DeclaringType.Assembly != typeof(Player).Assembly && m.GetParameters().Length <= 1).ToArray();
            return found;
        }

        /// <summary>Calls a script callback; an exception is printed and the frame goes on.</summary>
        internal static object Call(Component target, string name, object value = null)
        {
            MethodInfo m = Methods(target.GetType(), name).OrderBy(x => x.GetParameters().Length == (value == null ? 0 : 1) ? 0 : 1).FirstOrDefault();
            if (m == null) return null;
            ParameterInfo[] ps = m.GetParameters();
            object[] args = ps.Length == 0 ? new object[0] : new[] { Convert(value, ps[0].ParameterType) };
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Log($"{e.InnerException.GetType().Name}: {e.InnerException.Message} in {target.GetType().Name}.{name}");
                return null;
            }
        }

        static object Convert(object value, Type type) =>
            value == null || type.IsInstanceOfType(value) ? value : System.Convert.ChangeType(value, type);

        /// <summary>
        /// Calls the method on every MonoBehaviour of the object, disabled ones too, with the value
        /// where the method takes one; a method returning IEnumerator starts as a coroutine.
        /// </summary>
        internal static bool Send(GameObject go, string name, object value)
        {
            bool received = false;
            foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (Methods(b.GetType(), name).Length == 0) continue;
                received = true;
                if (Call(b, name, value) is IEnumerator routine) StartCoroutine(b, routine);
            }
            return received;
        }

        // ---- coroutines and Invoke ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator steps)
        {
            var r = new Routine { owner = owner, steps = steps };
            routines.Add(r);
            Step(r);
            return new Coroutine();
        }

        internal static void Invoke(MonoBehaviour owner, string name, float delay) =>
            routines.Add(new Routine { owner = owner, invoke = name, wakeAt = Time.time + delay });

        static void Step(Routine r)
        {
            r.ranInFrame = frame;
            if (r.invoke != null)
            {
                routines.Remove(r);
                Call(r.owner, r.invoke);
                return;
            }
            try
            {
                if (!r.steps.MoveNext())
                {
                    routines.Remove(r);
                    return;
                }
            }
            catch (Exception e)
            {
                routines.Remove(r);
                Log($"{e.GetType().Name}: {e.Message} in a coroutine of {r.owner.GetType().Name}");
                return;
            }
            // Any yielded value other than WaitForSeconds, a Coroutine too, resumes the next
            // frame; Unity waits for a yielded Coroutine to finish.
            r.wakeAt = Time.time + (r.steps.Current is WaitForSeconds w ? w.seconds : 0);
        }

        // ---- Instantiate ----

        /// <summary>
        /// Copies the original's whole hierarchy into the running scene with every component's
        /// fields; references into the copied hierarchy point at the copies. The copy is awake.
        /// </summary>
        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            copy.transform.position = position ?? source.transform.position;
            copy.transform.rotation = rotation ?? source.transform.rotation;
            Wake(copy.transform.Tree().SelectMany(t => t.gameObject.components).ToList());
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag, layer = source.layer };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            foreach (Component c in source.components.Where(c => !(c is Transform)))
            {
                var twin = (Component)Activator.CreateInstance(c.GetType(), true);
                twin.go = copy;
                copy.components.Add(twin);
                map[c] = twin;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.parent = copy.transform;
                childCopy.transform.localPosition = child.localPosition;
                childCopy.transform.localRotation = child.localRotation;
            }
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            // Every instance field is copied, private and non-serialized ones too, unlike Unity's
            // Instantiate, which copies only serialized fields.
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    f.SetValue(to, CopyValue(f.GetValue(from), map));
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case Object o when map.TryGetValue(o, out Object twin): return twin;
                // Materials and meshes are duplicated for each copy, unlike Unity, where a clone
                // keeps referring to the same objects outside its hierarchy.
                case Material m: return new Material { color = m.color };
                case Mesh m: return new Mesh { name = m.name, vertices = (Vector3[])m.vertices.Clone(), triangles = (int[])m.triangles.Clone(), normals = (Vector3[])m.normals.Clone() };
                case Array a:
                    var copy = (Array)a.Clone();
                    for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(copy.GetValue(i), map), i);
                    return copy;
                // Lists and other reference values are shared with the original; Unity serializes
                // List fields and gives the clone its own.
                default: return value;
            }
        }

        // ---- the player's input: what the typed commands do ----

        /// <summary>Moves the mouse to x, y (from the top left) and presses a button for one frame.</summary>
        public static void Click(float x, float y, int button)
        {
            Input.mousePosition = new Vector3(x, UnityEngine.Screen.height - y, 0);
            Input.mouseDown[button] = true;
            Frame();
            Input.mouseDown[button] = false;
        }

        public static void Move(float x, float y)
        {
            Input.mousePosition = new Vector3(x, UnityEngine.Screen.height - y, 0);
            Frame();
        }

        public static void Key(string name)
        {
            Input.buttonsDown.Add(name);
            Frame();
            Input.buttonsDown.Remove(name);
        }

        public static void Axis(string name, float value) => Input.axes[name] = value;

        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds / 0.02f); i++) Frame();
        }

        /// <summary>What the last frame showed: GUI calls, GUITexts, sounds and objects.</summary>
        public static string Screen()
        {
            var s = new StringBuilder();
            foreach (GUI.Drawn d in GUI.drawn) s.AppendLine(d.ToString().Replace("\n", "\\n"));
            foreach (GameObject o in Objects)
            {
                if (o.guiText != null) s.AppendLine($"GUIText \"{o.guiText.text}\"");
                if (o.audio != null && o.audio.isPlaying) s.AppendLine($"Playing {o.audio.clip.name}");
            }
            Camera cam = Camera.main;
            foreach (GameObject o in Objects)
            {
                s.Append($"{o.name} at {o.transform.position}");
                Vector3 p = cam == null ? Vector3.zero : cam.WorldToScreenPoint(o.transform.position);
                if (p.z > 0) s.Append($" screen ({p.x:F0}, {UnityEngine.Screen.height - p.y:F0})");
                s.AppendLine();
            }
            return s.ToString();
        }
    }
}
