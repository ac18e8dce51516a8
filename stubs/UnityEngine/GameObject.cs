// Stand-in of Unity's engine (UnityEngine.dll): GameObject and its components. Activation runs
// Awake/OnEnable/OnDisable as Unity does; lookups by type also find interfaces.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        bool m_ActiveSelf = true;
        internal bool m_IsAsset; // a prefab template or a copy being built: outside the scene

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, new Type[0]) { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            AttachComponent(new Transform());
            EngineLoop.s_GameObjects.Add(this);
            foreach (Type t in components) AddComponent(t);
        }

        public Transform transform { get { return (Transform)m_Components[0]; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any int is accepted here, whereas Unity reports an error for a layer outside 0 to 31.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string can be set here, whereas Unity throws when the tag is not defined in the
        /// project's tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool isStatic { get; set; }
        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                    if (!t.gameObject.m_ActiveSelf || t.gameObject.m_IsAsset) return false;
                return true;
            }
        }

        /// <summary>
        /// A tag that is not defined simply gives false here, whereas Unity logs an error for it.
        /// </summary>
        public bool CompareTag(string tag) { return this.tag == tag; }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            List<GameObject> subtree = transform.CollectSubtree();
            bool[] before = subtree.ConvertAll(g => g.activeInHierarchy).ToArray();
            m_ActiveSelf = value;
            for (int i = 0; i < subtree.Count; i++)
                subtree[i].OnHierarchyActiveChanged(before[i]);
        }

        internal void OnHierarchyActiveChanged(bool wasActive)
        {
            bool active = activeInHierarchy;
            if (active == wasActive || m_Destroyed) return;
            foreach (Component c in m_Components.ToArray())
            {
                if (active) c.OnGameObjectActivated();
                else c.OnGameObjectDeactivated();
            }
        }

        internal void AttachComponent(Component component)
        {
            component.m_GameObject = this;
            component.name = name;
            m_Components.Add(component);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        /// <summary>
        /// RequireComponent attributes are not honoured: Unity first adds the components a type
        /// requires, while this stub adds only the requested type.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform)) return transform;
            Component component;
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                component = (Component)Activator.CreateInstance(componentType, true);
                ((Transform)component).ReplaceTransform(transform);
                return component;
            }
            component = (Component)Activator.CreateInstance(componentType, true);
            AttachComponent(component);
            if (activeInHierarchy) component.OnGameObjectActivated();
            return component;
        }

        internal void ReplaceFirstComponent(Transform t)
        {
            m_Components[0] = t;
            t.m_GameObject = this;
            t.name = name;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                for (Type t = c.GetType(); t != null; t = t.BaseType)
                    if (t.Name == type) return c;
            return null;
        }

        public T[] GetComponents<T>() { return GetComponentsOf<T>(new List<GameObject> { this }, true).ToArray(); }
        public Component[] GetComponents(Type type) { return GetComponentsOf<Component>(new List<GameObject> { this }, true).FindAll(c => type.IsInstanceOfType(c)).ToArray(); }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            List<T> all = GetComponentsOf<T>(transform.CollectSubtree(), includeInactive);
            return all.Count > 0 ? all[0] : default(T);
        }

        public Component GetComponentInChildren(Type type) { return Array.Find(GetComponentsInChildren<Component>(false), c => type.IsInstanceOfType(c)); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return GetComponentsOf<T>(transform.CollectSubtree(), includeInactive).ToArray(); }

        /// <summary>
        /// Inactive parents and the object itself are searched even when inactive, whereas Unity's
        /// parameterless GetComponentInParent returns components only from active objects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null && !(c is Object o && o == null)) return c;
            }
            return default(T);
        }

        static List<T> GetComponentsOf<T>(List<GameObject> objects, bool includeInactive)
        {
            List<T> result = new List<T>();
            foreach (GameObject go in objects)
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components)
                    if (c is T t) result.Add(t);
            }
            return result;
        }

        // Sends to every component of this object that has a method of that name.
        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                if (c is Behaviour b && !b.isActiveAndEnabled && !(c is MonoBehaviour)) continue;
                received |= Messages.Send(c, methodName, value == null ? null : new object[] { value }, true);
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // A primitive is an object with a MeshRenderer; its mesh and collider are not kept.
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            go.AddComponent<MeshRenderer>();
            return go;
        }

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (name.Contains("/"))
            {
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string rootName = slash < 0 ? path : path.Substring(0, slash);
                foreach (GameObject go in EngineLoop.s_GameObjects.ToArray())
                {
                    if (go.m_Destroyed || go.transform.parent != null || go.name != rootName || !go.activeInHierarchy) continue;
                    Transform t = slash < 0 ? go.transform : go.transform.Find(path.Substring(slash + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject go in EngineLoop.s_GameObjects.ToArray())
                if (!go.m_Destroyed && go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            bool active = activeInHierarchy;
            foreach (Transform child in transform.ChildrenSnapshot())
                child.gameObject.DestroyNow();
            foreach (Component c in m_Components.ToArray())
                c.OnOwnerDestroyed(active);
            transform.DetachFromParent();
            m_Destroyed = true;
            EngineLoop.s_GameObjects.Remove(this);
        }
    }

    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public enum PrimitiveType
    {
        Sphere = 0,
        Capsule = 1,
        Cylinder = 2,
        Cube = 3,
        Plane = 4,
        Quad = 5
    }
}
