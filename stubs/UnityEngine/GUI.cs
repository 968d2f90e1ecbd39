// Stand-in for Unity's engine (UnityEngine), not the project's code: immediate-mode GUI that records
// what it draws in this pass and answers the click that the host made for it.
using System;
using System.Collections.Generic;
using UnityHost;

namespace UnityEngine
{
    public class GUISkin : Object { }

    public sealed class GUILayoutOption
    {
        internal GUILayoutOption() { }
    }

    public static class GUI
    {
        internal static readonly List<Drawing> drawn = new List<Drawing>();
        internal static readonly Stack<string> groups = new Stack<string>();
        internal static string click;

        public static GUISkin skin { get; set; }
        public static Color color { get; set; } = Color.white;

        internal static void BeginPass()
        {
            drawn.Clear();
            groups.Clear();
            color = Color.white;
        }

        internal static void EndPass()
        {
            click = null;
            if (groups.Count > 0)
                throw new InvalidOperationException("GUI Error: " + groups.Peek() + " group left open at the end of the pass");
        }

        internal static void Begin(string group) { groups.Push(group); }

        internal static void End(string group)
        {
            if (groups.Count == 0 || groups.Peek() != group)
                throw new InvalidOperationException("GUI Error: End" + group + " with no open Begin" + group);
            groups.Pop();
        }

        internal static bool Clicked(string text) { return text != null && text == click; }

        public static void Box(Rect position, string text) { drawn.Add(new Drawing("Box", position, text, null, color)); }
        public static void Box(Rect position, Texture image) { drawn.Add(new Drawing("Box", position, null, image, color)); }
        public static void Label(Rect position, string text) { drawn.Add(new Drawing("Label", position, text, null, color)); }
        /// <summary>
        /// This stub records nothing for a button and only reports whether the host's click names
        /// its text; Unity draws the button.
        /// </summary>
        public static bool Button(Rect position, string text) { return Clicked(text); }
    }

    public static class GUILayout
    {
        public static bool Button(Texture image, params GUILayoutOption[] options) { return image != null && GUI.Clicked(image.name); }
        /// <summary>
        /// The width is ignored in this stub, unlike Unity, whose option carries it into layout;
        /// Height does the same with the height.
        /// </summary>
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
        public static void BeginHorizontal(params GUILayoutOption[] options) { GUI.Begin("Horizontal"); }
        public static void EndHorizontal() { GUI.End("Horizontal"); }
        public static void BeginVertical(params GUILayoutOption[] options) { GUI.Begin("Vertical"); }
        public static void EndVertical() { GUI.End("Vertical"); }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return GUI.Clicked(text) ? !value : value; }
    }
}
