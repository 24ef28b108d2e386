// Stand-in for NGUI: EventDelegate, a callback (a delegate, or a method of a script named in a prefab) kept in event lists.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    public MonoBehaviour target;
    public string methodName;
    // The value a button passes to its method (NGUI's parameter), such as a view's name; the
    // method's other parameters take their defaults.
    [SerializeField]
    private string m_argument;
    // A second value, read from a member of an object at each call (NGUI's parameter bound to a
    // property), such as the text of an input.
    [SerializeField]
    private MonoBehaviour m_source;
    [SerializeField]
    private string m_sourceMember;
    private Callback m_callback;

    public EventDelegate()
    {
    }

    public EventDelegate(Callback call)
    {
        m_callback = call;
    }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        this.target = target;
        this.methodName = methodName;
    }

    public EventDelegate(MonoBehaviour target, string methodName, string argument)
    {
        this.target = target;
        this.methodName = methodName;
        m_argument = argument;
    }

    public EventDelegate(MonoBehaviour target, string methodName, string argument, MonoBehaviour source, string sourceMember)
        : this(target, methodName, argument)
    {
        m_source = source;
        m_sourceMember = sourceMember;
    }

    // Runs the callback; false when there is nothing to run.
    public bool Execute()
    {
        if (m_callback != null)
        {
            m_callback();
            return true;
        }
        if (target == null || string.IsNullOrEmpty(methodName))
        {
            return false;
        }
        // Scripts name their handlers with any access, as Unity's own messages do.
        for (Type t = target.GetType(); t != null; t = t.BaseType)
        {
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                object[] args = m.Name == methodName ? Arguments(m.GetParameters()) : null;
                if (args != null)
                {
                    m.Invoke(target, args);
                    return true;
                }
            }
        }
        return false;
    }

    // The call's arguments for a method of these parameters, or null when it doesn't take them.
    private object[] Arguments(ParameterInfo[] ps)
    {
        int given = m_argument == null ? 0 : m_source == null ? 1 : 2;
        if (ps.Length < given || (ps.Length > given && !ps[given].IsOptional))
        {
            return null;
        }
        object[] args = new object[ps.Length];
        for (int i = 0; i < ps.Length; i++)
        {
            args[i] = i == 0 && given > 0 ? Convert(m_argument, ps[i].ParameterType) : i == 1 && given > 1 ? SourceValue() : ps[i].DefaultValue;
        }
        return args;
    }

    private object SourceValue()
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        PropertyInfo p = m_source.GetType().GetProperty(m_sourceMember, Members);
        return p != null ? p.GetValue(m_source) : m_source.GetType().GetField(m_sourceMember, Members).GetValue(m_source);
    }

    private static object Convert(string value, Type type)
    {
        if (type.IsEnum)
        {
            return Enum.Parse(type, value);
        }
        return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
    }

    // Runs every delegate of the list; a handler may change the list while it runs.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        foreach (EventDelegate del in list.ToArray())
        {
            if (del != null)
            {
                del.Execute();
            }
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, new EventDelegate(callback));
    }

    // A delegate already in the list is not added twice.
    public static EventDelegate Add(List<EventDelegate> list, EventDelegate del)
    {
        foreach (EventDelegate other in list)
        {
            if (other != null && other.Same(del))
            {
                return other;
            }
        }
        list.Add(del);
        return del;
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        return Set(list, new EventDelegate(callback));
    }

    public static EventDelegate Set(List<EventDelegate> list, EventDelegate del)
    {
        list.Clear();
        list.Add(del);
        return del;
    }

    private bool Same(EventDelegate other)
    {
        if (m_callback != null || other.m_callback != null)
        {
            return m_callback == other.m_callback;
        }
        return target == other.target && methodName == other.methodName && m_argument == other.m_argument &&
            m_source == other.m_source && m_sourceMember == other.m_sourceMember;
    }
}
