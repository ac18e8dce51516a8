// Stand-in of Unity's engine (UnityEngine.dll): prefabs and Object.Instantiate. A prefab file
// (<Name>.prefab) is JSON: {"name", "active", "components": [{"type", member: value...}],
// "children": [...]}. Loaded prefabs are templates outside the scene; Instantiate deep-copies a
// tree into the scene, pointing references inside the tree at the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public partial class Object
    {
        public static Object Instantiate(Object original) { return Prefab.Clone(original, null, false, null, null); }
        public static Object Instantiate(Object original, Transform parent) { return Prefab.Clone(original, parent, false, null, null); }
        public static Object Instantiate(Object original, Transform parent, bool worldPositionStays) { return Prefab.Clone(original, parent, worldPositionStays, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Prefab.Clone(original, null, false, position, rotation); }
    }

    internal static class Prefab
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
        static readonly Type[] s_EngineState = { typeof(Component), typeof(MonoBehaviour), typeof(Transform) };

        // A node being built: outside the scene's activation until it is handed over.
        static GameObject Node(string name, GameObject parent)
        {
            GameObject go = new GameObject(name);
            go.m_IsAsset = true;
            if (parent != null) go.transform.SetParent(parent.transform, false);
            return go;
        }

        internal static GameObject Load(byte[] bytes, string name)
        {
            using (JsonDocument doc = JsonDocument.Parse(bytes))
            {
                List<KeyValuePair<Component, JsonElement>> values = new List<KeyValuePair<Component, JsonElement>>();
                GameObject root = Build(doc.RootElement, name, null, values);
                foreach (var v in values)
                    foreach (JsonProperty p in v.Value.EnumerateObject())
                        if (p.Name != "type") Set(v.Key, p.Name, p.Value, root);
                return root;
            }
        }

        static GameObject Build(JsonElement e, string name, GameObject parent, List<KeyValuePair<Component, JsonElement>> values)
        {
            GameObject go = Node(name ?? e.GetProperty("name").GetString(), parent);
            EngineLoop.s_GameObjects.Remove(go);
            if (e.TryGetProperty("active", out JsonElement active)) go.SetActive(active.GetBoolean());
            if (e.TryGetProperty("components", out JsonElement cs))
                foreach (JsonElement c in cs.EnumerateArray())
                    values.Add(new KeyValuePair<Component, JsonElement>(go.AddComponent(FindType(c.GetProperty("type").GetString())), c));
            if (e.TryGetProperty("children", out JsonElement children))
                foreach (JsonElement c in children.EnumerateArray()) Build(c, null, go, values);
            return go;
        }

        static Type FindType(string name)
        {
            if (s_Types.TryGetValue(name, out Type found)) return found;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if (a == typeof(Component).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == "UnityEngine"))
                    foreach (Type t in a.GetTypes())
                        if ((t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t)) return s_Types[name] = t;
            throw new InvalidDataException("Prefab names an unknown component type: " + name);
        }

        static void Set(object target, string name, JsonElement value, GameObject root)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Members);
                if (f != null) { f.SetValue(target, Value(value, f.FieldType, root)); return; }
                PropertyInfo p = t.GetProperty(name, Members);
                if (p != null && p.CanWrite) { p.SetValue(target, Value(value, p.PropertyType, root)); return; }
            }
            Debug.LogError("Prefab " + root.name + ": " + target.GetType().Name + " has no member " + name);
        }

        // Strings, numbers, bools, enums; arrays of numbers for vectors and colours; lists; a
        // GameObject or component as "path/from/root[:Type]"; other assets by Resources path; an
        // event as its persistent calls, ["path/from/root:Type.Method", ...].
        static object Value(JsonElement v, Type t, GameObject root)
        {
            Type e = Element(t);
            if (e != null)
            {
                IList list = t.IsArray ? Array.CreateInstance(e, v.GetArrayLength()) : (IList)Activator.CreateInstance(t);
                int i = 0;
                foreach (JsonElement x in v.EnumerateArray())
                {
                    object item = Value(x, e, root);
                    if (t.IsArray) list[i++] = item;
                    else list.Add(item);
                }
                return list;
            }
            if (typeof(Object).IsAssignableFrom(t)) return Reference(v.GetString(), t, root);
            if (typeof(Events.UnityEventBase).IsAssignableFrom(t))
            {
                Events.UnityEventBase ev = (Events.UnityEventBase)Activator.CreateInstance(t);
                foreach (string call in v.EnumerateArray().Select(x => x.GetString()))
                    ev.AddPersistentCall(Reference(call.Substring(0, call.LastIndexOf('.')), typeof(Component), root), call.Substring(call.LastIndexOf('.') + 1));
                return ev;
            }
            if (v.ValueKind == JsonValueKind.Array) return Activator.CreateInstance(t, v.EnumerateArray().Select(x => (object)x.GetSingle()).ToArray());
            if (t.IsEnum) return Enum.Parse(t, v.ToString());
            return Convert.ChangeType(v.ToString(), t, CultureInfo.InvariantCulture);
        }

        static Object Reference(string path, Type t, GameObject root)
        {
            if (t != typeof(GameObject) && !typeof(Component).IsAssignableFrom(t)) return Resources.Load(path, t);
            string[] parts = path.Split(':');
            Transform node = parts[0] == "" ? root.transform : root.transform.Find(parts[0]);
            if (node == null || t == typeof(GameObject)) return node == null ? null : node.gameObject;
            return parts.Length > 1 ? node.GetComponent(parts[1]) : node.GetComponent(t);
        }

        static Type Element(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;
        }

        internal static Object Clone(Object original, Transform parent, bool worldPositionStays, Vector3? position, Quaternion? rotation)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject src = original is Component c ? c.gameObject : original as GameObject;
            // A null original falls into this branch and fails at original.GetType() with a
            // NullReferenceException. Unity instead throws an ArgumentException saying that the
            // object to instantiate is null.
            if (src == null)
            {
                Object o = (Object)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, o, map);
                o.name = original.name + "(Clone)";
                return o;
            }
            List<GameObject> tree = src.transform.CollectSubtree();
            foreach (GameObject g in tree)
            {
                GameObject copy = Node(g == src ? g.name + "(Clone)" : g.name, g == src ? null : (GameObject)map[g.transform.parent.gameObject]);
                map[g] = copy;
                copy.layer = g.layer;
                copy.tag = g.tag;
                copy.SetActive(g.activeSelf);
                foreach (Component k in g.m_Components) map[k] = copy.AddComponent(k.GetType());
            }
            foreach (var pair in map) CopyFields(pair.Key, pair.Value, map);
            Transform rootCopy = ((GameObject)map[src]).transform;
            rootCopy.localPosition = position ?? src.transform.position;
            rootCopy.localRotation = rotation ?? src.transform.rotation;
            rootCopy.SetParent(parent, worldPositionStays);
            foreach (GameObject g in tree) ((GameObject)map[g]).m_IsAsset = false;
            foreach (GameObject g in tree) ((GameObject)map[g]).OnHierarchyActiveChanged(false);
            return map[original];
        }

        // Copies what Unity serializes: the engine types' own state, and the game's public or
        // [SerializeField] fields, of values, engine objects and arrays/lists of them, and events'
        // persistent calls. Other objects (dictionaries, delegates) keep the copy's own initial
        // value.
        static void CopyFields(Object src, Object dst, Dictionary<Object, Object> map)
        {
            if (src is Transform s)
            {
                Transform d = (Transform)dst;
                d.localPosition = s.localPosition;
                d.localRotation = s.localRotation;
                d.localScale = s.localScale;
            }
            for (Type t = src.GetType(); t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in s_EngineState.Contains(t) ? new FieldInfo[0] : t.GetFields(Members))
                {
                    bool engine = t.Assembly == typeof(Object).Assembly;
                    if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0 || !Copyable(f.FieldType) || !(engine || f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
                    f.SetValue(dst, Map(f.GetValue(src), map));
                }
        }

        static bool Copyable(Type t)
        {
            Type e = Element(t);
            // Any value type counts as copyable, so a struct field is copied whole, private fields
            // included. Unity copies a custom struct only if it is marked [Serializable], and then
            // only its serialized fields. Plain classes are never copied here, while Unity copies
            // the fields of a [Serializable] class by value.
            return e != null ? Copyable(e) : t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || typeof(Events.UnityEventBase).IsAssignableFrom(t);
        }

        static object Map(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) return map.TryGetValue(o, out Object copy) ? copy : o;
            if (v is Events.UnityEventBase ev)
            {
                Events.UnityEventBase c = (Events.UnityEventBase)Activator.CreateInstance(v.GetType());
                c.m_Targets = (Object[])Map(ev.m_Targets, map);
                c.m_Methods = ev.m_Methods;
                return c;
            }
            // A null array or list is returned unchanged, so the copy's field stays null. Unity's
            // serializer gives a serialized array or list field an empty one instead.
            if (!(v is IList list)) return v;
            IList n = v is Array ? Array.CreateInstance(Element(v.GetType()), list.Count) : (IList)Activator.CreateInstance(v.GetType());
            for (int i = 0; i < list.Count; i++)
            {
                if (v is Array) n[i] = Map(list[i], map);
                else n.Add(Map(list[i], map));
            }
            return n;
        }
    }
}
