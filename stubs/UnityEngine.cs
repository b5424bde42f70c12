// Stand-in for the Unity engine, with the members that the scripts and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace UnityEngine {
    public class MonoBehaviour {
        public bool enabled = true;

        /// <summary>
        /// Runs the routine to its end before returning, sleeping at each WaitForSeconds; Unity
        /// returns at once and advances it over later frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) {
            while (routine.MoveNext()) {
                if (routine.Current is WaitForSeconds wait) {
                    Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
                }
            }
        }
    }

    public class WaitForSeconds {
        public readonly float seconds;

        public WaitForSeconds(float seconds) {
            this.seconds = seconds;
        }
    }

    public class GameObject {
        static readonly List<GameObject> _all = new();
        readonly List<MonoBehaviour> _components = new();
        public string tag;

        public GameObject() {
            _all.Add(this);
        }

        /// <summary>
        /// No match gives null; Unity throws for an undefined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) {
            return _all.Find(o => o.tag == tag);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new() {
            T component = new T();
            _components.Add(component);
            return component;
        }

        public T GetComponent<T>() {
            return _components.OfType<T>().FirstOrDefault();
        }
    }

    public static class Application {
        public static void OpenURL(string url) {
            Console.WriteLine("OpenURL " + url);
        }
    }

    public static class PlayerPrefs {
        static readonly string _path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static readonly Dictionary<string, int> _values = File.Exists(_path)
            ? File.ReadAllLines(_path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new();

        public static int GetInt(string key, int defaultValue) {
            return _values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value) {
            _values[key] = value;
        }

        public static void DeleteAll() {
            _values.Clear();
        }

        public static void Save() {
            File.WriteAllLines(_path, _values.Select(p => p.Key + "=" + p.Value));
        }
    }
}

namespace UnityEngine.UI {
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        public static void LoadScene(int sceneBuildIndex) {
            Console.WriteLine("LoadScene " + sceneBuildIndex);
        }
    }
}
