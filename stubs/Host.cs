// Stand-in for Unity's engine, not the project's code: the host side that plays the engine's part.
// The example and the tests use it to run frames, send messages, set input, click, and read back
// what the scripts did. The state is static, so Reset comes first.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEditor;
using UnityEngine;

namespace UnityHost
{
    /// <summary>One GUI.Box or GUI.Label of this pass.</summary>
    public sealed class Drawing
    {
        public readonly string kind;
        public readonly Rect rect;
        public readonly string text;
        public readonly Texture image;
        public readonly Color color;

        internal Drawing(string kind, Rect rect, string text, Texture image, Color color)
        {
            this.kind = kind;
            this.rect = rect;
            this.text = text;
            this.image = image;
            this.color = color;
        }

        public override string ToString()
        {
            return kind + " " + rect + " \"" + (text ?? image?.name) + "\" alpha " + color.a.ToString("0.00");
        }
    }

    /// <summary>Calls a script's private message method by name, as the engine does.</summary>
    internal static class Engine
    {
        internal static void Call(object target, string method, params object[] arguments)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null)
                info.Invoke(target, BindingFlags.DoNotWrapExceptions, null, info.GetParameters().Length == 0 ? null : arguments, null);
        }
    }

    public static class Host
    {
        public static void Reset()
        {
            Scene.objects.Clear();
            Scene.doomed.Clear();
            Time.time = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Screen.lockCursor = false;
            Application.loadedLevelName = null;
            Application.quitRequested = false;
            PlayerPrefs.DeleteAll();
            Input.axes.Clear();
            Input.held.Clear();
            ClearOneFrameInput();
            GUI.click = null;
            GUI.drawn.Clear();
            GUI.groups.Clear();
            RenderSettings.ambientLight = new Color();
            RenderSettings.fogDensity = 0;
            RenderSettings.fogColor = new Color();
            EditorWindow.windows.Clear();
            Selection.activeGameObject = null;
        }

        /// <summary>
        /// One frame: Start once for each enabled behaviour on an active object, then FixedUpdate,
        /// Update and OnGUI; then destroyed objects go and one-frame input is cleared.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour behaviour in Running())
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Engine.Call(behaviour, "Start");
                }
            foreach (string step in new[] { "FixedUpdate", "Update" })
                foreach (MonoBehaviour behaviour in Running().Where(b => b.started))
                    Engine.Call(behaviour, step);
            GuiPass(Running().Where(b => b.started));
            foreach (GameObject gone in Scene.doomed)
                Scene.objects.Remove(gone);
            Scene.doomed.Clear();
            ClearOneFrameInput();
        }

        static IEnumerable<MonoBehaviour> Running()
        {
            return Scene.objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList())
                .Where(b => b.enabled && b.gameObject.active);
        }

        /// <summary>One GUI pass: what is drawn is recorded, the host's click is answered, and groups must pair.</summary>
        static void GuiPass(IEnumerable<object> targets)
        {
            GUI.BeginPass();
            foreach (object target in targets)
                Engine.Call(target, "OnGUI");
            GUI.EndPass();
        }

        static void ClearOneFrameInput()
        {
            Input.down.Clear();
            Input.up.Clear();
            Input.keysUp.Clear();
            Input.mouseUp.Clear();
        }

        /// <summary>Sends a message such as OnTriggerEnter or OnMouseOver to the behaviours of one object.</summary>
        public static void Send(GameObject target, string message, object argument = null)
        {
            foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour>().ToList())
                Engine.Call(behaviour, message, argument);
        }

        /// <summary>Contact for the mover's CharacterController: the flags its moves report from now on, and OnControllerColliderHit.</summary>
        public static void Touch(GameObject mover, GameObject other, CollisionFlags flags, Vector3 point = default, Vector3 normal = default)
        {
            mover.GetComponent<CharacterController>().contact = flags;
            Send(mover, "OnControllerColliderHit", new ControllerColliderHit(other, point, normal));
        }

        public static void SetAxis(string axisName, float value) { Input.axes[axisName] = value; }

        /// <summary>The button goes down this frame and stays held.</summary>
        public static void PressButton(string buttonName)
        {
            Input.held.Add(buttonName);
            Input.down.Add(buttonName);
        }

        /// <summary>The button comes up this frame.</summary>
        public static void ReleaseButton(string buttonName)
        {
            Input.held.Remove(buttonName);
            Input.up.Add(buttonName);
        }

        public static void ReleaseKey(string name) { Input.keysUp.Add(name); }
        public static void ReleaseMouseButton(int button) { Input.mouseUp.Add(button); }

        /// <summary>The next GUI pass answers a click on the control with this text or texture name.</summary>
        public static void Click(string text) { GUI.click = text; }

        /// <summary>One OnGUI pass of an editor window.</summary>
        public static void Repaint(EditorWindow window)
        {
            GuiPass(new[] { window });
        }

        /// <summary>Imports a model: sets the postprocessor's importer, then calls its OnPreprocessModel.</summary>
        public static ModelImporter Import(AssetPostprocessor postprocessor, string assetPath, float globalScale)
        {
            ModelImporter importer = new ModelImporter { assetPath = assetPath, globalScale = globalScale };
            postprocessor.assetImporter = importer;
            Engine.Call(postprocessor, "OnPreprocessModel");
            return importer;
        }

        public static AudioClip Clip(string name, float length) { return new AudioClip { name = name, length = length }; }

        public static IReadOnlyList<Drawing> Drawn { get { return GUI.drawn; } }
        public static IReadOnlyList<GameObject> Objects { get { return Scene.objects; } }
        public static IReadOnlyList<EditorWindow> Windows { get { return EditorWindow.windows; } }
        public static IReadOnlyList<AudioClip> OneShots(AudioSource source) { return source.oneShots; }
        public static string LastPlayed(Animation animation) { return animation.lastPlayed; }
        public static bool QuitRequested { get { return Application.quitRequested; } }
    }
}
