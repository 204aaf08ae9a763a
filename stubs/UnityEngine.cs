// A plain stand-in for the Unity engine: only what VehicleSwitcher and example/Scene.cs call.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { None, T }

    public static class Input
    {
        public static KeyCode KeyDown;
        public static bool GetKeyDown(KeyCode key) { return KeyDown == key; }
    }

    public class Component { }
    /// <summary>
    /// In this stub, enabled starts false, whereas a component added in Unity starts enabled.
    /// </summary>
    public class Behaviour : Component { public bool enabled; }
    public class MonoBehaviour : Behaviour { }
    public class Collider : Component { }
    public class Transform { public Transform parent; }

    public class GameObject
    {
        public bool activeSelf = true;
        public Transform transform = new Transform();
        public Collider collider = new Collider();
        public List<Component> components = new List<Component>();
        public void SetActive(bool value) { activeSelf = value; }
        public Component GetComponent(string type) { return components.Find(c => c.GetType().Name == type); }
    }
}
