// Stand-in for the Unity engine, not Unity itself: the static services that the game's scripts call.
// Scene loads wait for the end of the frame (Engine.cs); PlayerPrefs are kept in memory only.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName => Engine.scenes[loadedLevel];

        public static void LoadLevel(string name) => Load(Array.IndexOf(Engine.scenes, name), "'" + name + "'");

        public static void LoadLevel(int index) => Load(index, "#" + index);

        static void Load(int index, string scene)
        {
            if (index < 0 || index >= Engine.scenes.Length)
                Debug.LogError("Scene " + scene + " couldn't be loaded because it has not been added to the build settings");
            else
                Engine.next = index;
        }

        /// <summary>
        /// Only prints the address. Unity's OpenURL opens it in the system's browser.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("open url: " + url);
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1;
        public static float deltaTime { get; internal set; }
    }

    /// <summary>
    /// Only the two keys the game reads. Unity's KeyCode has a member for every key.
    /// </summary>
    public enum KeyCode
    {
        L,
        S
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value) => ints[key] = value;

        public static int GetInt(string key) => ints.GetValueOrDefault(key);

        public static void DeleteAll() => ints.Clear();
    }

    public static class QualitySettings
    {
        public static readonly string[] names = ["Very Low", "Low", "Medium", "High", "Very High", "Ultra"];
        static int level = names.Length - 1;

        public static int GetQualityLevel() => level;

        public static void SetQualityLevel(int index) => level = index;
    }

    public static class Mathf
    {
        /// <summary>Rounds halves to even, as Unity does.</summary>
        public static float Round(float f) => (float)Math.Round(f);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.WriteLine("error: " + message);
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Empty here. Unity's SceneManager has the scene loading and query methods.
    /// </summary>
    public static class SceneManager
    {
    }
}

namespace UnityEngine.Rendering
{
    public static class GraphicsSettings
    {
    }
}
