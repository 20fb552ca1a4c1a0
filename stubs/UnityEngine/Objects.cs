// Stand-in for the Unity engine, not Unity itself: its objects, components and scripts, just as far as
// the game's scripts use them. Engine.cs runs their frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>The components of that type on active objects, in an array of that type.</summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            var found = Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).Where(type.IsInstanceOfType).ToArray();
            var result = (Object[])Array.CreateInstance(type, found.Length);
            found.CopyTo(result, 0);
            return result;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        public void SendMessage(string methodName, object value) => gameObject.SendMessage(methodName, value);

        /// <summary>This component's method of that name, public or not; null when it has none.</summary>
        internal MethodInfo Method(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        /// <summary>Calls the method of that name when this component has one.</summary>
        internal bool Call(string methodName, object value = null)
        {
            var method = Method(methodName);
            if (method == null)
                return false;
            method.Invoke(this, method.GetParameters().Length == 0 ? null : [value]);
            return true;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        internal readonly List<IEnumerator> coroutines = new List<IEnumerator>();

        /// <summary>Runs the IEnumerator method up to its first yield now; Engine.Frame steps it on.</summary>
        public void StartCoroutine(string methodName)
        {
            var routine = (IEnumerator)Method(methodName).Invoke(this, null);
            if (routine.MoveNext())
                coroutines.Add(routine);
        }
    }

    public class GameObject : Object
    {
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>Calls the method on each script of this object; with no receiver it logs an error, as Unity does.</summary>
        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (var component in components.ToArray())
                received |= component.Call(methodName, value);
            if (!received)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
    }
}
