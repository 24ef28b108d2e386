/*
 * Drives the login background. When opened for login, it plays the background effects and hides
 * the progress bar. Otherwise it freezes the animation, shows the bar and subscribes to
 * NUpdateResource, whose state reports set the tip text, the slider value and the download size
 * text.
 */
using System;
using UnityEngine;

public class NUILoginBG : NViewBase
{
    public Animation bgAnimation;
    public GameObject[] bgEffect;
    public UISlider loadProgress;
    public UILabel loadTip;

    /// <summary>
    /// Total download size in bytes, received with the StartDownloadResource state and reset to 0
    /// on each open.
    /// </summary>
    private float downlength = 0;

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        bool isLogin = data.Value<bool>("IsLogin");
        downlength = 0f;
        if (isLogin)
        {
            PlayEffect();
        }
        else
        {
            StopEffect();
            // SetDelegate keeps a single callback, so this replaces any earlier subscriber;
            // NUpdateResource clears it when its flow finishes.
            NUpdateResource.Instance.SetDelegate(UpdateProgress);
        }
    }

    public void UpdateProgress(EUpdateResourceState state, float value)
    {
        switch (state)
        {
            case EUpdateResourceState.LoadServerList:
            case EUpdateResourceState.LoadResourceList:
                loadTip.text = NManagerLanguage.TextByKeyAndValue("login_load_serverlist");
                loadProgress.value = 0f;
                break;
            // For this state, value is the byte count, not a fraction; the DownloadResource
            // reports that follow carry 0 to 1.
            case EUpdateResourceState.StartDownloadResource: 
                downlength = value;
                loadProgress.value = 0f;
                ShowKb(0);
                break;
            case EUpdateResourceState.DownloadResource:
                loadProgress.value = value;
                ShowKb(value);
                break;
            // Here value is the table load percent divided by 100.
            case EUpdateResourceState.LoadLocalResource:
                loadProgress.value = value;
                loadTip.text = NManagerLanguage.TextByKeyAndValue("login_load_package");
                break;
        }
    }

    private void ShowKb(float progress)
    {
        // Uses the same KB/MB formatting as the download panel, wrapped in the login_download
        // text. For example, 2,621,440 bytes at 0.5 gives 1280 KB of 2560 KB, shown as (1.25 MB /
        // 2.50 MB).
        float currentDownLoadSize = downlength * progress;
        long currentSize = (long)Math.Ceiling(downlength / 1024f);
        long holdSize = (long)Math.Ceiling(currentDownLoadSize / 1024f);
        string text;
        if (currentSize <= 1024)
        {
            text = string.Format("({0} KB / {1} KB)", holdSize, currentSize);
            loadTip.text = NManagerLanguage.TextByKeyAndValue("login_download", text);
        }
        else
        {
            float currentSizeMB = currentSize / 1024f;
            float holdSizeMB = holdSize / 1024f;
            text = string.Format("({0} MB / {1} MB)", holdSizeMB.ToString("f2"), currentSizeMB.ToString("f2"));
            loadTip.text = NManagerLanguage.TextByKeyAndValue("login_download", text);
        }
    }

    public void PlayEffect()
    {
        for (int i = 0; i < bgEffect.Length; ++i)
        {
            bgEffect[i].SetActive(true);
        }
        bgAnimation["LoginAnimation"].time = 0.0f;
        bgAnimation["LoginAnimation"].speed = 1.0f;
        loadProgress.gameObject.SetActive(false);
    }

    public void StopEffect()
    {
        for (int i = 0; i < bgEffect.Length; ++i)
        {
            bgEffect[i].SetActive(false);
        }
        bgAnimation["LoginAnimation"].time = 0.0f;
        // Setting speed to 0 and time to 0 and then calling Sample applies the first frame of
        // LoginAnimation and holds it there.
        bgAnimation["LoginAnimation"].speed = 0.0f;
        bgAnimation.Sample();
        loadProgress.gameObject.SetActive(true);
    }
}
