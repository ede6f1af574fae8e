// Stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
    }
    public class GameObject
    {
        List<MonoBehaviour> components = new List<MonoBehaviour>();
        public T GetComponent<T>() where T : MonoBehaviour
        {
            return (T)components.Find(c => c is T);
        }
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }
    public class Sprite
    {
        public string name;
    }
    public static class Application
    {
        /// <summary>
        /// This is a writable field here, set to the home folder by default; in Unity it is a
        /// read-only, per-platform property.
        /// </summary>
        public static string persistentDataPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
    }
}
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }
    public class Button : MonoBehaviour
    {
        public bool interactable = true;
    }
}
