// Stand-in for the Unity engine (namespace UnityEngine): only the members that the game's scripts
// and the host call. Objects, components, the frame loop and coroutines run on a simulated clock of
// 1/60 s a frame; nothing is drawn and nothing sleeps. Application.sceneBuilder and
// Application.RunFrame are the stand-in's own additions: the host registers the one and calls the
// other, playing the part of Unity's player.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// The object goes at the end of the frame, as in Unity, so the caller's code runs on.
        /// </summary>
        public static void Destroy(GameObject obj)
        {
            Application.destroyQueue.Add(obj);
        }

        public static void DontDestroyOnLoad(GameObject obj)
        {
            obj.bKeepOnLoad = true;
        }

        /// <summary>
        /// The components of type T on every active object, parents before children.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (GameObject root in GameObject.roots.ToArray())
                root.Collect(found);
            return found.ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool bKeepOnLoad, bDestroyed;
        bool bActive = true;

        /// <summary>
        /// Any string is accepted as a tag here, whereas Unity throws when the tag is not defined
        /// in the project.
        /// </summary>
        public string tag = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            roots.Add(this);
        }

        public bool activeSelf => bActive;

        public bool activeInHierarchy => bActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            bActive = value;
            if (activeInHierarchy)
                Awaken();
        }

        /// <summary>
        /// Awake runs at once on an active object, and on an inactive one when it turns active.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (activeInHierarchy)
                Awaken();
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return FindObjectsOfType<Transform>().Select(t => t.gameObject).Where(obj => obj.tag == tag).ToArray();
        }

        void Awaken()
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
            {
                if (!behaviour.bAwoken)
                {
                    behaviour.bAwoken = true;
                    Application.Call(behaviour, "Awake");
                }
            }
            for (int i = 0; i < transform.childCount; i++)
            {
                if (transform.GetChild(i).gameObject.bActive)
                    transform.GetChild(i).gameObject.Awaken();
            }
        }

        internal void Collect<T>(List<T> found)
        {
            if (!bActive)
                return;
            found.AddRange(components.OfType<T>());
            for (int i = 0; i < transform.childCount; i++)
                transform.GetChild(i).gameObject.Collect(found);
        }

        internal void MarkDestroyed()
        {
            bDestroyed = true;
            for (int i = 0; i < transform.childCount; i++)
                transform.GetChild(i).gameObject.MarkDestroyed();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform == null)
                    GameObject.roots.Remove(gameObject);
                else
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value == null)
                    GameObject.roots.Add(gameObject);
                else
                    value.children.Add(this);
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// Follows a '/' path of exact child names, inactive children included; null on a miss.
        /// </summary>
        public Transform Find(string path)
        {
            Transform found = this;
            foreach (string strName in path.Split('/'))
            {
                found = found.children.Find(child => child.name == strName);
                if (found == null)
                    return null;
            }
            return found;
        }
    }

    public class RectTransform : Component
    {
        public Vector2 sizeDelta;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool bAwoken, bStarted;

        /// <summary>
        /// Runs the routine to its first yield at once; the frame loop resumes it after that.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Application.Step(new Application.Routine { owner = this, body = routine });
        }
    }

    public class WaitForSeconds
    {
        internal readonly float fSeconds;

        public WaitForSeconds(float seconds)
        {
            fSeconds = seconds;
        }
    }

    public class WaitForEndOfFrame
    {
    }

    public static class Application
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int iFrame;
            public float fResumeAt;
        }

        public static string identifier;
        public static string version;
        public static readonly List<string> openedURLs = new List<string>();

        /// <summary>
        /// Builds the named scene's objects; the host registers it, as Unity loads a scene file.
        /// </summary>
        public static Action<string> sceneBuilder;

        internal static readonly List<GameObject> destroyQueue = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static string strPendingLevel;
        static int iFrame;

        /// <summary>
        /// Records and prints the address instead of opening it, as Unity does.
        /// </summary>
        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            Console.WriteLine("[open url] " + url);
        }

        public static void LoadLevel(string name)
        {
            strPendingLevel = name;
        }

        /// <summary>
        /// Runs one frame: Start for new behaviours, the coroutines whose wait is over, those waiting
        /// for the frame's end, then the pending scene load and the pending destroys. Returns
        /// whether anything still waits for a later frame.
        /// </summary>
        public static bool RunFrame()
        {
            iFrame++;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>())
            {
                // Start is called here whether or not the behaviour is enabled; Unity skips Start
                // on a disabled script until it is enabled.
                if (behaviour.bAwoken && !behaviour.bStarted)
                {
                    behaviour.bStarted = true;
                    if (Call(behaviour, "Start") is IEnumerator routine)
                        behaviour.StartCoroutine(routine);
                }
            }
            foreach (Routine routine in routines.Where(r => r.iFrame < iFrame && (r.body.Current == null || r.body.Current is WaitForSeconds && Time.time >= r.fResumeAt)).ToArray())
                Resume(routine);
            foreach (Routine routine in routines.Where(r => r.body.Current is WaitForEndOfFrame).ToArray())
                Resume(routine);

            if (strPendingLevel != null)
            {
                string strLevel = strPendingLevel;
                strPendingLevel = null;
                destroyQueue.AddRange(GameObject.roots.Where(obj => !obj.bKeepOnLoad));
                sceneBuilder(strLevel);
            }
            foreach (GameObject obj in destroyQueue)
            {
                obj.transform.parent = null;
                GameObject.roots.Remove(obj);
                obj.MarkDestroyed();
            }
            destroyQueue.Clear();
            routines.RemoveAll(r => r.owner.gameObject.bDestroyed);

            return routines.Count > 0 || strPendingLevel != null || Object.FindObjectsOfType<MonoBehaviour>().Any(b => !b.bStarted);
        }

        static void Resume(Routine routine)
        {
            routines.Remove(routine);
            if (!routine.owner.gameObject.bDestroyed)
                Step(routine);
        }

        internal static void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
                return;
            routine.iFrame = iFrame;
            if (routine.body.Current is WaitForSeconds wait)
                routine.fResumeAt = Time.time + wait.fSeconds;
            routines.Add(routine);
        }

        internal static object Call(MonoBehaviour behaviour, string strMethod)
        {
            MethodInfo method = behaviour.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            return method?.Invoke(behaviour, null);
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }

        /// <summary>
        /// Fixed at 1/60 s here; in Unity it is the measured length of the last frame.
        /// </summary>
        public static float deltaTime => 1f / 60f;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class SystemInfo
    {
        /// <summary>
        /// Gives the machine's network name here; Unity gives the device's model.
        /// </summary>
        public static string deviceModel => Environment.MachineName;
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c)
        {
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header)
        {
            this.header = header;
        }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public readonly List<AudioClip> played = new List<AudioClip>();

        /// <summary>
        /// Records the clip and prints its name; Unity plays the sound.
        /// </summary>
        public void PlayOneShot(AudioClip clip)
        {
            played.Add(clip);
            Console.WriteLine("[sound] " + clip.name);
        }
    }
}
