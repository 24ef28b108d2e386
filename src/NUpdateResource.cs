/*
 * Runs the startup update flow and reports each phase through one optional delegate. Start asks
 * the server info URL for configuration, stores the returned URLs in NGameConfig, and then checks
 * which resources need downloading. After an optional confirmed download, it reloads local data
 * through NLoadResource and opens the login scene. Failures show a one-button dialog that reopens
 * the update scene, and a version code leads to a dialog that opens the update URL.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class NUpdateResource : MonoBehaviour
{
    private DUpdateResourceDelegate m_updateResourceDelegate;

    private static NUpdateResource m_instance = null;
    /// <summary>
    /// Set in Awake and never created on demand, so it stays null until this component is awake.
    /// </summary>
    public static NUpdateResource Instance
    {
        get { return m_instance; }
    }

    void Awake()
    {
        Init();
    }

    void Start()
    {
        LoadServerList();
    }

    public void SetDelegate(DUpdateResourceDelegate callback)
    {
        m_updateResourceDelegate = callback;
    }

    private void Init()
    {
        m_instance = this;
    } 

    /// <summary>
    /// Drops the report when no delegate is set, so phases reported before SetDelegate are never
    /// seen.
    /// </summary>
    private void SetState(EUpdateResourceState state, float value = 0f)
    {
        if (m_updateResourceDelegate != null)
        {
            m_updateResourceDelegate(state, value);
        }
    }

    private void LoadServerList()
    {
        SetState(EUpdateResourceState.LoadServerList, 0f);
        string channel = NManagerChannel.ChannelId();
        // For example, channel c, device type 1 and version v give
        // ServerInfoUrl?channel=c&platform=1&version=v.
        string path = string.Format("{0}?channel={1}&platform={2}&version={3}", NGameConfig.ServerInfoUrl, channel,
                                   (int)NGlobal.MGame.DeviceType, NGameConfig.Version);
        
        Callback reload = () =>
        {
            NViewContainerBase.Instance.CreateError(NExtension.CNFormat("load_serverlist_error"), 
                EMessageType.EMT_ONEBTN, () =>
                {       
                    NGlobal.MScene.OpenUpdateScene();
                }, null);
        };
        
        Callback serverNotConfig = () => 
        {
            NViewContainerBase.Instance.CreateError(NExtension.CNFormat("serverlist_not_config"), 
                EMessageType.EMT_ONEBTN, () =>
                {       
                    NGlobal.MScene.OpenUpdateScene();
                }, null);
        };
        
        Callback updateVersion = () =>
        {
            NViewContainerBase.Instance.CreateInfo(NExtension.CNFormat("version_update"), EMessageType.EMT_ONEBTN,() =>
            {       
                Application.OpenURL(NGameConfig.UpdateUrl);
            }, null);
        };
        
        Callback<string> parseResponse = (response) =>
        {
            // The raw response is stored before parsing, even when parsing later fails.
            NDataGamePackage.ServerListData = response;
            Hashtable table = NORBELIO.MiniJSON.jsonDecode(response) as Hashtable;
            if (table != null)
            {
                bool parseError = false;
                string errorCode = string.Empty;
                // Any exception while reading these fields, such as a missing errorCode or data
                // object, counts as a parse error and shows the reload dialog, ahead of any
                // errorCode 99 or 98 check.
                try
                {
                    errorCode = table["errorCode"].ToString();
                    Hashtable data = table["data"] as Hashtable;
                    string resourceUrl = data["resourceUrl"] as string;
                    NGameConfig.BundleServerPath = resourceUrl;
                    string noticeUrl = data["noticeUrl"] as string;
                    NGameConfig.kNoticeUrl = noticeUrl;
                    string upadateUrl = data["updateUrl"] as string;
                    NGameConfig.UpdateUrl = upadateUrl;
                }
                catch (Exception)
                {
                    parseError = true;
                }

                if (parseError)
                {
                    reload();
                }
                else if (errorCode == "99")
                {
                    serverNotConfig();
                }
                else if (errorCode == "98")
                {
                    updateVersion();
                }
                else
                {
                    LoadResourceServer();
                }
            }
            else
            {
                NDebug.LogError("parse response : {0} error", response);
                reload();
            }
        };
        
        // Network errors share the reload dialog with parse errors; 10f is passed as the request's
        // time argument.
        NManagerPlatform.Instance.LoadWWWByTime(path, (error, response) =>
        {
            if (!error)
            {
                parseResponse(response);
            }
            else
            {
                reload();
            }
        }, 10f);
    }

    private void LoadResourceServer()
    {
        SetState(EUpdateResourceState.LoadResourceList, 0f);
        // A downCount of -1 shows the resource list error, a value above 0 asks to download length
        // bytes, and 0 goes straight to loading local data.
        NGlobal.MDownload2.CheckDown((downCount,length) =>
            {
                if (downCount == -1)
                {
                    //加载资源列表失败
                    string error = NExtension.CNFormat("load_resourcelist_error");
                    NViewContainerBase.Instance.CreateError(error, 
                        EMessageType.EMT_ONEBTN, () =>
                        {       
                            NGlobal.MScene.OpenUpdateScene();
                        }, null);
                }
                else if (downCount > 0)
                {
                    string text = string.Empty;
                    // For example, 2,621,440 bytes round up to 2560 KB, which is above 1024, so
                    // the text is 2.50MB.
                    long currentSize = (long)Math.Ceiling(length / 1024f);
                    if (currentSize <= 1024)
                    {
                        text = string.Format("{0}KB", currentSize);
                    }
                    else
                    {
                        float currentSizeMB = currentSize / 1024f;
                        text = string.Format("{0}MB", currentSizeMB.ToString("f2"));
                    }
                    text = NExtension.CNFormat("resourcelist_info", text);
                    NViewContainerBase.Instance.CreateInfo(text, EMessageType.EMT_ONEBTN, ()=>
                        {
                            DownloadResource(length);
                        }, null);
                }
                else
                {
                    LoadLocalResource();
                }
            });
    }

	IEnumerator WaitUI(Callback callback)
	{
		yield return new WaitForSeconds(0.5f);
		callback();
	}
	
    private void DownloadResource(long downloadSize)
    {
	    // The byte count travels in the float value slot; NUILoginBG stores it as the total for
	    // its size text.
	    SetState(EUpdateResourceState.StartDownloadResource, downloadSize);
	    NGlobal.MDownload2.StartDown((float progress) =>
	        {
		        SetState(EUpdateResourceState.DownloadResource, progress);
	        }, (bool success) =>
	        {
		        if (success)
		        {
					// Waits half a second through WaitUI before loading local data.
					StartCoroutine(WaitUI(()=>{LoadLocalResource();}));
		        }
		        else
		        {
					string error = NExtension.CNFormat("download_resource_error");
					NViewContainerBase.Instance.CreateInfo(error, EMessageType.EMT_ONEBTN, ()=>
					{
				    	NGlobal.MScene.OpenUpdateScene();
					}, null);
		        }
	        });
    }

    private void LoadLocalResource()
    {
        // Clears the sound, resource path and unused asset caches and the NLoadResource loaded
        // flag, so LoadAsync rereads every table instead of reporting 100 at once.
        SetState(EUpdateResourceState.LoadLocalResource, 0f);
        NGlobal.MDownload2.CacheBundleInfo();
        NManagerSoundEffect.Instance.ClearSound();
	    NManagerResources2.ClearPathCached();
		Resources.UnloadUnusedAssets();
		NLoadResource.ClearCache();
	    NManagerLanguage.Instance.ReInit();
		
		NLoadResource.LoadAsync((progress)=>
		{
			// Progress from 0 to 100 is scaled to 0 to 1 for the delegate, and Over runs only on
			// 100.
			SetState(EUpdateResourceState.LoadLocalResource, progress/100f);
			if(progress == 100)
			{
			    Over();
			}
		});
    }

    private void Over()
    {
        // Clearing the delegate stops further reports to the login background before the login
        // scene opens.
        m_updateResourceDelegate = null;
        NGlobal.MScene.OpenLoginScene();
    }
}
