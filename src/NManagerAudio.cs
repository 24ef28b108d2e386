using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// Sound of the battle scene: the background music of the level (normal, then the boss's) and
/// the effect clips the bake step loads ahead. It sits on an object of the battle scene and
/// publishes itself in NGlobal.MAudio while that scene lives.
/// </summary>
public class NManagerAudio : MonoBehaviour
{
    public AudioSource m_pBGMSource;
    public AudioSource m_pAudioSource;

    private Dictionary<string, AudioClip> m_pAudioDict = new Dictionary<string, AudioClip>();
    private float m_fBGMVolume = 1f;
    private float m_fAudioVolume = 1f;

    void Awake()
    {
        NGlobal.MAudio = this;
        if (m_pBGMSource == null)
        {
            m_pBGMSource = gameObject.AddComponent<AudioSource>();
        }
        if (m_pAudioSource == null)
        {
            m_pAudioSource = gameObject.AddComponent<AudioSource>();
        }
    }

    void Start()
    {
        PlayBGM(EBGMType.EBGMT_Normal);
    }

    void OnDestroy()
    {
        m_pAudioDict.Clear();
        if (NGlobal.MAudio == this)
        {
            NGlobal.MAudio = null;
        }
    }

    /// <summary>
    /// Loads the clips of the coming battle; those already loaded are kept.
    /// </summary>
    public void BakeAudio(string[] audioNames)
    {
        for (int i = 0; i < audioNames.Length; i++)
        {
            if (!string.IsNullOrEmpty(audioNames[i]) && !m_pAudioDict.ContainsKey(audioNames[i]))
            {
                m_pAudioDict[audioNames[i]] = NManagerResources2.Load<AudioClip>(NConstValue.AudioGame + "/" + audioNames[i]);
            }
        }
    }

    /// <summary>
    /// Drops the clips the next battle no longer needs.
    /// </summary>
    public void CullAudio(List<string> audioNames)
    {
        for (int i = 0; i < audioNames.Count; i++)
        {
            m_pAudioDict.Remove(audioNames[i]);
        }
    }

    /// <summary>
    /// Plays an effect clip once, at the volume its audio table row gives; a UI sound goes
    /// through the UI sound player. Nothing plays while sound effects are switched off.
    /// </summary>
    public void PlayAudio(string audioName, EAudioType audioType)
    {
        if (string.IsNullOrEmpty(audioName) || !NGlobal.MGame.PopSetValue(JpushType.SOUNDEFFECT))
        {
            return;
        }
        if (audioType == EAudioType.EAT_UI)
        {
            NManagerSoundEffect.Instance.PlaySound(audioName);
            return;
        }
        AudioClip clip;
        if (!m_pAudioDict.TryGetValue(audioName, out clip) || clip == null)
        {
            clip = NManagerResources2.Load<AudioClip>(NConstValue.AudioGame + "/" + audioName);
            m_pAudioDict[audioName] = clip;
        }
        if (clip != null)
        {
            NAudioInfo info = NGlobal.AudioInfoList != null ? NGlobal.AudioInfoList[audioName] : null;
            m_pAudioSource.PlayOneShot(clip, m_fAudioVolume * (info != null ? info.Volume : 1f));
        }
    }

    /// <summary>
    /// Switches the music to the current level's normal or boss track, if music is on.
    /// </summary>
    public void PlayBGM(EBGMType bgmType)
    {
        NMapInfo mapInfo = NGlobal.MapInfoList != null ? NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID] : null;
        if (mapInfo == null || !NGlobal.MGame.PopSetValue(JpushType.JpushBackGroundMusic))
        {
            return;
        }
        string bgmName = bgmType == EBGMType.EBGMT_Boss ? mapInfo.BossBGM : mapInfo.NormalBGM;
        if (string.IsNullOrEmpty(bgmName))
        {
            return;
        }
        m_pBGMSource.Stop();
        m_pBGMSource.clip = NManagerResources2.Load<AudioClip>(NConstValue.AudioBGM + "/" + bgmName);
        m_pBGMSource.volume = m_fBGMVolume;
        m_pBGMSource.Play();
    }

    public void BGMVolume(float volume)
    {
        m_fBGMVolume = volume;
        m_pBGMSource.volume = volume;
    }

    public void AudioSoundVolume(float volume)
    {
        m_fAudioVolume = volume;
        m_pAudioSource.volume = volume;
    }
}
