// Stand-in of Unity's engine (UnityEngine.dll): the base of every engine object. A destroyed
// object compares equal to null, as in Unity.
using System;

namespace UnityEngine
{
    public partial class Object
    {
        static int s_NextInstanceID = 1;

        int m_InstanceID = s_NextInstanceID++;
        internal bool m_Destroyed;

        public string name { get; set; }
        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return m_InstanceID; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        // Destruction happens at the end of the frame (or after t seconds), as in Unity.
        public static void Destroy(Object obj, float t)
        {
            if (IsAlive(obj)) EngineLoop.ScheduleDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsAlive(obj)) obj.DestroyNow();
        }

        /// <summary>
        /// The flag is ignored, so every live object is destroyed at once. Unity refuses to destroy
        /// an asset unless the flag is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { DestroyImmediate(obj); }

        /// <summary>
        /// The body is empty, so the target is not marked in any way. Unity keeps such an object
        /// alive across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

        public static Object FindObjectOfType(Type type)
        {
            Object[] found = FindObjectsOfType(type);
            return found.Length > 0 ? found[0] : null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object { return Array.ConvertAll(FindObjectsOfType(typeof(T)), o => (T)o); }

        // Active objects of the scene and their components, as Unity's search does.
        public static Object[] FindObjectsOfType(Type type)
        {
            System.Collections.Generic.List<Object> list = new System.Collections.Generic.List<Object>();
            foreach (GameObject go in EngineLoop.s_GameObjects.ToArray())
            {
                if (!IsAlive(go) || !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) list.Add(go);
                foreach (Component c in go.m_Components)
                    if (type.IsInstanceOfType(c) && !(c is Behaviour b && !b.enabled)) list.Add(c);
            }
            return list.ToArray();
        }

        internal virtual void DestroyNow() { m_Destroyed = true; }

        internal static bool IsAlive(Object obj) { return !ReferenceEquals(obj, null) && !obj.m_Destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = !IsAlive(x), yNull = !IsAlive(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object exists) { return IsAlive(exists); }

        public override bool Equals(object other) { return other is Object o ? this == o : other == null && !IsAlive(this); }
        public override int GetHashCode() { return m_InstanceID; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
    }

    [Flags]
    public enum HideFlags
    {
        None = 0,
        HideInHierarchy = 1,
        HideInInspector = 2,
        DontSaveInEditor = 4,
        NotEditable = 8,
        DontSaveInBuild = 16,
        DontUnloadUnusedAsset = 32,
        DontSave = 52,
        HideAndDontSave = 61
    }
}
