/*
 * Tracks scene intents by scene name and starts scene loads. OpenScene stores each NIntent under
 * its "sceneName" value and makes it current. Unless the intent has sceneLoadMode
 * "LoadLevelAsync", it then calls MaskTouchEvent(false) and Application.LoadLevelAsync. The lobby
 * and game helpers open "SLoading" and nest the real target, marked LoadLevelAsync, under
 * "sceneNextData".
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class NManagerScene
{
    /// <summary>
    /// Set only by OpenScene. The key-only CurrentSceneData overload dereferences it, so OpenScene
    /// must run before that overload is called.
    /// </summary>
    private NIntent _curdata;

    private Dictionary<string, NIntent> _data = new Dictionary<string, NIntent>(); 


    public NManagerScene()
    {

    }
    [NoToLua]
    public T CurrentSceneData<T>(string name, string key)
    {
        NIntent data = CurrentSceneData(name);
        // Returns default(T) when the scene was never opened or its data lacks the key.
        if (data != null && data.HaveKey(key))
        {
            return data.Value<T>(key);
        }
        else
        {
            return default(T);
        }
    }

    public NIntent CurrentSceneData(string name)
    {
        if (_data.ContainsKey(name))
        {
            return _data[name];
        }
        return null;
    }

    [NoToLua]
    public T CurrentSceneData<T>(string key = "sceneData")
    {

        if (_curdata.HaveKey(key))
        {
            return _curdata.Value<T>(key);
        }
        else
        {
            return default(T);
        }
    }


    public string TopSceneName()
    {
        string sceneName = this.CurrentSceneData<string>("sceneName");

        return sceneName;
    }

    public void OpenScene(NIntent sceneData)
    {
        string sceneName = sceneData.Value<string>("sceneName");
        // Opening the same scene name again replaces its stored data.
        if (!_data.ContainsKey(sceneName))
        {
            _data.Add(sceneName, sceneData);
        }
        else
        {
            _data[sceneName] = sceneData;
        }
        _curdata = sceneData;

        // Intents marked LoadLevelAsync are recorded and made current, but no load starts here.
        if(sceneData.HaveKey ("sceneLoadMode") && "LoadLevelAsync".Equals(sceneData.Value<string>("sceneLoadMode")))
        {

        }else
        {
            NGlobal.MGame.MaskTouchEvent(false);
            Application.LoadLevelAsync(sceneData.Value<string>("sceneName"));
        }

    }

    public void OpenScene(string sceneName)
    {
        NIntent dict = new NIntent();
        dict.Push("sceneName", sceneName);
        OpenScene(dict);
    }

    public void OpenLoginScene()
    {
        NGlobal.MScene.OpenScene("SLogin");
    }

    public void OpenUpdateScene()
    {
        NGlobal.MScene.OpenScene("SUpdate");

    }

    /// <summary>
    /// 登陆处理
    /// </summary>
    public void HandleLogin()
    {

        NViewContainerBase.StartWait();

        NRequest.RequestLoadCacheData(() =>
        {
            // The scene switch waits until the cache data request calls back.
            NGlobal.MScene.LoginToGameScene();
        });
    }

    public void LoginToGameScene()
    {
        NDebug.Log(ELogFilter.Tim, "LoginToGameScene ...");

        // Goes to the dream game when CheckDreamIntro returns true; otherwise to the lobby through
        // the loading scene.
        if (NGlobal.MIntro.CheckDreamIntro())
        {
            NEventDreamGameData.StartDreamGame();
        }
        else
        {
            NGlobal.MScene.OpenLobbyScene();
        }
    }

    public void OpenLobbyScene()
    {
        OpenLobbyScene(null);
    }

    public void OpenLobbyScene(object scenedada)
    {
        NIntent dicLoading = new NIntent();
        dicLoading.Push("sceneName", "SLoading");

        NIntent dicLobby = new NIntent();
        dicLobby.Push("sceneName", "SLobby");
        // With this mark, opening the nested intent directly only records it; the load that starts
        // here is for "SLoading".
        dicLobby.Push("sceneLoadMode", "LoadLevelAsync");
        if(scenedada!=null)
        {
            dicLobby.Push("sceneData", scenedada);
        }

        dicLoading.Push("sceneNextData", dicLobby);

        OpenScene(dicLoading);
    }

    public void OpenGameScene(string scenename = "", object scenedada = null)
    {
        NIntent dicLoading = new NIntent();
        dicLoading.Push("sceneName", "SLoading");

        NIntent dicGame = new NIntent();
        dicGame.Push("sceneName", scenename);
        dicGame.Push("sceneLoadMode", "LoadLevelAsync");
        // The data is stored under "sceneData", the key that the key-only CurrentSceneData reads
        // by default once this intent is current.
        if (scenedada != null)
        {
            dicGame.Push("sceneData", scenedada);
        }
        dicLoading.Push("sceneNextData", dicGame);

        OpenScene(dicLoading);
    }


}
