// Stand-in for the Unity engine: GameObject, a named node of the object tree carrying components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_activeSelf = true;
        // Whether the object takes part in the running world (false for prefab templates).
        internal bool m_inScene;
        // The activeInHierarchy value the components were last told about (Awake/OnEnable/OnDisable).
        internal bool m_activeNotified;
        internal bool m_dontDestroyOnLoad;
        // Set while the object is being destroyed, so that it counts as inactive for OnDisable.
        internal bool m_destroying;
        private Transform m_transform;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            m_inScene = !HeadlessPlayer.BuildingTemplate;
            m_transform = new Transform();
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            HeadlessPlayer.Register(this);
        }

        public Transform transform
        {
            get { return m_transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public string tag { get; set; } = "Untagged";

        public int layer { get; set; }

        public bool activeSelf
        {
            get { return m_activeSelf; }
        }

        public bool activeInHierarchy
        {
            get { return m_inScene && !m_destroyed && ActiveChain; }
        }

        // Whether this object and all its parents are active themselves.
        internal bool ActiveChain
        {
            get
            {
                for (Transform t = m_transform; t != null; t = t.parent)
                {
                    if (!t.gameObject.m_activeSelf || t.gameObject.m_destroying)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value)
            {
                return;
            }
            m_activeSelf = value;
            HeadlessPlayer.RefreshActive(this);
        }

        public Animation animation
        {
            get { return GetComponent<Animation>(); }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            return HeadlessPlayer.AddComponent(this, componentType);
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components)
            {
                if (!c.m_destroyed && type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            Collect(this, typeof(T), false, true, list);
            return list.ToArray();
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> list = new List<Component>();
            Collect(this, type, false, true, list);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            return (T)(object)GetComponentInChildren(typeof(T));
        }

        public Component GetComponentInChildren(Type type)
        {
            List<Component> list = new List<Component>();
            Collect(this, type, true, false, list);
            return list.Count > 0 ? list[0] : null;
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(this, typeof(T), true, includeInactive, list);
            return list.ToArray();
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> list = new List<Component>();
            Collect(this, type, true, includeInactive, list);
            return list.ToArray();
        }

        public T GetComponentInParent<T>()
        {
            return (T)(object)GetComponentInParent(typeof(T));
        }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_transform; t != null; t = t.parent)
            {
                if (t.gameObject.ActiveChain)
                {
                    Component c = t.gameObject.GetComponent(type);
                    if (c != null)
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            for (Transform t = m_transform; t != null; t = t.parent)
            {
                Collect(t.gameObject, typeof(T), false, includeInactive, list);
            }
            return list.ToArray();
        }

        // Fills list with the components of the given type on go (and its children when deep), in
        // depth-first order; inactive objects are skipped unless includeInactive.
        private static void Collect<T>(GameObject go, Type type, bool deep, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.ActiveChain)
            {
                return;
            }
            CollectFrom(go, type, deep, includeInactive, list);
        }

        private static void CollectFrom<T>(GameObject go, Type type, bool deep, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.m_activeSelf)
            {
                return;
            }
            foreach (Component c in go.m_components)
            {
                if (!c.m_destroyed && type.IsInstanceOfType(c))
                {
                    list.Add((T)(object)c);
                }
            }
            if (deep)
            {
                foreach (Transform child in go.m_transform.m_children)
                {
                    CollectFrom(child.gameObject, type, true, includeInactive, list);
                }
            }
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            HeadlessPlayer.SendMessage(this, methodName, value, options);
        }

        // Finds an active object by name, or by path from a root ("a/b/c", "/a/b").
        public static GameObject Find(string name)
        {
            return HeadlessPlayer.Find(name);
        }
    }
}
