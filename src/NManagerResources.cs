/*
 * Keeps a name-keyed cache of Unity objects and builds the platform folder URL for asset bundles.
 * Cache keys are the given name cut at its first dot, so "UI/Icon.png" and "UI/Icon" share one
 * entry. When NGlobal.RunBundle is false, LoadResource fills the cache from Resources on a miss.
 * When it is true, LoadResource only returns objects that other code has already put in through
 * ResourceDict.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class NManagerResources
{
    private Dictionary<string, Object> m_pResourceDict = new Dictionary<string, Object>();

    public NManagerResources() { }
    /// <summary>
    /// 获取assetbundle的基础url
    /// </summary>
    public string AssetBundleBaseURL
    {
        get
        {
            // Returns an empty string unless bundle mode is on or the game runs on Android or iOS.
            // The server comes from NGlobal.DevVersion and the folder from the platform: iOS and
            // the macOS editor get "/IOS/", and every other platform gets "/Android/".
            if (NGlobal.RunBundle
                || Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
                {

                if(Application.platform == RuntimePlatform.Android)
                {
                    return (NGlobal.DevVersion ? NConstValue.InternalBundleServerName : NConstValue.ExternalBundleServerName) + "/Android/";
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    return (NGlobal.DevVersion ? NConstValue.InternalBundleServerName : NConstValue.ExternalBundleServerName) + "/IOS/";
                }
                else if (Application.platform == RuntimePlatform.WindowsEditor)
                {
                    return (NGlobal.DevVersion ? NConstValue.InternalBundleServerName : NConstValue.ExternalBundleServerName) + "/Android/";
                }
                else if (Application.platform == RuntimePlatform.OSXEditor)
                {
                    return (NGlobal.DevVersion ? NConstValue.InternalBundleServerName : NConstValue.ExternalBundleServerName) + "/IOS/";
                }
                else
                {
                    return (NGlobal.DevVersion ? NConstValue.InternalBundleServerName : NConstValue.ExternalBundleServerName) + "/Android/";
                }
            }

            return string.Empty; 
        }
    }

    public void ClearAll()
    {
        m_pResourceDict.Clear();
    }

    public void Clear(string sBundle)
    {
        // Cuts the name at its first dot so the key matches the one LoadResource stored; a name
        // with no dot is used whole.
        string[] name = sBundle.Split('.');
        string key = name[0];

        if (m_pResourceDict.ContainsKey(key))
        {
            m_pResourceDict.Remove(key);
        }
    }

    public Dictionary<string, Object> ResourceDict
    {
        get
        {
            return m_pResourceDict;
        }
        set
        {
            m_pResourceDict = value;
        }
    }

    public T LoadResource<T>(string sBundle) where T : Object
    {
        if (string.IsNullOrEmpty(sBundle))
        {
            return default(T); 
        }

        string[] name = sBundle.Split('.');
        string key = name[0];

        if (!NGlobal.RunBundle)
        {
            if (!m_pResourceDict.ContainsKey(key))
            {
                T objload = Resources.Load(key, typeof(T)) as T;
                if (objload != null)
                {
                    // A hit in Resources is cached under the cut key. A failed load adds nothing,
                    // so the next call tries Resources again.
                    m_pResourceDict.Add(key, objload);

                    return m_pResourceDict[key] as T;
                }
                return default(T);
            }

            // If the cached object is not a T, the as cast gives null rather than throwing.
            return m_pResourceDict[key] as T;
        }
        else
        {
            if (NGlobal.RunBundle
                || Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // In bundle mode nothing is loaded here; only entries already placed in the
                // dictionary can be returned.
                if (m_pResourceDict.ContainsKey(key))
                {
                    return m_pResourceDict[key] as T;
                }
                else
                {
                    return default(T); 
                }
            }
        }
        return default(T); 
    }
}
