// Stand-in for the Unity engine: only the members that src/ and example/ call. Nothing is drawn or heard.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name, tag = "Untagged";
        public Transform transform;
        List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        // Calls the method, public or not, on each script that has it; false when none has.
        public bool SendMessage(string methodName, object value = null)
        {
            var found = false;
            foreach (var script in GetComponents<MonoBehaviour>())
                if (script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) is { } method)
                {
                    method.Invoke(script, value == null ? null : new[] { value });
                    found = true;
                }
            return found;
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        static List<(IEnumerator routine, float due)> routines = new();

        public void StartCoroutine(IEnumerator routine) => Resume(routine);

        static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
                routines.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }

        // Resumes each routine whose wait is over.
        public static void RunCoroutines()
        {
            foreach (var r in routines.ToArray())
                if (r.due <= Time.time)
                {
                    routines.Remove(r);
                    Resume(r.routine);
                }
        }
    }

    public class WaitForSeconds(float seconds)
    {
        public float seconds = seconds;
    }

    public static class Time
    {
        /// <summary>
        /// Here the clock moves only when it is assigned, unlike Unity, where Time.time is
        /// read-only and advances on its own each frame.
        /// </summary>
        public static float time;
    }

    public struct Vector3
    {
        public float y;
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public struct Color
    {
        public float a;
    }

    public class SpriteRenderer : Component
    {
        public int sortingOrder;
        public Color color = new() { a = 1 };
    }

    public class Collider2D : Component { }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool isPlaying;
        public void Play() => isPlaying = clip != null;
        public void Stop() => isPlaying = false;
    }

    public static class Input
    {
        // Buttons down in this frame; the frame's driver clears it.
        public static HashSet<string> down = new();
        /// <summary>
        /// Any name counts as a button here, unlike Unity, which throws for a button not set up in
        /// the Input Manager.
        /// </summary>
        public static bool GetButtonDown(string buttonName) => down.Contains(buttonName);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        /// <summary>
        /// This stub only records the name, unlike Unity, which actually loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}
