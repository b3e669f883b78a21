// A stand-in for Unity: only what src/ calls.
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public bool destroyed;

        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
        }
    }

    public class GameObject : Object
    {
        public string tag;

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public void SendMessage(string methodName, object value = null)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Unlike Unity, which logs an error for a missing receiver and reaches every script on
            // the GameObject, this stub silently skips it and calls only this component.
            method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class Collider : Component
    {
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public static class Time
    {
        public static float time;
        public static float deltaTime;
        public static float timeScale = 1;
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
