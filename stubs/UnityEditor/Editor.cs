// Stand-in for Unity's editor (UnityEditor), not the project's code: windows, menu items, selection
// and model import settings, as far as the editor tools use them.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityHost;
using Object = UnityEngine.Object;

namespace UnityEditor
{
    public class EditorWindow : Object
    {
        internal static readonly List<EditorWindow> windows = new List<EditorWindow>();
        /// <summary>True while a window object's constructor runs, when the editor forbids loading resources.</summary>
        internal static bool constructing;

        /// <summary>Creates the one window of this type the first time, then calls its OnEnable, and returns it after.</summary>
        public static EditorWindow GetWindow(Type t)
        {
            EditorWindow window = windows.Find(t.IsInstanceOfType);
            if (window == null)
            {
                constructing = true;
                try
                {
                    window = (EditorWindow)Activator.CreateInstance(t);
                }
                finally
                {
                    constructing = false;
                }
                windows.Add(window);
                Engine.Call(window, "OnEnable");
            }
            return window;
        }
    }

    public static class EditorGUILayout
    {
        public static bool Foldout(bool foldout, string content) { return GUI.Clicked(content) ? !foldout : foldout; }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
        {
            GUI.Begin("ScrollView");
            return scrollPosition;
        }

        public static void EndScrollView() { GUI.End("ScrollView"); }
        public static void Space() { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MenuItem : Attribute
    {
        internal readonly string path;

        public MenuItem(string itemName)
        {
            path = itemName;
        }
    }

    public static class Selection
    {
        public static GameObject activeGameObject { get; set; }
    }

    public static class EditorApplication
    {
        /// <summary>Runs the static method marked [MenuItem(menuItemPath)] in the loaded assemblies that use the editor.</summary>
        public static bool ExecuteMenuItem(string menuItemPath)
        {
            // As in the editor, the project's scripts, compiled as Assembly-CSharp, are loaded.
            Assembly.Load("Assembly-CSharp");
            string editor = typeof(MenuItem).Assembly.GetName().Name;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!Array.Exists(assembly.GetReferencedAssemblies(), reference => reference.Name == editor))
                    continue;
                foreach (Type type in assembly.GetTypes())
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        MenuItem item = method.GetCustomAttribute<MenuItem>();
                        if (item != null && item.path == menuItemPath)
                        {
                            method.Invoke(null, BindingFlags.DoNotWrapExceptions, null, null, null);
                            return true;
                        }
                    }
            }
            return false;
        }
    }

    public class AssetImporter : Object
    {
        public string assetPath { get; internal set; }
    }

    public class ModelImporter : AssetImporter
    {
        public float globalScale { get; set; }
    }

    public class AssetPostprocessor
    {
        public AssetImporter assetImporter { get; internal set; }
    }
}
