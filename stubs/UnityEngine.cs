// Stand-in for the Unity engine, which no package registry serves: only the members that src/ and
// the start call. There are no scenes here, so DontDestroyOnLoad and Destroy do nothing.
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static void DontDestroyOnLoad(Object target) { }
        public static void Destroy(Object obj) { }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component { }

    public class GameObject : Object
    {
        List<Component> components = new List<Component>();

        // Makes the component and calls its Awake, as the engine does.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
                Call(component, methodName);
        }

        static void Call(Component component, string methodName)
        {
            MethodInfo method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        // Reads Assets/Resources/<path>.txt under the working folder; null when there is none.
        public static Object Load(string path, System.Type systemTypeInstance)
        {
            string file = Path.Combine("Assets", "Resources", path + ".txt");
            return File.Exists(file) ? new TextAsset { text = File.ReadAllText(file) } : null;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        // Excludes max, as the engine's integer Range does.
        public static int Range(int min, int max) => random.Next(min, max);
    }
}

// Placeholder for the engine's UI namespace, which src/ imports and does not use.
namespace UnityEngine.UI { }
