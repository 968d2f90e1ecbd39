// Stand-in for Unity's engine (UnityEngine), not the project's code: objects, components and
// behaviours, kept as plain state so that what a script did can be read back.
using System;
using System.Collections.Generic;
using UnityHost;

namespace UnityEngine
{
    public class Object
    {
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        /// <summary>A live copy named "name(Clone)" with the original's tag, layer and a copy of each component.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject;
            // Only a GameObject can be copied in this stub; Unity also instantiates a component or
            // another object.
            if (source == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.layer = source.layer;
            // No Awake is called on the copies here, unlike Unity, which wakes the components of a
            // new active instance.
            foreach (Component component in source.components)
                if (!(component is Transform))
                    copy.components.Add(component.CopyTo(copy));
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        /// <summary>The object leaves the scene at the end of the frame, so it can still be read until then.</summary>
        public static void Destroy(Object obj)
        {
            // A component passed here throws an InvalidCastException in this stub, while Unity
            // destroys just that component.
            Scene.doomed.Add((GameObject)obj);
        }
    }

    /// <summary>The live objects of the scene, and those destroyed in this frame.</summary>
    internal static class Scene
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> doomed = new List<GameObject>();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;

        public string tag = "Untagged";
        public int layer;
        public Transform transform { get; private set; }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool live)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            if (live)
                Scene.objects.Add(this);
        }

        /// <summary>The object itself, as a component's gameObject would give it.</summary>
        public GameObject gameObject { get { return this; } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        public T AddComponent<T>() where T : Component
        {
            return (T)Add(typeof(T));
        }

        /// <summary>Adds the UnityEngine component of that class name.</summary>
        public Component AddComponent(string className)
        {
            return Add(Type.GetType("UnityEngine." + className, true));
        }

        internal Component Add(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (Find(required.requiredType) == null)
                    Add(required.requiredType);
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            // Awake runs even on an inactive object here; Unity defers it until the object becomes
            // active.
            Engine.Call(component, "Awake");
            return component;
        }

        Component Find(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)Find(typeof(T));
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        public void SetActiveRecursively(bool state)
        {
            // Only this object's flag changes here; Unity also sets every child's.
            active = state;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // An undefined tag gives null in this stub, unlike Unity, which throws.
            return Scene.objects.Find(o => o.active && o.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public Animation animation { get { return gameObject.animation; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        internal Component CopyTo(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            if (copy is MonoBehaviour behaviour)
                behaviour.started = false;
            return copy;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        public Vector3 TransformDirection(Vector3 direction)
        {
            return rotation * direction;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type requiredType;

        public RequireComponent(Type requiredComponent)
        {
            requiredType = requiredComponent;
        }
    }

    public sealed class ExecuteInEditMode : Attribute { }
}
