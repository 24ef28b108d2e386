/*
 * Loads Unity assets by name, either from Resources or from .assetbundle files in the persistent
 * data folder, with optional result caching and a queue for asynchronous loads. A single
 * component, created by Initialize and registered as NGlobal.MResources2 in Awake, backs every
 * static method, so Initialize must run before any of them. Each name is first resolved to an
 * SPathData, which is memoized in m_pathMap. LoadImpl then reads it synchronously, while
 * LoadAsyncDone wraps it in a pooled SLoadData and pushes it to NHandleQueue, whose handler starts
 * a coroutine. Load and LoadAsync also keep their results in m_cacheMap under the full name.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class NManagerResources2 : MonoBehaviour
{
    public enum EPathType
    {
        Resources = 0,
        CustomResources,
        PersistentPath = 3,
    }

    /// <summary>
    /// Resolved location of one name. ResName is the name before its first dot and is used as the
    /// Resources path; ResPath is the file path with the extension and .assetbundle removed.
    /// </summary>
    private class SPathData
    {
        public SPathData() { }
        public string ResName { get; set; }
        public string ResPath { get; set; }
        public string Extension { get; set; }
        public EPathType PathType { get; set; }
    }

    //缓存的数据
    private class SLoadData : NObject
    {
        public NManagerResources2.SPathData PathData;
        /// <summary>
        /// Set by InitData on each reuse from the pool. HandleLoadAsync clears it before recycling,
        /// so a pooled record holds no caller closure.
        /// </summary>
        public Callback<Object> LoadCallback;
        public Type LoadType = typeof(Object);

        public SLoadData()
        {
            PathData = null;
            LoadCallback = null;
        }

        public void InitData(NManagerResources2.SPathData pathData, Callback<Object> callback)
        {
            PathData = pathData;
            LoadCallback = callback;
        }
    }
    
    /// <summary>
    /// Created in InitLoad with HandleLoadAsync as its handler. Entries are pushed by LoadAsyncDone
    /// and popped only after their load callback has run.
    /// </summary>
    private NHandleQueue m_handleQueue;
    /// <summary>
    /// Pool of load records, built by the field initializer. InitLoad does not recreate it, while
    /// ClearCachedImpl clears it.
    /// </summary>
    private NCacheQueue<SLoadData> m_cacheQueue = NCacheQueue<SLoadData>.CreateInstance(20);
    
    /// <summary>
    /// PushPathData strips this from mapped paths and the loaders append it again whenever a bundle
    /// file is read, so ResPath never carries it.
    /// </summary>
    private static string m_fileExtension = ".assetbundle";
    private static int m_handingSize = 3;

    public static void Initialize()
    {
        GameObject obj = new GameObject("Resource2");
        obj.AddComponent<NManagerResources2>();
        DontDestroyOnLoad(obj);
    }

    private void Awake()
    {
        NGlobal.MResources2 = this;
        InitLoad();
    }

    /// <summary>
    /// 初始化加载器
    /// </summary>
    private void InitLoad()
    {

        // Replacing the maps and the queue drops every memoized path, cached object and pending
        // entry; ReInitLoad runs this again.
        m_pathMap = new Dictionary<string, SPathData>();
        m_cacheMap = new Dictionary<string, Object>();

        m_handleQueue = NHandleQueue.CreateInstance(HandleLoadAsync, m_handingSize);
    }

    /// <summary>
    /// 清理路径映射
    /// </summary>
    private bool ClearPathCachedImpl()
    {
        m_pathMap.Clear();
        return true;
    }

    /// <summary>
    /// 清理缓存池里的资源
    /// </summary>
    private bool ClearCachedImpl()
    {
        // Clears cached objects, pending queue entries and pooled records together. Path mappings
        // are kept, so names resolve the same way afterwards.
        m_cacheMap.Clear();
        m_handleQueue.Clear();
        m_cacheQueue.Clear();
        return true;
    }

    /// <summary>
    /// 清理缓存池里的资源
    /// </summary>
    private bool ClearCachedImpl(string key)
    {
        // The key must be the full name as passed to Load or LoadAsync, extension included,
        // because PushResource stores it that way.
        if (m_cacheMap.ContainsKey(key))
        {
            m_cacheMap.Remove(key);
        }
        return true;
    }

    /// <summary>
    /// 缓存池里是否含有资源
    /// </summary>
    private bool IsCached(string resName)
    {
        if (m_cacheMap.ContainsKey(resName))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 从缓存池里获取资源
    /// </summary>
    private Object PopResource(string resName)
    {
        if (IsCached(resName))
        {
            return m_cacheMap[resName];
        }
        return null;
    }

    /// <summary>
    /// 将资源放入缓存池里
    /// </summary>
    private void PushResource(string resName, Object resource)
    {
        // A null result is never cached, so a name that failed to load is tried again on the next
        // Load.
        if (resName == null || resource == null) { return; }

        // Overwrites an existing entry. This covers two LoadAsync calls for the same name that
        // both missed the cache and finish one after the other.
        if (IsCached(resName))
        {
            m_cacheMap[resName] = resource;
        }
        else
        {
            m_cacheMap.Add(resName, resource);
        }
    }

    /// <summary>
    /// 路径映射
    /// </summary>
    private SPathData PushPathData(string resName, string pathName, EPathType pathType)
    {
        SPathData data = new SPathData();
        data.PathType = pathType;

        string[] names = resName.Split('.');
        data.ResName = names[0];

        // Example: resName "UI/Panel.prefab" gives ResName "UI/Panel", Extension ".prefab" and,
        // for a Resources path, ResPath "UI/Panel". A name with no dot or more than one dot gets
        // an empty Extension and only ".assetbundle" removed.
        if (names.Length == 2)
        {
            data.Extension = string.Format(".{0}", names[1]);
            // Replace removes every occurrence of the extension text anywhere in the path, not
            // only a trailing one.
            data.ResPath = pathName.Replace(data.Extension, string.Empty).Replace(m_fileExtension, string.Empty);
        }
        else
        {
            data.Extension = string.Empty;
            data.ResPath = pathName.Replace(m_fileExtension, string.Empty);
        }

        // Add throws on a duplicate key, so the resolvers call this only after their ContainsKey
        // check has failed.
        m_pathMap.Add(resName, data);
        return data;
    }

    private SPathData ResourcePath(string resName)
    {
        return ResourcePathPlatform(resName);
    }

    /// <summary>
    /// for Editor
    /// </summary>
    private SPathData ResourcePathEditor(string resName)
    {
        if (m_pathMap.ContainsKey(resName))
        {
            return m_pathMap[resName];
        }
        return PushPathData(resName, resName, EPathType.Resources);
    }

    /// <summary>
    /// for Platform
    /// </summary>
    private SPathData ResourcePathPlatform(string resName)
    {
        if (m_pathMap.ContainsKey(resName))
        {
            return m_pathMap[resName];
        }
        string[] names = resName.Split('.');
        // Without bundle info every name maps to Resources. These entries are memoized too, so
        // they stay Resources until ClearPathCached runs, even after the info appears.
        if (null == NGlobal.BundleInfoList)
        {
            return PushPathData(resName, resName, EPathType.Resources);
        }
        // Only the part before the first dot is looked up, so "UI/Panel.prefab" is checked as
        // bundle "UI/Panel".
        if (NGlobal.BundleInfoList.FindBundle(names[0]) != null)
        {
            // Example: "UI/Panel.prefab" becomes persistentDataPath combined with
            // "UI/Panel.assetbundle". PushPathData then strips ".assetbundle", and the loaders add
            // it back.
            string path = Path.Combine(Application.persistentDataPath, (names[0] + m_fileExtension));
            return PushPathData(resName, path, EPathType.PersistentPath);
        }
        return PushPathData(resName, resName, EPathType.Resources);
    }
#region APIsLuaWrapper

    /// <summary>
    /// 重新初始化加载器
    /// </summary>
    public static void ReInitLoad()
    {
        NManagerResources2 loader = NGlobal.MResources2;
        loader.InitLoad();
    }

    /// <summary>
    /// 清理缓存池里的所有资源
    /// </summary>
    public static void ClearCached()
    {
        NManagerResources2 loader = NGlobal.MResources2;
        loader.ClearCachedImpl();
    }

    /// <summary>
    /// 清理缓存池里的资源
    /// </summary>
    public static void ClearCached(string bundle)
    {
        NManagerResources2 loader = NGlobal.MResources2;
        loader.ClearCachedImpl(bundle);
    }

    /// <summary>
    /// 清理路径映射
    /// </summary>
    public static void ClearPathCached()
    {
        NGlobal.MResources2.ClearPathCachedImpl();
    }

    /// <summary>
    /// 加载一次（严谨确保资源存在的情况下调用）
    /// </summary>
    public static Object LoadOne(string resName)
    {
        return LoadOne<Object>(resName);
    }
    
    [NoToLua]
    public static T LoadOne<T>(string resName)
        where T : Object
    {
        NManagerResources2 loader = NGlobal.MResources2;

        // Resolution is memoized but the asset is not, so each LoadOne call runs Resources.Load or
        // reads the bundle file again.
        SPathData pathData = loader.ResourcePath(resName);
        T asset = loader.LoadImpl<T>(pathData);
        if (asset == null)
        {
            NDebug.LogError("Load Resource Error : {0}", pathData.ResName);
        }
        return asset;
    }

    /// <summary>
    /// 异步加载一次（严谨确保资源存在的情况下调用）
    /// </summary>
    public static void LoadAsyncOne(string resName, Callback<Object> resCallback)
    {
        LoadAsyncOne<Object>(resName, resCallback);
    }
    
    [NoToLua]
    public static void LoadAsyncOne<T>(string resName, Callback<T> resCallback)
        where T : Object
    {
        NManagerResources2 loader = NGlobal.MResources2;

        SPathData path = loader.ResourcePath(resName);
        NDebug.Log("pathAsync : {0}, {1}", path.ResPath, path.PathType);
        loader.LoadAsyncDone<T>(path, (T resource) =>
            {
                if (resource == null)
                {
                    NDebug.LogError("LoadAsync Resource Error : {0}", path.ResName);
                }
                resCallback(resource);
            });
    }

    /// <summary>
    /// 加载资源（可重复使用的资源）
    /// </summary>
    public static Object Load(string resName) 
    {
        return Load<Object>(resName);
    }

    [NoToLua]
    public static T Load<T>(string resName)
        where T : Object
    {
        NManagerResources2 loader = NGlobal.MResources2;

        // The cache is keyed by the full name, so "a.prefab" and "a" are separate entries even
        // though both resolve to ResName "a".
        if (loader.IsCached(resName))
        {
            return loader.PopResource(resName) as T;
        }
        T resource = LoadOne<T>(resName);
        loader.PushResource(resName, resource);
        return resource;
    }

    public static bool HasCached(string resourceName)
    {
        NManagerResources2 loader = NGlobal.MResources2;
        return loader.IsCached(resourceName);
    }

    /// <summary>
    /// 异步加载资源
    /// </summary>
    public static void LoadAsync(string resName, Callback<Object> resCallback)
    {
        LoadAsync<Object>(resName, resCallback);
    }

    [NoToLua]
    public static void LoadAsync<T>(string resName, Callback<T> resCallback)
        where T : Object
    {
        NManagerResources2 managerResource = NGlobal.MResources2;
        // On a cache hit the callback runs synchronously, before LoadAsync returns. On a miss it
        // runs later, from the coroutine.
        if (managerResource.IsCached(resName))
        {
            T obj = managerResource.PopResource(resName) as T;
            resCallback(obj);
        }
        else
        {
            LoadAsyncOne<T>(resName, (T resource) =>
                {
                    // The result is cached before the caller sees it; a null result is skipped by
                    // PushResource.
                    managerResource.PushResource(resName, resource);
                    resCallback(resource);
                });
        }

    }
#endregion

#region load

    private Dictionary<string, SPathData> m_pathMap;
    private Dictionary<string, Object> m_cacheMap;

    private T LoadImpl<T>(SPathData pathData)
        where T : Object
    {
        switch (pathData.PathType)
        {
            case EPathType.Resources: 
                return Resources.Load<T>(pathData.ResName);
            case EPathType.PersistentPath:
                T obj = null;
                try
                {
                    // Reads the whole file into memory. A missing file or any other exception is
                    // logged, and the method returns null.
                    byte[] data = System.IO.File.ReadAllBytes(pathData.ResPath + m_fileExtension);
                    AssetBundle bundle = AssetBundle.CreateFromMemoryImmediate(data);
                    obj = bundle.mainAsset as T;
                    // Unload(false) frees the bundle but keeps the already loaded main asset
                    // usable. If that asset is not a T, the cast above gave null.
                    bundle.Unload(false);
                }
                catch (Exception e)
                {
                    NDebug.LogError("LoadImpl PersistenPath {0} Error : {1}", pathData.ResPath, e.Message);
                }
                return obj;
            default:
                return null;
        }
    }

    private void LoadAsyncDone<T>(SPathData pathData, Callback<T> callback)
        where T : Object
    {
        // Each request takes a record from the pool. The typed callback is wrapped so the
        // coroutine can report a plain Object; the cast to T happens in the wrapper and gives null
        // on a type mismatch.
        SLoadData data = m_cacheQueue.CreateObject();
        data.InitData(pathData, new Callback<Object>((Object resource) =>
            {
                callback(resource as T);
            }));
        // Set after InitData on every reuse, so a recycled record never keeps the previous
        // request's type. Only the Resources branch of the coroutine uses it.
        data.LoadType = typeof(T);

        m_handleQueue.Push(data);
    }

    private void HandleLoadAsync(object data)
    {
        SLoadData loadData = data as SLoadData;
        StartCoroutine(
            _LoadAsyncImpl(loadData.PathData, loadData.LoadType, (Object resource) => 
                {
                    // Order matters: the caller's callback runs first, then the reference is
                    // cleared, the entry leaves the handle queue and the record returns to the
                    // pool.
                    loadData.LoadCallback(resource);

                    loadData.LoadCallback = null;
                    m_handleQueue.Pop(loadData);
                    m_cacheQueue.Recycle(loadData);
                }));
    }

    private IEnumerator _LoadAsyncImpl(SPathData pathData, Type loadType, Callback<Object> callback)
    {
        switch (pathData.PathType)
        {
            case EPathType.Resources:
                // yield return on the request suspends the coroutine until Unity finishes the
                // load; request.asset is null if nothing of loadType exists at that name.
                ResourceRequest request = Resources.LoadAsync(pathData.ResName, loadType);
                yield return request;
                callback(request.asset);
                break;
            case EPathType.PersistentPath:
                using(WWW www = new WWW(NUtils.PathForWWW(pathData.ResPath + m_fileExtension)))
                {
                    yield return www;
                    if (www.isDone && string.IsNullOrEmpty(www.error))
                    {
                        // The main asset is handed over before the bundle is unloaded with false,
                        // so the asset stays valid for the caller.
                        callback(www.assetBundle.mainAsset);
                        www.assetBundle.Unload(false);
                    }
                    else
                    {
                        // On error the callback still receives null, so the queue entry is popped
                        // and the caller's error logging runs.
                        NDebug.LogError("LoadAsync {0} Error : {1}", pathData.PathType, pathData.ResPath);
                        callback(null);
                    }
                }
                break;
            default: 
                break;
        }
    }

#endregion

}
