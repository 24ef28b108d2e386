/*
 * Loading-screen container that reads the next-scene data on start, opens a loading view flagged
 * for whether the target is the lobby, clears sound and asset caches, then allows the pending
 * scene to activate. Update then maps the async operation's progress onto the loading slider each
 * frame.
 */
using UnityEngine;

public class NContainerLoading : NViewContainerBase
{
    AsyncOperation m_loadingOperation;
    float m_loadResourceProgress = 0;

    public static NContainerLoading Instance { get { return _instance as NContainerLoading; }}

    public AsyncOperation LoadingOperation { get => m_loadingOperation; set => m_loadingOperation = value; }
  
    protected override void Start()
    {
        base.Start();
        NDebug.Log("---loading progress ...");
        NIntent temp = NGlobal.MScene.CurrentSceneData<NIntent>("SLoading", "sceneNextData");
        if (temp != null)
        {
            m_loadResourceProgress = 0;
            string sceneName = temp.Value<string>("sceneName");
            bool isLobby = sceneName == "SLobby";
            NIntent intent = new NIntent();
            intent.Push("LoadingLobby", isLobby);
            intent.Push("LoadingType", (int)NLoading.LoadingType.Package);
            OpenLoading(intent);
            LoadResource(() => 
            {
                // LoadingOperation must be assigned before Start runs, since this callback sets
                // its activation flag.
                LoadingOperation.allowSceneActivation = true;
            });
        }
    }

    /// <summary>
    /// 载入资源
    /// </summary>
    /// <param name="callback">完成回调</param>
    private void LoadResource( Callback callback)
    {
        NManagerSoundEffect.Instance.ClearSound();//清理音效
        NManagerResources2.ClearCached();//清理Asset缓存
        Resources.UnloadUnusedAssets();//清理中间品缓存

        callback();//回调
    }

    void Update()
    {
        if(m_loading != null && LoadingOperation != null)
        {
            float loadProgessRate = 0.6f;
            float loadResourceRate = 0.05f;
            // Example: progress 0.9 gives 0.9 × 0.6 = 0.54, and the resource term adds nothing
            // while m_loadResourceProgress is 0.
            m_loading.m_pSlider.value = LoadingOperation.progress * loadProgessRate + m_loadResourceProgress * loadResourceRate;
        }
    }
}
