using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// Reads and writes the config tables: CSV text whose first line names the columns, one row per
/// line after it, cells holding a comma or a quote written in double quotes. Inside a cell a list
/// is separated by ';', a list of lists by '|' between the lists, a key and its value by ':' (a
/// dictionary "key:value;key:value"), and an award by ':' between its type, id and count
/// ("type:id:count;type:id:count"). A row's property is read from the column of its name
/// (ReadColumns).
/// </summary>
public static class NCSVHelper
{
    public static T ReadOneTag<T>(string sTag, NCSVElement pElement, T defaultValue)
    {
        string sValue;
        if (pElement == null || !pElement.TryGetValue(sTag, out sValue) || sValue.Length == 0)
        {
            return defaultValue;
        }
        // An Enum tag takes the enum type of the default value it replaces.
        Type type = typeof(T) == typeof(Enum) ? defaultValue.GetType() : typeof(T);
        return (T)ToValue(sValue, type);
    }

    public static void AddTag(string sTag, object value, NCSVElement pElement)
    {
        IFormattable formattable = value as IFormattable;
        pElement[sTag] = formattable != null && !(value is Enum)
            ? formattable.ToString(null, CultureInfo.InvariantCulture)
            : (value == null ? string.Empty : value.ToString());
    }

    /// <summary>
    /// A ';' separated list; an empty or missing cell gives an empty array.
    /// </summary>
    public static T[] ReadArray<T>(string sTag, NCSVElement pElement)
    {
        return ToArray<T>(ReadOneTag<string>(sTag, pElement, string.Empty), ';');
    }

    /// <summary>
    /// Awards written "type:id:count;…", the type being a CommonAwardType by name or number.
    /// </summary>
    public static ArrayList ReadAwards(string sTag, NCSVElement pElement)
    {
        return ToAwards(ReadOneTag<string>(sTag, pElement, string.Empty));
    }

    private static ArrayList ToAwards(string sText)
    {
        ArrayList pAwards = new ArrayList();
        foreach (string sAward in ToArray<string>(sText, ';'))
        {
            string[] parts = ToArray<string>(sAward, ':');
            NRewardItemData pData = new NRewardItemData();
            pData.AwardType = (CommonAwardType)ToValue(parts[0], typeof(CommonAwardType));
            pData.AwardId = parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 0;
            pData.AwardCount = parts.Length > 2 ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 0;
            pAwards.Add(pData);
        }
        return pAwards;
    }

    public static T[] ToArray<T>(string sText, char separator)
    {
        if (string.IsNullOrEmpty(sText))
        {
            return new T[0];
        }
        string[] parts = sText.Split(separator);
        T[] result = new T[parts.Length];
        for (int i = 0; i < parts.Length; i++)
        {
            result[i] = (T)ToValue(parts[i].Trim(), typeof(T));
        }
        return result;
    }

    /// <summary>
    /// Sets each property of the row's class (and its bases) that has a setter, private or not,
    /// from the column of the same name, when the row has that column and it is not empty.
    /// </summary>
    public static void ReadColumns(object pTarget, NCSVElement pElement)
    {
        foreach (PropertyInfo pProperty in ColumnProperties(pTarget.GetType()))
        {
            string sValue;
            if (pElement.TryGetValue(pProperty.Name, out sValue) && sValue.Length > 0)
            {
                pProperty.SetValue(pTarget, ToValue(sValue, pProperty.PropertyType), null);
            }
        }
    }

    private static readonly Dictionary<Type, List<PropertyInfo>> s_pColumnProperties =
        new Dictionary<Type, List<PropertyInfo>>();

