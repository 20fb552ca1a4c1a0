// Stand-in for the Unity engine's player loop; not a Unity type. The host (example/) sets the build
// settings' scene list and the code that builds a scene, then runs the frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The build settings' scene list.</summary>
        internal static string[] scenes = [];
        static Action build;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static int next = -1;

        /// <summary>Starts the game as a player does: timeScale and quality at their defaults, the first scene loaded.</summary>
        public static void Launch(string[] sceneList, Action buildScene)
        {
            scenes = sceneList;
            build = buildScene;
            Time.timeScale = 1;
            QualitySettings.SetQualityLevel(QualitySettings.names.Length - 1);
            Load(0);
        }

        /// <summary>Key pressed for this frame only.</summary>
        public static void Press(KeyCode key) => Input.down.Add(key);

        /// <summary>
        /// One frame: Start once, then what happens during the frame (physics, input, a click), then Update,
        /// then each coroutine steps; a scene load takes effect at its end.
        /// </summary>
        public static void Frame(float seconds, Action during = null)
        {
            Time.deltaTime = seconds * Time.timeScale;
            foreach (var script in Scripts().Where(s => !s.started))
            {
                script.started = true;
                script.Call("Start");
            }
            during?.Invoke();
            foreach (var script in Scripts())
                script.Call("Update");
            foreach (var script in Scripts())
                foreach (var routine in script.coroutines.ToArray())
                    if (!routine.MoveNext())
                        script.coroutines.Remove(routine);
            Input.down.Clear();
            if (next >= 0)
                Load(next);
        }

        static MonoBehaviour[] Scripts() => objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();

        static void Load(int index)
        {
            next = -1;
            objects.Clear();
            Application.loadedLevel = index;
            Console.WriteLine("scene loaded: " + scenes[index]);
            build();
        }
    }
}
