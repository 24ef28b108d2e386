using System;
using System.Collections.Generic;

/// <summary>
/// Data handed from one part of the game to another (a view's panel data, a scene's data, an
/// event's value): values by key, the key being any object, mostly a string.
/// </summary>
public class NIntent
{
    private readonly Dictionary<object, object> m_values = new Dictionary<object, object>();

    public static NIntent Create()
    {
        return new NIntent();
    }

    /// <summary>
    /// A key pushed again takes the new value.
    /// </summary>
    public void Push(object key, object value)
    {
        m_values[key] = value;
    }

    public void Push(object key, int value)
    {
        m_values[key] = value;
    }

    /// <summary>
    /// Scripts push every number through Push(object, int), which drops the fraction; this keeps
    /// it.
    /// </summary>
    public void PushDouble(object key, object value)
    {
        m_values[key] = Convert.ToDouble(value);
    }

    /// <summary>
    /// Changes the value of a key already there; a missing key is not added.
    /// </summary>
    public void ChangeValue(object key, object value)
    {
        if (m_values.ContainsKey(key))
        {
            m_values[key] = value;
        }
    }

    public bool Remove(object key)
    {
        return m_values.Remove(key);
    }

    /// <summary>
    /// Null for a missing key.
    /// </summary>
    public object Value(object key)
    {
        object value;
        m_values.TryGetValue(key, out value);
        return value;
    }

    /// <summary>
    /// The value as T: a missing key or null gives default(T); a number or enum of another type
    /// is converted (scripts hand over every number as a double).
    /// </summary>
    public T Value<T>(object key)
    {
        return To<T>(Value(key));
    }

    public bool HaveKey(object key)
    {
        return m_values.ContainsKey(key);
    }

    public bool HaveValue(object value)
    {
        return m_values.ContainsValue(value);
    }

    public void Clear()
    {
        m_values.Clear();
    }

    public int Count()
    {
        return m_values.Count;
    }

    internal IEnumerable<KeyValuePair<object, object>> Items
    {
        get { return m_values; }
    }

    internal static T To<T>(object value)
    {
        if (value == null)
        {
            return default(T);
        }
        if (value is T)
        {
            return (T)value;
        }
        Type type = typeof(T);
        if (type.IsEnum)
        {
            return (T)Enum.ToObject(type, Convert.ToInt64(value));
        }
        return (T)Convert.ChangeType(value, type);
    }
}
