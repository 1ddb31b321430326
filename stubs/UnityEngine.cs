// Stand-in for the Unity engine: only what the scripts call, and a frame loop (Engine.Run) that drives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Removes the component at once, whereas Unity's Destroy takes effect after the current
        /// frame.
        /// </summary>
        public static void Destroy(Component obj) => obj.gameObject.components.Remove(obj);
    }

    public class GameObject
    {
        internal readonly List<Component> components = new();
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                Engine.added.Add(behaviour);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine) => Engine.StartRoutine(routine);
        public void StopCoroutine(IEnumerator routine) => Engine.routines.Remove(routine);
    }

    public class CanvasGroup : Component { public float alpha = 1; }

    public class WaitForSeconds
    {
        internal readonly float end;
        public WaitForSeconds(float seconds) => end = Time.time + seconds;
    }

    public static class Time { public static float time, deltaTime, timeScale = 1; }

    public static class Application
    {
        public static bool isPlaying { get; private set; } = true;
        public static void Quit() => isPlaying = false;
    }

    public static class Engine
    {
        internal static readonly List<MonoBehaviour> added = new();
        internal static readonly List<IEnumerator> routines = new();

        internal static void StartRoutine(IEnumerator routine)
        {
            if (routine.MoveNext())
                routines.Add(routine);
        }

        public static void Run(float seconds)
        {
            for (float t = 0; t < seconds && Application.isPlaying; t += 1 / 16f)
            {
                var starting = added.ToArray();
                added.Clear();
                foreach (var behaviour in starting)
                    behaviour.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(behaviour, null);
                Time.deltaTime = Time.timeScale / 16;
                Time.time += Time.deltaTime;
                foreach (var routine in routines.ToArray())
                    if (!(routine.Current is WaitForSeconds wait && wait.end > Time.time) && !routine.MoveNext())
                        routines.Remove(routine);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component { }

    public class Text : Component { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { }

    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        /// <summary>
        /// Returns nothing, unlike Unity's LoadSceneAsync, which returns an AsyncOperation.
        /// </summary>
        public static void LoadSceneAsync(string sceneName) => Engine.StartRoutine(Load());

        static IEnumerator Load()
        {
            yield return null;
            sceneLoaded?.Invoke(new Scene(), LoadSceneMode.Single);
        }
    }
}
