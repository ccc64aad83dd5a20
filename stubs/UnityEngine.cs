// Plain stand-in for the Unity engine: only what the scripts, the start and the tests use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity, where SendMessage reports an error when no component has the method, this stub
    /// skips such components silently, and it runs the method even when the object is inactive or
    /// the component is disabled.
    /// </summary>
    public class Component
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponentInParent<T>() where T : Component
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T found = t.gameObject.GetComponent<T>();
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Unlike Unity, which skips inactive GameObjects by default, this stub walks every child
        /// whatever its activeSelf, starting with the object's own components.
        /// </summary>
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            List<T> found = gameObject.components.OfType<T>().ToList();
            foreach (Transform child in transform)
                found.AddRange(child.GetComponentsInChildren<T>());
            return found.ToArray();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component, IEnumerable
    {
        public Transform parent;
        private List<Transform> children = new List<Transform>();
        // Rotation is not modelled: forward is always +z.
        public Vector3 forward { get { return new Vector3(0, 0, 1); } }

        /// <summary>
        /// Unlike Unity, this stub never removes the object from its old parent's children and
        /// throws on a null parent.
        /// </summary>
        public void SetParent(Transform p)
        {
            parent = p;
            p.children.Add(this);
        }

        public IEnumerator GetEnumerator()
        {
            return children.GetEnumerator();
        }
    }

    public class GameObject
    {
        public string name;
        public Transform transform;
        public bool activeSelf = true;
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        // Calls the method on every component that has it, private ones too.
        public void SendMessage(string method)
        {
            foreach (Component c in components)
            {
                MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (m != null)
                    m.Invoke(c, null);
            }
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }
    }

    public enum ForceMode
    {
        Force
    }

    public class Rigidbody : Component
    {
        public float mass = 1f;
        public Vector3 velocity;

        // One fixed step of 0.02 s.
        public void AddForce(Vector3 force, ForceMode mode)
        {
            velocity = velocity + force * (0.02f / mass);
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Animator : Behaviour
    {
        private Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.GetValueOrDefault(name);
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL " + url);
        }

        public static void LoadLevel(string name)
        {
            Console.WriteLine("Application.LoadLevel " + name);
        }

        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
