/*
 * Reads typed config values stored in _Dictionary by key. The scalar readers return the value
 * converted to string, int or float. When the key is absent, they log an error and return "", 0 or
 * 0f. The array readers build on GetStringValue and split its text on '/'.
 */
using UnityEngine;



public partial class NSysConfig
{
    //字符数据
    public string GetStringValue(string key)
    {
        if (_Dictionary.ContainsKey(key))
            return _Dictionary[key].ToString();
        Debug.LogError("[" + key + "]没有找到!!!");
        return "";
    }

    //整型数据
    public int GetIntConfigValue(string key)
    {
        if (_Dictionary.ContainsKey(key))
            return System.Convert.ToInt32(_Dictionary[key]);
        Debug.LogError("[" + key + "]没有找到!!!");
        return 0;
    }

    //浮点数据
    public float GetFloatValue(string key)
    {
        if (_Dictionary.ContainsKey(key))
            return System.Convert.ToSingle(_Dictionary[key]);
        Debug.LogError("[" + key + "]没有找到!!!");
        return 0f;
    }

    //字符串
    public string[] GetStringArrayValue(string key)
    {
        string tempValue = GetStringValue(key);
        if (tempValue.Length > 0)
        {
            // A missing key yields "" from GetStringValue, so it reaches the null return below
            // rather than producing a one-element array.
            return tempValue.Split('/');
        }
        return null;
    }
    //整型数组
    public int[] GetIntArrayValue(string key)
    {
        string tempValue = GetStringValue(key);
        if (tempValue.Length > 0)
        {
            string[] temps = tempValue.Split('/');
            int[] values = new int[temps.Length];
            for (int i = 0; i < temps.Length; ++i)
                values[i] = System.Convert.ToInt32(temps[i]);
            return values;
        }
        return null;
    }
    //浮点数组
    public float[] GetFloatArrayValue(string key)
    {
        string tempValue = GetStringValue(key);
        if (tempValue.Length > 0)
        {
            string[] temps = tempValue.Split('/');
            float[] values = new float[temps.Length];
            for (int i = 0; i < temps.Length; ++i)
                values[i] = System.Convert.ToSingle(temps[i]);
            return values;
        }
        return null;
    }
}
