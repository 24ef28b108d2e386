// Stand-in for the Unity engine: the prefab loader, building a template object tree from a plain text file.
//
// A prefab is the text file Assets/Resources/<path>.prefab. Lines starting with '#' and blank lines
// are skipped. Two kinds of lines:
//
//   <object path> <ComponentType> <ComponentType> ...
//       One line per object, parents before their children. The first line is the root, whose
//       path is "." and whose name is the file's name; the other paths are relative to the root
//       ("Buttons/Ok"). Component types are found by name (or full name) in every loaded assembly.
//
//   <object path>:<Type>.<member> = <value>
//       Sets a serialized field (any access), or else a settable property, of the object's
//       component of that type; the type "GameObject" stands for the object itself
//       (activeSelf, tag, layer). Values:
//         123  1.5  true  text  "quoted text"   numbers, booleans, strings ("..." with \" \\ \n)
//         Single                                an enum member by name
//         Vector3(0,-200,0)  Color(1,1,1,0.5)   a value built by its constructor (any type name)
//         @Buttons/Ok  @.                       the object at that path; for a field whose type is
//                                               a component (or interface), that object's component
//                                               of the field's type
//         res:Textures/icon                     an asset through Resources.Load(path, field type)
//         null
//         @a,@b  or  1,2,3                      an array or List<> field, one item per comma
//
// Example (Assets/Resources/UI/LoginView.prefab):
//
//   .                  NViewLogin UIPanel
//   Title              UILabel
//   Buttons
//   Buttons/Ok         UIButton BoxCollider
//   .:NViewLogin.m_pTitle = @Title
//   .:NViewLogin.m_pButtons = @Buttons/Ok
//   Title:UILabel.text = "Welcome"
//   Buttons:Transform.localPosition = Vector3(0,-200,0)
//   Buttons:GameObject.activeSelf = false
//
// The objects made are a template: not in the world, never awake or updated. Instantiate makes
// the live copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    internal static class PrefabLoader
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();

        internal static GameObject Load(string file, string name)
        {
            string[] lines = File.ReadAllLines(file, Encoding.UTF8);
            Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
            GameObject root = null;
            bool wasBuilding = HeadlessPlayer.BuildingTemplate;
            HeadlessPlayer.BuildingTemplate = true;
            try
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i].Trim();
                    if (line.Length == 0 || line.StartsWith("#") || line.Contains("="))
                    {
                        continue;
                    }
                    string[] tokens = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    string path = tokens[0];
                    GameObject go;
                    if (root == null)
                    {
                        go = root = new GameObject(name);
                        path = ".";
                    }
                    else
                    {
                        int slash = path.LastIndexOf('/');
                        GameObject parent;
                        if (!objects.TryGetValue(slash < 0 ? "." : path.Substring(0, slash), out parent))
                        {
                            Error(file, i, "the parent of '" + path + "' is not declared above it");
                            continue;
                        }
                        go = new GameObject(path.Substring(slash + 1));
                        go.transform.SetParent(parent.transform, false);
                    }
                    objects[path] = go;
                    for (int t = 1; t < tokens.Length; t++)
                    {
                        Type type = FindType(tokens[t]);
                        if (type == null)
                        {
                            Error(file, i, "no component type named '" + tokens[t] + "'");
                        }
                        else if (go.GetComponent(type) == null)
                        {
                            // A repeated type name on one line adds nothing. Each template object
                            // holds at most one component of a given type, whereas a Unity object
                            // can hold several, and member lines and @ references always reach
                            // that single component through GetComponent.
                            go.AddComponent(type);
                        }
                    }
                }
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i].Trim();
                    if (line.Length > 0 && !line.StartsWith("#") && line.Contains("="))
                    {
                        SetMember(file, i, line, objects);
                    }
                }
            }
            finally
            {
                HeadlessPlayer.BuildingTemplate = wasBuilding;
            }
            return root;
        }

        private static void SetMember(string file, int lineIndex, string line, Dictionary<string, GameObject> objects)
        {
            int eq = line.IndexOf('=');
            string left = line.Substring(0, eq).Trim();
            string value = line.Substring(eq + 1).Trim();
            int colon = left.IndexOf(':');
            int dot = left.LastIndexOf('.');
            GameObject go;
            if (colon < 0 || dot < colon || !objects.TryGetValue(left.Substring(0, colon), out go))
            {
                Error(file, lineIndex, "expected '<declared object path>:<Type>.<member> = <value>'");
                return;
            }
            string typeName = left.Substring(colon + 1, dot - colon - 1);
            string member = left.Substring(dot + 1);
            try
            {
                if (typeName == "GameObject")
                {
                    // Unity's prefab data holds the active flag as stored state; here it goes
                    // through SetActive on the template while BuildingTemplate is set.
                    if (member == "activeSelf")
                    {
                        go.SetActive((bool)Convert(value, typeof(bool), objects));
                    }
                    else
                    {
                        Assign(go, member, value, objects);
                    }
                    return;
                }
                Type type = FindType(typeName);
                Component target = type == null ? null : go.GetComponent(type);
                if (target == null)
                {
                    Error(file, lineIndex, "the object has no component '" + typeName + "'");
                    return;
                }
                Assign(target, member, value, objects);
            }
            catch (Exception e)
            {
                Error(file, lineIndex, e.Message);
            }
        }

        private static void Assign(object target, string member, string value, Dictionary<string, GameObject> objects)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                // Fields of any access are found, including private fields without SerializeField,
                // which Unity's serializer would skip.
                FieldInfo f = t.GetField(member, Members | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(target, Convert(value, f.FieldType, objects));
                    return;
                }
            }
            // Unity's serialization never calls property setters. Here a writable property is used
            // when no field of that name exists, so any side effect in its setter runs while the
            // template is built.
            PropertyInfo p = target.GetType().GetProperty(member, Members);
            if (p == null || !p.CanWrite)
            {
                throw new MissingMemberException(target.GetType().Name, member);
            }
            p.SetValue(target, Convert(value, p.PropertyType, objects));
        }

        private static object Convert(string value, Type type, Dictionary<string, GameObject> objects)
        {
            if (value == "null")
            {
                return null;
            }
            if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                Type item = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                List<string> parts = SplitTopLevel(value);
                IList list = type.IsArray ? (IList)Array.CreateInstance(item, parts.Count) : (IList)Activator.CreateInstance(type);
                for (int i = 0; i < parts.Count; i++)
                {
                    object o = Convert(parts[i], item, objects);
                    if (type.IsArray)
                    {
                        list[i] = o;
                    }
                    else
                    {
                        list.Add(o);
                    }
                }
                return list;
            }
            if (value.StartsWith("@"))
            {
                GameObject go;
                if (!objects.TryGetValue(value.Substring(1), out go))
                {
                    throw new ArgumentException("no object at '" + value + "'");
                }
                if (type.IsAssignableFrom(typeof(GameObject)))
                {
                    return go;
                }
                object c = go.GetComponent(type);
                if (c == null)
                {
                    throw new ArgumentException("'" + value + "' has no " + type.Name);
                }
                return c;
            }
            if (value.StartsWith("res:"))
            {
                return Resources.Load(value.Substring(4), type);
            }
            if (type == typeof(string))
            {
                return value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\"") ? Unquote(value) : value;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, value);
            }
            int open = value.IndexOf('(');
            if (open > 0 && value.EndsWith(")"))
            {
                List<string> args = SplitTopLevel(value.Substring(open + 1, value.Length - open - 2));
                foreach (ConstructorInfo ctor in type.GetConstructors())
                {
                    ParameterInfo[] ps = ctor.GetParameters();
                    if (ps.Length == args.Count)
                    {
                        object[] converted = new object[ps.Length];
                        for (int i = 0; i < ps.Length; i++)
                        {
                            converted[i] = Convert(args[i], ps[i].ParameterType, objects);
                        }
                        return ctor.Invoke(converted);
                    }
                }
                throw new ArgumentException("no constructor of " + type.Name + " with " + args.Count + " arguments");
            }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        // Splits at the commas that are outside brackets and quotes.
        private static List<string> SplitTopLevel(string value)
        {
            List<string> parts = new List<string>();
            int depth = 0;
            bool quoted = false;
            int start = 0;
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (c == '\\' && quoted)
                {
                    i++;
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == '(')
                {
                    depth++;
                }
                else if (!quoted && c == ')')
                {
                    depth--;
                }
                else if (!quoted && depth == 0 && c == ',')
                {
                    parts.Add(value.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            string last = value.Substring(start).Trim();
            if (last.Length > 0 || parts.Count > 0)
            {
                parts.Add(last);
            }
            return parts;
        }

        private static string Unquote(string value)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i < value.Length - 1; i++)
            {
                char c = value[i];
                if (c == '\\' && i + 1 < value.Length - 1)
                {
                    char n = value[++i];
                    c = n == 'n' ? '\n' : n == 't' ? '\t' : n;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        // A component type by name or full name, from every loaded assembly.
        internal static Type FindType(string name)
        {
            Type found;
            if (s_types.TryGetValue(name, out found))
            {
                return found;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type t in types)
                {
                    // Unity binds a prefab's script by asset reference. Here the first Component
                    // type whose short or full name matches wins, in assembly enumeration order,
                    // so two components sharing a short name resolve to whichever is found first,
                    // and that choice is cached for later lookups.
                    if (t != null && (t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t))
                    {
                        found = t;
                        break;
                    }
                }
                if (found != null)
                {
                    break;
                }
            }
            if (found != null)
            {
                s_types[name] = found;
            }
            return found;
        }

        private static void Error(string file, int lineIndex, string message)
        {
            Debug.LogError(file + ":" + (lineIndex + 1) + ": " + message);
        }
    }
}
