// Stand-in for the Unity engine, which can't run here: only the members that the scripts call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class AudioSource
    {
        public int plays;
        /// <summary>
        /// This stub only counts calls, which Program and the tests read, whereas Unity's Play
        /// plays the assigned clip.
        /// </summary>
        public void Play() { plays++; }
    }

    public class GameObject
    {
        static readonly List<GameObject> all = new List<GameObject>();
        readonly List<object> components = new List<object>();
        public string name;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) { this.name = name; all.Add(this); }
        public void SetActive(bool value) { activeSelf = value; }
        /// <summary>
        /// Returns the last-created object with that name even if it is inactive, whereas Unity's
        /// Find returns only active objects.
        /// </summary>
        public static GameObject Find(string name) { return all.LastOrDefault(o => o.name == name); }
        public T AddComponent<T>() where T : new() { var c = new T(); components.Add(c); return c; }
        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
    }

    public static class Application
    {
        public static string loadedLevelName;
        /// <summary>
        /// Only records the name, whereas Unity's LoadLevel also destroys the current scene's
        /// objects, which here stay alive.
        /// </summary>
        public static void LoadLevel(string name) { loadedLevelName = name; }
    }
}
