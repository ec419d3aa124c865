// Stand-in for the Unity engine (namespace UnityEngine): only what the game's scripts call, doing
// it for real on a fixed frame step. Engine is the part a Unity player runs by itself: scene
// loading, the Awake/Start/Update lifecycle, coroutines and the frame clock. It is no renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The engine's loop: scenes, frames, script lifecycle and coroutines.</summary>
    public static class Engine
    {
        public const float Step = 1f / 60f;
        /// <summary>Scene names in build order.</summary>
        public static string[] Scenes = new string[0];
        /// <summary>Builds the objects of the named scene; the host hands it in.</summary>
        public static Action<string> Build;
        public static string SceneName;
        public static bool QuitRequested;
        /// <summary>What a player would see or hear beside the objects: ads, addresses, sounds.</summary>
        public static readonly List<string> Events = new List<string>();

        internal static readonly List<GameObject> Objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        internal static int pendingLevel = -1;
        static int frameCount;
        internal static KeyCode pendingKey, keyDown;

        class Routine { public IEnumerator body; public double resumeAt; public int yieldedIn; }

        public static void Report(string what) { Events.Add(what); }

        public static IEnumerable<GameObject> ActiveObjects => Objects.Where(o => o.activeInHierarchy).ToList();

        public static IEnumerable<T> Scripts<T>() => ActiveObjects.SelectMany(o => o.components).OfType<T>();

        public static void Load(int level)
        {
            pendingLevel = -1;
            Objects.Clear();
            routines.Clear();
            started.Clear();
            Application.loadedLevel = level;
            SceneName = Scenes[level];
            Build(SceneName);
            // Awake is called here for every object, hidden ones included, unlike Unity, which
            // calls it on an inactive object only once it is activated.
            foreach (var script in Objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
                Call(script, "Awake");
            // The scene's first frame, as a player first sees it: Start, then Update.
            Frame();
        }

        /// <summary>One frame: Start where due, Update, coroutines, then a requested scene load.</summary>
        public static void Frame()
        {
            frameCount++;
            keyDown = pendingKey;
            pendingKey = KeyCode.None;
            // Every frame advances exactly Step times timeScale, unlike Unity, whose deltaTime
            // follows real frame time.
            Time.deltaTime = Step * Time.timeScale;
            Time.now += Time.deltaTime;
            foreach (var script in Scripts<MonoBehaviour>().Where(s => s.enabled).ToList())
                if (started.Add(script)) Call(script, "Start");
            foreach (var script in Scripts<MonoBehaviour>().Where(s => s.enabled).ToList())
                Call(script, "Update");
            foreach (var routine in routines.ToList())
                if (routine.yieldedIn < frameCount && Time.now + 1e-6 >= routine.resumeAt) Resume(routine);
            keyDown = KeyCode.None;
            if (pendingLevel >= 0) Load(pendingLevel);
        }

        public static void PressKey(KeyCode key) { pendingKey = key; }

        /// <summary>Forgets everything a run has left behind; tests begin from it.</summary>
        public static void Reset()
        {
            PlayerPrefs.DeleteAll();
            Events.Clear();
            QuitRequested = false;
            Time.timeScale = 1;
            Time.now = 0;
            pendingKey = keyDown = KeyCode.None;
        }

        static void Call(MonoBehaviour script, string method)
        {
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(script, null);
        }

        internal static Coroutine Run(IEnumerator body)
        {
            var routine = new Routine { body = body };
            routines.Add(routine);
            Resume(routine);
            return new Coroutine();
        }

        static void Resume(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            var wait = routine.body.Current as WaitForSeconds;
            routine.resumeAt = Time.now + (wait != null ? wait.seconds : 0);
            routine.yieldedIn = frameCount;
        }
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            Engine.Objects.Add(this);
        }

        /// <summary>
        /// Only the flag changes; Unity would also run OnEnable or OnDisable and, on first
        /// activation, Awake.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name) => Engine.ActiveObjects.FirstOrDefault(o => o.name == name);
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.Run(routine);
    }

    public class Coroutine { }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class Transform : Component
    {
        public Transform parent;
        public Vector3 position;
        public Vector3 eulerAngles;

        public void Rotate(float x, float y, float z)
        {
            // Angles are added per axis and % keeps the sign, so a negative turn gives a negative
            // angle, unlike Unity, whose eulerAngles stays within 0 to 360.
            eulerAngles = new Vector3((eulerAngles.x + x) % 360, (eulerAngles.y + y) % 360, (eulerAngles.z + z) % 360);
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime;
        internal static double now;
    }

    public enum RuntimePlatform { Android }

    public static class Application
    {
        public static int loadedLevel;
        /// <summary>
        /// Always Android here; Unity reports the platform actually running.
        /// </summary>
        public static RuntimePlatform platform = RuntimePlatform.Android;
        public static bool isLoadingLevel => Engine.pendingLevel >= 0;

        public static void LoadLevel(int index) { Engine.pendingLevel = index; }

        public static void LoadLevel(string name)
        {
            int index = Array.IndexOf(Engine.Scenes, name);
            if (index < 0) Debug.LogError("Scene '" + name + "' is not in the build settings.");
            else LoadLevel(index);
        }

        public static void OpenURL(string url) { Engine.Report("open " + url); }

        public static void Quit() { Engine.QuitRequested = true; Engine.Report("quit"); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) { ints[key] = value; }
        public static void DeleteAll() { ints.Clear(); }
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && Engine.keyDown == key;
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine("error: " + message); }
    }

    public static class Mathf
    {
        public static float Floor(float f) => (float)Math.Floor(f);
        public static int Min(int a, int b) => Math.Min(a, b);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;
        public bool isPaused;

        public void Play() { isPlaying = true; isPaused = false; }
        public void Stop() { isPlaying = false; isPaused = false; }
        public void Pause() { if (isPlaying) { isPlaying = false; isPaused = true; } }
        public void PlayOneShot(AudioClip clip) { Engine.Report("sound " + clip.name); }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Slider : Behaviour
    {
        public float minValue, maxValue = 1;
        float current;
        public float value
        {
            get => current;
            set => current = Math.Clamp(value, minValue, maxValue);
        }
    }

    public class Toggle : Behaviour
    {
        /// <summary>
        /// Setting isOn fires no event in this stub, unlike Unity's onValueChanged; the host calls
        /// the handler itself.
        /// </summary>
        public bool isOn;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }
}
