// Stand-in for the Unity engine (namespace UnityEngine), which can't be had here. It holds only the
// members that the game's scripts and the example program call: objects and components kept in
// memory, frames of game time, messages sent by name (Awake, Start, Update, OnClick, animation
// events), coroutines and Invoke, deferred scene loads, PlayerPrefs in a text file, and a line
// printed through Engine.Log for each outside effect (a scene loaded, music, a URL opened).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Prints each value in full, such as (1, 2.5, 0), where Unity prints a fixed number of
        /// decimals.
        /// </summary>
        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>Kept as the Euler angles it was made from; nothing here rotates.</summary>
    public struct Quaternion
    {
        public float x, y, z;

        public static Quaternion Euler(float x, float y, float z) => new Quaternion { x = x, y = y, z = z };
    }

    public enum SystemLanguage
    {
        ChineseSimplified, ChineseTraditional, Dutch, English, French, German, Italian, Japanese, Korean,
        Portuguese, Russian, Spanish
    }

    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get => objectName; set => objectName = value; }

        /// <summary>A destroyed object compares equal to null, as in Unity.</summary>
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other is null && this == null;

        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        /// <summary>
        /// Gives only the name; Unity's Object.ToString adds the type in parentheses.
        /// </summary>
        public override string ToString() => name;

        internal Object ShallowCopy() => (Object)MemberwiseClone();

        /// <summary>Clones a GameObject, or a component's GameObject, with its children.</summary>
        public static Object Instantiate(Object original) => Engine.Clone(original);

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null) Engine.destroyQueue.Add(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? ((Component)target).gameObject;
            // Keeps the whole hierarchy of the target's root, even when given a child; Unity keeps
            // only root objects and warns when given a child.
            go.Root.kept = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in Engine.Live())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (c is T found) return found;
            return null;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeValue = true;
        internal bool kept;
        internal bool prefab;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public Transform transform { get; }

        public GameObject gameObject => this;

        public bool activeSelf => activeValue;

        public bool active
        {
            get => activeValue;
            set => SetActive(value);
        }

        public bool activeInHierarchy =>
            activeValue && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        internal GameObject Root => transform.parent is null ? this : transform.parent.gameObject.Root;

        public void SetActive(bool value)
        {
            activeValue = value;
            // Activation only runs a pending Awake: no OnEnable or OnDisable is sent here, or when
            // enabled changes, as Unity would send.
            if (value) Engine.Awaken(this);
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return null;
        }

        /// <summary>Looks at this object first, then its active children, depth first.</summary>
        public T GetComponentInChildren<T>() where T : class
        {
            T found = GetComponent<T>();
            if (found != null) return found;
            foreach (Transform child in transform.children)
            {
                if (!child.gameObject.activeSelf) continue;
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            components.Add(c);
            Engine.Awaken(this);
            return c;
        }

        /// <summary>Only an active object of the loaded scenes is found.</summary>
        public static GameObject Find(string name) =>
            Engine.Live().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        internal bool awoken;
        internal bool started;
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        /// <summary>Calls the named method after that much game time.</summary>
        public void Invoke(string methodName, float time) =>
            Engine.invokes.Add(new Engine.Timed { owner = this, method = methodName, due = Engine.gameTime + time });

        public static void print(object message) => Engine.Print(message?.ToString());
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion localRotation;

        public Transform parent
        {
            get => parentTransform;
            // Local position, rotation and scale stay as they were, so the object moves with its
            // new parent; Unity's parent setter keeps the world position instead.
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }
    }

    public class BoxCollider : Behaviour
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class Texture2D : Object
    {
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>Game time: deltaTime is the frame step times timeScale.</summary>
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime;
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>The maximum is excluded, as Unity does for ints.</summary>
        public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);
    }

    public static class Application
    {
        /// <summary>
        /// A settable field that starts as English; in Unity it is read-only and reports the
        /// device's language.
        /// </summary>
        public static SystemLanguage systemLanguage = SystemLanguage.English;

        /// <summary>The load happens at the start of the next frame.</summary>
        public static void LoadLevel(string name) => Engine.pendingLevel = name;

        public static void OpenURL(string url) => Engine.Print("URL opened: " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Print(message?.ToString());

        public static void LogError(object message) => Engine.Print("error: " + message);
    }

    /// <summary>Saved settings, kept in memory and written to <see cref="file"/> by Save.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        public static string file;

        /// <summary>
        /// Values are kept as strings, so GetInt also reads a number stored with SetString; Unity
        /// keeps the type and gives the default for a key of another type.
        /// </summary>
        public static int GetInt(string key, int defaultValue) =>
            values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue;

        public static void SetInt(string key, int value) => values[key] = value.ToString();

        public static string GetString(string key, string defaultValue) =>
            values.TryGetValue(key, out string v) ? v : defaultValue;

        public static void SetString(string key, string value) => values[key] = value;

        public static void DeleteAll() => values.Clear();

        /// <summary>Reads the file, one key=value a line, when it exists.</summary>
        public static void Load(string path)
        {
            file = path;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq > 0) values[line.Substring(0, eq)] = line.Substring(eq + 1);
            }
        }

        public static void Save()
        {
            // Writes nothing unless Load has set file first; Unity's Save always writes to its
            // store.
            if (file != null) File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
        }
    }

    /// <summary>
    /// Load never fails here: any path, even one with no asset behind it, gives a new object, where
    /// Unity gives null.
    /// </summary>
    public static class Resources
    {
        /// <summary>A blank placeholder asset named after the path.</summary>
        public static T Load<T>(string path) where T : Object, new() => new T { name = path };
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        float volumeValue = 1;
        bool playing;

        public float volume
        {
            get => volumeValue;
            set
            {
                if (playing && value != volumeValue) Engine.Print("music volume " + value);
                volumeValue = value;
            }
        }

        public void Play()
        {
            playing = true;
            Engine.Print($"music started: {clip?.name} volume {volumeValue}");
        }

        public void Stop()
        {
            if (playing) Engine.Print($"music stopped: {clip?.name}");
            playing = false;
        }
    }

    /// <summary>Nothing is drawn, so playing an effect does nothing.</summary>
    public class ParticleSystem : Component
    {
        public void Play()
        {
        }
    }

    /// <summary>A clip of an Animation: its length and its events (time, method name).</summary>
    public class AnimationClip : Object
    {
        public float length;
        public readonly List<KeyValuePair<float, string>> events = new List<KeyValuePair<float, string>>();
    }

    /// <summary>Plays clips by name; each event calls its method on this object's behaviours.</summary>
    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
        public AnimationClip clip;
        public bool playAutomatically;
        AnimationClip playing;
        float playTime;
        int nextEvent;

        public void AddClip(AnimationClip clip, string newName) => clips[newName] = clip;

        public bool Play(string animation)
        {
            if (!clips.TryGetValue(animation, out playing)) return false;
            playTime = 0;
            nextEvent = 0;
            return true;
        }

        public void Stop(string name)
        {
            if (playing != null && playing == clips.GetValueOrDefault(name)) playing = null;
        }

        internal void PlayOnStart()
        {
            if (playAutomatically && clip != null) Play(clip.name);
        }

        internal void Tick(float delta)
        {
            if (playing == null) return;
            AnimationClip current = playing;
            playTime += delta;
            while (playing == current && nextEvent < current.events.Count && current.events[nextEvent].Key <= playTime)
                Engine.SendMessage(gameObject, current.events[nextEvent++].Value);
            if (playing == current && playTime >= current.length && nextEvent >= current.events.Count) playing = null;
        }
    }

    /// <summary>
    /// The engine's own loop, which the example program and the tests drive: it runs frames,
    /// loads the scene that Application.LoadLevel names through <see cref="BuildScene"/>, passes on
    /// taps and lists what is shown.
    /// </summary>
    public static class Engine
    {
        public const float FrameStep = 1f / 60f;

        /// <summary>Where each printed line goes.</summary>
        public static Action<string> Log = Console.WriteLine;

        /// <summary>Builds the named scene's objects; set by the program.</summary>
        public static Action<string> BuildScene;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<Timed> invokes = new List<Timed>();
        static readonly List<Timed> coroutines = new List<Timed>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static string pendingLevel;
        internal static float gameTime;
        static bool building;

        internal class Timed
        {
            public MonoBehaviour owner;
            public string method;
            public IEnumerator routine;
            public float due;
        }

        public static void Print(string line) => Log?.Invoke(line);

        /// <summary>Forgets every object and timer: a fresh start (saved settings stay).</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects) Kill(go);
            objects.Clear();
            destroyQueue.Clear();
            invokes.Clear();
            coroutines.Clear();
            pendingLevel = null;
            gameTime = 0;
            Time.timeScale = 1;
        }

        /// <summary>A GameObject kept out of the scenes, to be cloned with Instantiate.</summary>
        public static GameObject Prefab(string name) => new GameObject(name) { prefab = true };

        internal static IEnumerable<GameObject> Live() =>
            objects.Where(g => !g.destroyed && !g.Root.prefab).ToList();

        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameStep);
            for (int i = 0; i < frames; i++) Frame();
        }

        public static void Frame()
        {
            if (pendingLevel != null)
            {
                string level = pendingLevel;
                pendingLevel = null;
                LoadScene(level);
            }
            Time.deltaTime = FrameStep * Time.timeScale;
            gameTime += Time.deltaTime;
            // Behaviours made during this frame start in the next one, as in Unity.
            List<Behaviour> behaviours = Live().SelectMany(g => g.components.OfType<Behaviour>()).ToList();
            foreach (Behaviour b in behaviours)
            {
                if (b.started || !Running(b)) continue;
                b.started = true;
                if (b is MonoBehaviour) Call(b, "Start");
                else if (b is Animation a) a.PlayOnStart();
            }
            foreach (Behaviour b in behaviours)
                if (b is MonoBehaviour && b.started && Running(b)) Call(b, "Update");
            foreach (Timed t in invokes.ToList())
            {
                if (t.due > gameTime) continue;
                invokes.Remove(t);
                if (t.owner != null) Call(t.owner, t.method);
            }
            foreach (Timed t in coroutines.ToList())
            {
                if (t.owner == null || !t.owner.gameObject.activeInHierarchy) coroutines.Remove(t);
                else if (t.due <= gameTime) Step(t);
            }
            foreach (Behaviour b in behaviours)
                if (b is Animation a && Running(a)) a.Tick(Time.deltaTime);
            FlushDestroyed();
        }

        static bool Running(Behaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

        static void LoadScene(string name)
        {
            foreach (GameObject go in objects.ToList())
                if (!go.Root.kept) Kill(go);
            objects.RemoveAll(g => g.destroyed);
            building = true;
            try
            {
                BuildScene?.Invoke(name);
            }
            finally
            {
                building = false;
            }
            Print("scene loaded: " + name.ToUpperInvariant());
            foreach (GameObject go in Live())
                if (go.transform.parent is null) Awaken(go);
        }

        static void Kill(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
        }

        static void FlushDestroyed()
        {
            foreach (Object obj in destroyQueue.ToList())
            {
                if (obj is GameObject go)
                {
                    go.transform.parent = null;
                    foreach (GameObject g in objects)
                        if (g == go || IsUnder(g, go)) Kill(g);
                }
                else if (obj is Component c)
                {
                    c.gameObject.components.Remove(c);
                    c.destroyed = true;
                }
            }
            destroyQueue.Clear();
            objects.RemoveAll(g => g.destroyed);
        }

        static bool IsUnder(GameObject g, GameObject ancestor)
        {
            for (Transform t = g.transform.parent; t is not null; t = t.parent)
                if (ReferenceEquals(t.gameObject, ancestor)) return true;
            return false;
        }

        /// <summary>Awake for the behaviours of an object, and its children, that are active.</summary>
        internal static void Awaken(GameObject go)
        {
            if (building || go.destroyed || go.Root.prefab || !go.activeInHierarchy) return;
            foreach (Component c in go.components.ToList())
            {
                if (c is MonoBehaviour b && !b.awoken)
                {
                    b.awoken = true;
                    Call(b, "Awake");
                }
            }
            foreach (Transform child in go.transform.children.ToList()) Awaken(child.gameObject);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine) =>
            Step(new Timed { owner = owner, routine = routine });

        static void Step(Timed t)
        {
            bool more;
            try
            {
                more = t.routine.MoveNext();
            }
            catch (Exception e)
            {
                Print("Exception: " + e);
                more = false;
            }
            coroutines.Remove(t);
            if (!more) return;
            t.due = t.routine.Current is WaitForSeconds w ? gameTime + w.seconds : gameTime + FrameStep / 2;
            coroutines.Add(t);
        }

        /// <summary>Calls the named method on each behaviour of the object that has it.</summary>
        public static void SendMessage(GameObject go, string method)
        {
            foreach (Component c in go.components.ToList())
                if (c is MonoBehaviour b && !b.destroyed) Call(b, method);
        }

        static void Call(Behaviour target, string name)
        {
            Type type = target.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo m))
            {
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                          BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                methods[(type, name)] = m;
            }
            if (m == null) return;
            try
            {
                object result = m.Invoke(target, null);
                if (result is IEnumerator routine) StartCoroutine((MonoBehaviour)target, routine);
            }
            catch (TargetInvocationException e)
            {
                Print("Exception: " + e.InnerException);
            }
        }

        /// <summary>
        /// A touch as NGUI's would be: on an object active in the hierarchy whose BoxCollider is
        /// enabled, its behaviours get OnClick. Returns why nothing happened, or null.
        /// </summary>
        public static string Tap(string name)
        {
            List<GameObject> named = Live().Where(g => g.name == name).ToList();
            if (named.Count == 0) return "nothing is named " + name;
            List<GameObject> shown = named.Where(g => g.activeInHierarchy).ToList();
            if (shown.Count == 0) return name + " is not shown";
            GameObject target = shown.FirstOrDefault(g => g.GetComponent<BoxCollider>() is BoxCollider box && box.enabled);
            if (target == null) return name + " takes no taps now (no enabled collider)";
            SendMessage(target, "OnClick");
            return null;
        }

        /// <summary>One line per active object: its name, label text, sprite, 2D sprite, slider.</summary>
        public static List<string> Show()
        {
            List<string> lines = new List<string>();
            foreach (GameObject go in Live())
                if (go.transform.parent is null) ShowTree(go, 0, lines);
            return lines;
        }

        static void ShowTree(GameObject go, int depth, List<string> lines)
        {
            if (!go.activeSelf) return;
            string line = new string(' ', depth * 2) + go.name;
            foreach (Component c in go.components) line += Describe(c);
            lines.Add(line);
            foreach (Transform child in go.transform.children) ShowTree(child.gameObject, depth + 1, lines);
        }

        static string Describe(Component c)
        {
            switch (c)
            {
                case UILabel label: return $" text=\"{label.text}\"";
                case UISprite sprite: return " sprite=" + sprite.spriteName;
                case UI2DSprite sprite2D when sprite2D.enabled: return " 2d=" + (sprite2D.sprite2D == null ? "none" : sprite2D.sprite2D.name);
                case UISlider slider: return " slider=" + slider.value.ToString("0.00");
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Instantiate: the object with its children and components; fields that point inside the
        /// original point into the clone.
        /// </summary>
        internal static Object Clone(Object original)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CloneTree(source, map);
            foreach (Object made in map.Values)
            {
                if (made is Component c && !(made is Transform)) Remap(c, map);
            }
            Awaken(copy);
            return map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name + "(Clone)") { activeValue = source.activeValue };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.localRotation = source.transform.localRotation;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                // MemberwiseClone copies every field, private ones too, and the clone shares lists
                // and other reference fields with the original; Unity's Instantiate copies only
                // serialized fields and gives the clone its own copies of serialized lists.
                Component made = (Component)c.ShallowCopy();
                made.gameObject = copy;
                if (made is Behaviour b) b.awoken = b.started = false;
                copy.components.Add(made);
                map[c] = made;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CloneTree(child.gameObject, map);
                childCopy.name = child.gameObject.name;
                childCopy.transform.parent = copy.transform;
            }
            return copy;
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            // Only fields typed as an Object or an Object array are pointed into the clone;
            // references held in a List keep pointing at the original, though Unity remaps those
            // too.
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(c);
                    if (value is Object o && map.TryGetValue(o, out Object inside)) f.SetValue(c, inside);
                    else if (value is Object[] array && array.Any(e => e is not null && map.ContainsKey(e)))
                    {
                        Array remapped = (Array)array.Clone();
                        for (int i = 0; i < array.Length; i++)
                            if (array[i] is not null && map.TryGetValue(array[i], out Object e)) remapped.SetValue(e, i);
                        f.SetValue(c, remapped);
                    }
                }
            }
        }
    }
}
