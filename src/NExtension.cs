using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's helpers and extension methods on engine and system types. The battlefield is
/// the engine's XZ ground plane: a Vector2 (x, y) stands for the point (x, height, y).
/// </summary>
public static class NExtension
{
    /// <summary>
    /// The localized text under key, formatted with args; the key itself while no language table
    /// is loaded.
    /// </summary>
    public static string CNFormat(string key, params object[] args)
    {
        if (NGlobal.MLanguage == null)
        {
            return key;
        }
        return NManagerLanguage.TextByKeyAndValue(key, args);
    }

    public static T[] CombineArray<T>(T[] first, T[] second)
    {
        T[] result = new T[first.Length + second.Length];
        first.CopyTo(result, 0);
        second.CopyTo(result, first.Length);
        return result;
    }

    /// <summary>
    /// Appends every item the enumerator yields and returns the same list.
    /// </summary>
    public static ArrayList CopyFromEnumerator(this ArrayList list, IEnumerator enumerator)
    {
        while (enumerator.MoveNext())
        {
            list.Add(enumerator.Current);
        }
        return list;
    }

    /// <summary>
    /// Every transform under root (root itself only when includeSelf) whose name is name.
    /// </summary>
    public static Transform[] FindChilds(Transform root, string name, bool includeSelf)
    {
        List<Transform> found = new List<Transform>();
        if (includeSelf && root.name == name)
        {
            found.Add(root);
        }
        CollectChilds(root, name, found);
        return found.ToArray();
    }

    private static void CollectChilds(Transform parent, string name, List<Transform> found)
    {
        foreach (Transform child in parent)
        {
            if (child.name == name)
            {
                found.Add(child);
            }
            CollectChilds(child, name, found);
        }
    }

    /// <summary>
    /// The direct children of the transform, in order.
    /// </summary>
    public static Transform[] Childs(this Transform parent)
    {
        Transform[] childs = new Transform[parent.childCount];
        for (int i = 0; i < childs.Length; i++)
        {
            childs[i] = parent.GetChild(i);
        }
        return childs;
    }

    /// <summary>
    /// A direction as the defence side sees it: that side looks at the field from the opposite
    /// end, so its directions point the other way.
    /// </summary>
    public static Vector2 Flip(Vector2 dir)
    {
        return -dir;
    }

    /// <summary>
    /// The sign of a float sum, 0 within the rounding of NEquals (0.65 + 0.15 + 0.2 is not 1 in
    /// floats).
    /// </summary>
    public static int Sgn(float value)
    {
        return value.NEquals(0f) ? 0 : (value > 0f ? 1 : -1);
    }

    public static bool NEquals(this float value, float other)
    {
        return Math.Abs(value - other) < 1e-6f;
    }

    /// <summary>
    /// Rotates the vector counter-clockwise by the angle in degrees.
    /// </summary>
    public static Vector2 Rotate(this Vector2 v, float degrees)
    {
        double rad = degrees * Math.PI / 180.0;
        float cos = (float)Math.Cos(rad);
        float sin = (float)Math.Sin(rad);
        return new Vector2(v.x * cos - v.y * sin, v.x * sin + v.y * cos);
    }

    /// <summary>
    /// The ground point (x, height, y) of a field position or direction.
    /// </summary>
    public static Vector3 ToV3(this Vector2 v, float height = 0f)
    {
        return new Vector3(v.x, height, v.y);
    }

    /// <summary>
    /// The field position or direction of a ground point (its x and z).
    /// </summary>
    public static Vector2 ToV2(this Vector3 v)
    {
        return new Vector2(v.x, v.z);
    }

    /// <summary>
    /// Reads "x,y,z" (a table cell's vector); missing parts are 0.
    /// </summary>
    public static Vector3 ToV3(this string text)
    {
        float[] parts = new float[3];
        string[] items = text.Split(',');
        for (int i = 0; i < items.Length && i < parts.Length; i++)
        {
            float.TryParse(items[i].Trim(), System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture, out parts[i]);
        }
        return new Vector3(parts[0], parts[1], parts[2]);
    }

    /// <summary>
    /// Reads a separated list of integers, such as "3,5,8"; empty items are skipped.
    /// </summary>
    public static int[] ToIs(this string text, char separator)
    {
        List<int> values = new List<int>();
        foreach (string item in text.Split(separator))
        {
            if (item.Trim().Length > 0)
            {
                values.Add(int.Parse(item.Trim()));
            }
        }
        return values.ToArray();
    }
}
