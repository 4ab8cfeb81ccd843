// Stand-in for the Unity engine, which is not rebuilt here: only the members this project's scripts
// call, plus Engine.Tick, which plays the engine's frame loop for the example and the tests.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static void Destroy(Object obj, float t = 0f)
        {
            // Only components can be destroyed in this stub: a GameObject passed in fails the
            // cast, whereas Unity destroys it; removal waits for the end of the first Tick whose
            // Time.time reaches the delay.
            Engine.destroyAt[(Component)obj] = Time.time + t;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();

        // Calls the named method, public or not, when this component has it, as Unity does by name.
        internal void Call(string methodName, object value)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public class Transform : Component
    {
        public void SetParent(Transform parent)
        {
            // Unlike Unity, the object is not taken off an earlier parent's children, and a null
            // parent throws instead of moving it to the scene root.
            parent.gameObject.children.Add(gameObject);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get; set; }
        public Vector3 localEulerAngles { get; set; }
    }

    public class CanvasRenderer : Component
    {
        float _alpha = 1f;

        public void SetAlpha(float alpha) => _alpha = alpha;

        public float GetAlpha() => _alpha;
    }

    public class GameObject
    {
        public string name;
        internal readonly List<Component> components = new List<Component>();
        internal readonly List<GameObject> children = new List<GameObject>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform => GetComponent<Transform>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            // As in Unity, a RectTransform takes the place of the plain Transform.
            if (component is Transform)
                components.Remove(transform);
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                Engine.behaviours.Add(behaviour);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>() =>
            components.OfType<T>().Concat(children.SelectMany(child => child.GetComponentsInChildren<T>())).ToArray();

        public void SendMessage(string methodName, object value)
        {
            // A name that no component has is skipped silently here, while Unity's SendMessage by
            // default logs an error when nothing receives it.
            foreach (var component in components.ToArray())
                component.Call(methodName, value);
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    // The engine's frame loop.
    public static class Engine
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly Dictionary<Component, float> destroyAt = new Dictionary<Component, float>();

        // Runs one frame; a component added during it begins on the next one.
        public static void Tick(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (var behaviour in behaviours.ToArray())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start", null);
                }
                behaviour.Call("Update", null);
            }
            foreach (var component in destroyAt.Where(pair => pair.Value <= Time.time).Select(pair => pair.Key).ToList())
            {
                destroyAt.Remove(component);
                component.gameObject.components.Remove(component);
                behaviours.Remove(component as MonoBehaviour);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
    }
}
