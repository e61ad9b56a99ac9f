// Plain stand-in for the Unity engine (UnityEngine): the live objects are one scene, and only the
// members that src/ and the example call are here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Removes only this object, at once; Unity destroys after the current frame and takes the
        /// object's children with it.
        /// </summary>
        public static void Destroy(Object obj) {
            GameObject.scene.Remove(obj as GameObject);
        }
        public static void DontDestroyOnLoad(Object target) {
            (target as GameObject ?? ((Component)target).gameObject).kept = true;
        }
        public static Object[] FindObjectsOfType(Type type) {
            return GameObject.scene.FindAll(type.IsInstanceOfType).ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static List<GameObject> scene = new List<GameObject>();
        internal bool kept;
        private List<Component> components = new List<Component>();
        public string tag;
        public Transform transform;

        public GameObject() {
            transform = (Transform)AddComponent(typeof(Transform));
            scene.Add(this);
        }
        internal bool Kept {
            get { return kept || (transform.parent != null && transform.parent.gameObject.Kept); }
        }
        public static GameObject FindWithTag(string tag) {
            return scene.Find(o => o.tag == tag);
        }
        /// <summary>
        /// Runs no Awake, unlike Unity, which calls Awake when the component is added.
        /// </summary>
        public Component AddComponent(Type type) {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }
        public Component GetComponent(Type type) {
            return components.Find(type.IsInstanceOfType);
        }
        public void SendMessage(string methodName) {
            foreach (Component component in components) {
                component.GetType().GetMethod(methodName)?.Invoke(component, null);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform {
            get { return gameObject.transform; }
        }
        public Component GetComponent(Type type) {
            return gameObject.GetComponent(type);
        }
    }

    public class Transform : Component
    {
        public Transform parent;
    }

    public class MonoBehaviour : Component
    {
    }

    public static class Application
    {
        public static string loadedLevelName;

        public static void LoadLevel(string name) {
            loadedLevelName = name;
            GameObject.scene.RemoveAll(o => !o.Kept);
        }
    }
}
