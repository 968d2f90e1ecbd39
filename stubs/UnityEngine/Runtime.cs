// Stand-in for Unity's engine (UnityEngine), not the project's code: time, screen, application,
// preferences, input, log, render settings and resources. The host sets what scripts only read.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 1024;
        public static int height { get; internal set; } = 768;
        public static bool lockCursor { get; set; }
    }

    public static class Application
    {
        internal static bool quitRequested;

        /// <summary>The level last asked for; scenes are not part of the stand-in, so nothing else loads.</summary>
        public static string loadedLevelName { get; internal set; }

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Debug.Log("LoadLevel " + name);
        }

        public static void Quit()
        {
            quitRequested = true;
        }
    }

    /// <summary>Strings and floats kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out object value) && value is string text ? text : "";
        }

        public static void SetString(string key, string value) { values[key] = value; }

        public static float GetFloat(string key, float defaultValue)
        {
            return values.TryGetValue(key, out object value) && value is float number ? number : defaultValue;
        }

        public static void SetFloat(string key, float value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteAll() { values.Clear(); }
    }

    /// <summary>What the host set for this frame: down and up states last one frame.</summary>
    public static class Input
    {
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static readonly HashSet<string> held = new HashSet<string>();
        internal static readonly HashSet<string> down = new HashSet<string>();
        internal static readonly HashSet<string> up = new HashSet<string>();
        internal static readonly HashSet<string> keysUp = new HashSet<string>();
        internal static readonly HashSet<int> mouseUp = new HashSet<int>();

        public static float GetAxis(string axisName)
        {
            return axes.TryGetValue(axisName, out float value) ? value : 0;
        }

        public static bool GetButton(string buttonName) { return held.Contains(buttonName); }
        public static bool GetButtonDown(string buttonName) { return down.Contains(buttonName); }
        public static bool GetButtonUp(string buttonName) { return up.Contains(buttonName); }
        /// <summary>Key names are lower case ("escape", "a", "left shift"); any other name is unknown and throws.</summary>
        public static bool GetKeyUp(string name)
        {
            if (name != name.ToLowerInvariant())
                throw new ArgumentException("Input Key named: " + name + " is unknown");
            return keysUp.Contains(name);
        }
        public static bool GetMouseButtonUp(int button) { return mouseUp.Contains(button); }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class RenderSettings
    {
        public static Color ambientLight { get; set; }
        public static float fogDensity { get; set; }
        public static Color fogColor { get; set; }
    }

    public class Texture : Object { }
    public class Texture2D : Texture { }

    public static class Resources
    {
        /// <summary>Finds name.png (a Texture2D) or name.prefab (a GameObject) in the folder Resources beside the program.</summary>
        public static Object Load(string path)
        {
            if (UnityEditor.EditorWindow.constructing)
                throw new InvalidOperationException("Load is not allowed in a window object's constructor; call it in OnEnable instead.");
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            if (File.Exists(file + ".png"))
                return new Texture2D { name = path };
            if (File.Exists(file + ".prefab"))
                return new GameObject(path, false);
            return null;
        }
    }
}
