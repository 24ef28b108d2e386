/*
 * Drives the loading screen. OpenPanel sets the progress bar's starting value, the tip text, the
 * background picture and the level title from the panel data and global game state. For normal
 * loads it also opens the next scene and may start an async level load. For other load types,
 * Update advances the bar each frame: by elapsed time for the lobby, or by the scene-assembly and
 * battlefield ratios for a level. On completion it hands off to LoadingLobbyFinish, or to
 * LoadingGameFinish after 0.25 s, and clearing isLoading stops the handoff from repeating.
 */
using System.Collections;

public class NUILoading : NViewBase
{
    public UISlider m_pSlider; 
    public UILabel Tip;
    public UnityEngine.GameObject levelShow;
    public UILabel levelShowTip;
    public UITexture tipTexture;

    float m_fTempWaitResourceInitTime = 1.5f;
    float m_fElapsedTime;

    bool islobby = false;
    /// <summary>
    /// Holds an EnumLoadingType as an int; the code here only ever compares it with normal.
    /// </summary>
    int loadingtype = (int)EnumLoadingType.normal;
    bool isLoading = false;

    public override void OpenPanel(NIntent panelData)
    {
        base.OpenPanel(panelData);
        loadingtype = panelData.Value<int>("LoadingType");
        islobby = panelData.Value<bool>("LoadingLobby");

        if (loadingtype != (int)EnumLoadingType.normal)
        {
            // Non-normal loads start the bar at 0.65, the base value that UpdateResource adds to.
            m_pSlider.value = 0.65f;
        }
        else
        {
            m_pSlider.value = 0.0f;
        }
         
        levelShow.SetActive(!islobby);

        m_fElapsedTime = 0.0f;

        NIntent nextData = NGlobal.MScene.CurrentSceneData<NIntent>("SLoading", "sceneNextData");
        if (loadingtype == (int)EnumLoadingType.normal)
        {
            // Only normal loads pick a new tip and picture; other types reuse the values left in
            // NManagerGame's static fields.
            NManagerGame.LoadingTips = NManagerGame.GetLoadingTips();
            NManagerGame.LoadingPic = NManagerGame.GetLoadingPic();
        }

        Tip.text = NManagerGame.LoadingTips;

        //表现层 - 资源加载 
        string path = string.Format("UITexture/{0}", NManagerGame.LoadingPic);
        this.tipTexture.mainTexture = NManagerResources2.LoadOne<UnityEngine.Texture>(path);

        isLoading = true;

        if (islobby == false && NGlobal.MapInfoList != null)
        {
            // mapInfo is read only by the demon tower branch, for its layer number.
            NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
            if (NGlobal.MGame.SelectLevelType == com.norbelio.common.proto.client.LevelType.LEVEL_TYPE_GOD_ROAD)
            {
                 string levelTitle = NManagerLanguage.TextByKeyAndValue(7000) + NManagerLanguage.TextByKeyAndValue(7101, NGlobal.MGame.godRoadCacheData.CurrentItem);
                 levelShowTip.text = levelTitle;
            }
            else if (NGlobal.MGame.SelectLevelType == com.norbelio.common.proto.client.LevelType.LEVEL_TYPE_DEMON_TOWER)
            {
                 string levelTitle = NManagerLanguage.TextByKeyAndValue(4099) + NManagerLanguage.TextByKeyAndValue("demonTower_layer", mapInfo.Sort_Line);
                 levelShowTip.text = levelTitle;
            }
            else
            {
                string levelTitle = NGlobal.MGame.GetLevelTitle(NGlobal.MGame.SelectLevelID);
                levelShowTip.text = levelTitle;
            }
        }

        if (loadingtype == (int)EnumLoadingType.normal && nextData != null)
        {
            NGlobal.MScene.OpenScene(nextData);

            // Only the "LoadLevelAsync" mode starts a level load here; other modes go through
            // OpenScene alone.
            if (nextData.HaveKey("sceneLoadMode") && "LoadLevelAsync".Equals(nextData.Value<string>("sceneLoadMode")))
            {
                string name = nextData.Value<string>("sceneName");
                SyncLoadLevel(name);
            }
        }
    }

    void Update()
    {
        // Only non-normal loads advance the bar; for normal loads it stays where OpenPanel left
        // it.
        if (loadingtype != (int)EnumLoadingType.normal)
        {
            UpdateResource();
        }
    }

    public void SyncLoadLevel(string name)
    {
        StartCoroutine(LoadLevel(name));
    }
    IEnumerator LoadLevel(string name)
    {
        // The operation is stored on NContainerLoading.Instance. With allowSceneActivation false,
        // Unity loads the scene but does not switch to it until that flag is set to true.
        NContainerLoading.Instance.LoadingOperation = UnityEngine.Application.LoadLevelAsync(name);
        NContainerLoading.Instance.LoadingOperation.allowSceneActivation = false;
        yield return NContainerLoading.Instance.LoadingOperation;
    }

    private void UpdateResource()
    {
        if(this.isLoading == false)
        {
            return;
        }

        if (islobby == true)
        {
            m_fElapsedTime += UnityEngine.Time.deltaTime;
            // The lobby bar rises linearly from 0.65 to 1 over 1.5 s; at 0.75 s it shows 0.65 +
            // 0.35*0.5 = 0.825.
            m_pSlider.value = 0.65f + ((1 - 0.65f) * m_fElapsedTime / m_fTempWaitResourceInitTime);
            if (m_fElapsedTime >= m_fTempWaitResourceInitTime)
            {
                this.isLoading = false;
                this.LoadingLobbyFinish();
            }
        }
        else
        {
            float sa = NGlobal.SceneAssemble.Ratio();
            float bf = NGlobal.MBattleField.Ratio();
            // On top of 0.65, the scene-assembly ratio fills 0.15 and the battlefield ratio fills
            // 0.2; with both at 1 the value reaches 1.0. The assignment inside the condition also
            // updates the bar.
            if (NExtension.Sgn((m_pSlider.value = 0.65f + 0.15f * sa + 0.2f * bf) - 1) >= 0)
            {
                this.isLoading = false;
                // Invoke finds the method by its string name, so this string must be kept in step
                // with the method's name.
                Invoke("LoadingGameFinish", 0.25f);
            }
        }
    }

    private void LoadingLobbyFinish() 
    { 
        //完成大厅加载
        NContainerLobby.Instance.EventLoadingFinish();
        NViewContainerBase.Instance.CloseLoading();

        this.tipTexture.mainTexture = null;
    }
    private void LoadingGameFinish()
    {
        this.animation.Play("LoadingPanel");

        StartCoroutine(NGlobal.MBattleField.BeginLevel());
        // The picture is released one second later, after the panel animation has started.
        Invoke("ClearGameLoading", 1);
    }

    private void ClearGameLoading()
    {
        this.tipTexture.mainTexture = null;
    }
}
