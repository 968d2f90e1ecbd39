// Stand-in for Unity's engine (UnityEngine), not the project's code: the components that the scripts
// use. No rendering, no physics engine and no sound output; each keeps what was asked of it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class Camera : Behaviour { }

    public class Light : Behaviour
    {
        public float intensity = 1;
    }

    public class Rigidbody : Component
    {
        public bool useGravity = true;
        public Vector3 velocity;
        public Vector3 angularVelocity;
    }

    /// <summary>A named sound of a given length in seconds; the host makes them.</summary>
    public class AudioClip : Object
    {
        internal float length;
    }

    public class AudioSource : Behaviour
    {
        internal readonly List<AudioClip> oneShots = new List<AudioClip>();
        float endsAt = float.NegativeInfinity;

        public AudioClip clip;

        /// <summary>True from Play until the clip's length has passed in Time.time, or until Stop.</summary>
        public bool isPlaying { get { return Time.time < endsAt; } }

        public void Play()
        {
            endsAt = clip == null ? float.NegativeInfinity : Time.time + clip.length;
        }

        public void Stop()
        {
            endsAt = float.NegativeInfinity;
        }

        public void PlayOneShot(AudioClip clip)
        {
            oneShots.Add(clip);
        }
    }

    public class Animation : Behaviour
    {
        internal const string DefaultClip = "default";
        internal string lastPlayed;

        /// <summary>Plays the default clip.</summary>
        public bool Play()
        {
            lastPlayed = DefaultClip;
            return true;
        }

        public void CrossFade(string animation)
        {
            lastPlayed = animation;
        }
    }

    public class Collider : Component { }
    public class BoxCollider : Collider { }
    public class MeshCollider : Collider { }
    public class SphereCollider : Collider { }
    public class CapsuleCollider : Collider { }

    [Flags]
    public enum CollisionFlags
    {
        None = 0,
        Sides = 1,
        Below = 4,
        CollidedBelow = 4
    }

    /// <summary>Moves without a physics engine: the host sets the contact that each move reports.</summary>
    public class CharacterController : Collider
    {
        internal CollisionFlags contact;

        public float height = 2;
        public float radius = 0.5f;
        public float slopeLimit = 45;
        public CollisionFlags collisionFlags { get; private set; }

        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            collisionFlags = contact;
            return contact;
        }
    }

    public class ControllerColliderHit
    {
        internal ControllerColliderHit(GameObject gameObject, Vector3 point, Vector3 normal)
        {
            this.gameObject = gameObject;
            this.point = point;
            this.normal = normal;
        }

        public GameObject gameObject { get; private set; }
        public Vector3 point { get; private set; }
        public Vector3 normal { get; private set; }
    }

    public struct RaycastHit
    {
        public Vector3 normal;
        public Collider collider;
    }

    public static class Physics
    {
        /// <summary>There is no physics engine, so a ray hits nothing.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }
}