    private static List<PropertyInfo> ColumnProperties(Type type)
    {
        List<PropertyInfo> pProperties;
        if (!s_pColumnProperties.TryGetValue(type, out pProperties))
        {
            pProperties = new List<PropertyInfo>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                BindingFlags eFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;
                foreach (PropertyInfo pProperty in t.GetProperties(eFlags))
                {
                    if (pProperty.GetSetMethod(true) != null && pProperty.GetIndexParameters().Length == 0
                        && IsCellType(pProperty.PropertyType))
                    {
                        pProperties.Add(pProperty);
                    }
                }
            }
            s_pColumnProperties[type] = pProperties;
        }
        return pProperties;
    }

    // The types a cell is read into; awards (ArrayList, NRewardItemData) are read by their rows.
    private static bool IsCellType(Type type)
    {
        if (type.IsArray)
        {
            return IsCellType(type.GetElementType());
        }
        if (type.IsGenericType)
        {
            Type pDefinition = type.GetGenericTypeDefinition();
            return (pDefinition == typeof(List<>) || pDefinition == typeof(Dictionary<,>))
                && Array.TrueForAll(type.GetGenericArguments(), IsCellType);
        }
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Color);
    }

    private static object ToValue(string sValue, Type type)
    {
        if (type == typeof(string))
        {
            return sValue;
        }
        if (type.IsArray && type.GetElementType().IsArray)
        {
            string[] groups = sValue.Split('|');
            Array pArrays = Array.CreateInstance(type.GetElementType(), groups.Length);
            for (int i = 0; i < groups.Length; i++)
            {
                pArrays.SetValue(ToValue(groups[i], type.GetElementType()), i);
            }
            return pArrays;
        }
        if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
        {
            Type pItemType = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
            string[] parts = sValue.Length == 0 ? new string[0] : sValue.Split(';');
            Array pArray = Array.CreateInstance(pItemType, parts.Length);
            for (int i = 0; i < parts.Length; i++)
            {
                pArray.SetValue(ToValue(parts[i].Trim(), pItemType), i);
            }
            return type.IsArray ? pArray : Activator.CreateInstance(type, pArray);
        }
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
        {
            Type[] pTypes = type.GetGenericArguments();
            IDictionary pDict = (IDictionary)Activator.CreateInstance(type);
            foreach (string sPair in ToArray<string>(sValue, ';'))
            {
                string[] pair = sPair.Split(':');
                pDict[ToValue(pair[0].Trim(), pTypes[0])] = ToValue(pair[1].Trim(), pTypes[1]);
            }
            return pDict;
        }
        if (type == typeof(Color))
        {
            float[] rgba = ToArray<float>(sValue, ';');
            return new Color(rgba[0], rgba[1], rgba[2], rgba.Length > 3 ? rgba[3] : 1f);
        }
        if (type.IsEnum)
        {
            return Enum.Parse(type, sValue, true);
        }
        if (type == typeof(bool))
        {
            return sValue == "1" || string.Equals(sValue, "true", StringComparison.OrdinalIgnoreCase);
        }
        return Convert.ChangeType(sValue, type, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The rows of a table file under Resources; none, with an error logged, when it is missing.
    /// </summary>
    public static List<NCSVElement> ReadResource(string sPath)
    {
        TextAsset pText = NManagerResources2.LoadOne<TextAsset>(sPath);
        if (pText == null)
        {
            NDebug.LogError("Load CSV Error Path : {0}", sPath);
            return new List<NCSVElement>();
        }
        return ReadTable(pText.text);
    }

    /// <summary>
    /// The rows of a table's text, each keyed by the names of the first line.
    /// </summary>
    public static List<NCSVElement> ReadTable(string sText)
    {
        List<NCSVElement> pRows = new List<NCSVElement>();
        List<List<string>> pLines = SplitLines(sText ?? string.Empty);
        if (pLines.Count == 0)
        {
            return pRows;
        }
        List<string> pHeader = pLines[0];
        for (int i = 1; i < pLines.Count; i++)
        {
            NCSVElement pElement = new NCSVElement();
            for (int j = 0; j < pHeader.Count && j < pLines[i].Count; j++)
            {
                pElement[pHeader[j]] = pLines[i][j];
            }
            pRows.Add(pElement);
        }
        return pRows;
    }

    public static string WriteTable(IList<NCSVElement> pRows)
    {
        List<string> pHeader = new List<string>();
        foreach (NCSVElement pRow in pRows)
        {
            foreach (string sKey in pRow.Keys)
            {
                if (!pHeader.Contains(sKey)) { pHeader.Add(sKey); }
            }
        }
        StringBuilder pText = new StringBuilder();
        AppendLine(pText, pHeader);
        foreach (NCSVElement pRow in pRows)
        {
            List<string> pCells = new List<string>();
            foreach (string sKey in pHeader)
            {
                string sCell;
                pCells.Add(pRow.TryGetValue(sKey, out sCell) ? sCell : string.Empty);
            }
            AppendLine(pText, pCells);
        }
        return pText.ToString();
    }

    private static void AppendLine(StringBuilder pText, List<string> pCells)
    {
        for (int i = 0; i < pCells.Count; i++)
        {
            string sCell = pCells[i];
            if (sCell.IndexOfAny(new char[] { ',', '"', '\n', '\r' }) >= 0)
            {
                sCell = "\"" + sCell.Replace("\"", "\"\"") + "\"";
            }
            pText.Append(i == 0 ? string.Empty : ",").Append(sCell);
        }
        pText.Append('\n');
    }

    // Blank lines are skipped; a quoted cell may hold commas, quotes ("") and line breaks.
    private static List<List<string>> SplitLines(string sText)
    {
        List<List<string>> pLines = new List<List<string>>();
        List<string> pCells = new List<string>();
        StringBuilder pCell = new StringBuilder();
        bool bQuoted = false;
        bool bAny = false;
        for (int i = 0; i < sText.Length; i++)
        {
            char c = sText[i];
            if (bQuoted)
            {
                if (c == '"' && i + 1 < sText.Length && sText[i + 1] == '"') { pCell.Append('"'); i++; }
                else if (c == '"') { bQuoted = false; }
                else { pCell.Append(c); }
            }
            else if (c == '"') { bQuoted = true; bAny = true; }
            else if (c == ',') { pCells.Add(pCell.ToString()); pCell.Length = 0; bAny = true; }
            else if (c == '\n' || c == '\r')
            {
                if (bAny || pCell.Length > 0)
                {
                    pCells.Add(pCell.ToString());
                    pLines.Add(pCells);
                }
                pCells = new List<string>();
                pCell.Length = 0;
                bAny = false;
            }
            else { pCell.Append(c); bAny = true; }
        }
        if (bAny || pCell.Length > 0)
        {
            pCells.Add(pCell.ToString());
            pLines.Add(pCells);
        }
        return pLines;
    }
}
