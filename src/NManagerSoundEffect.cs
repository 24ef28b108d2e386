/*
 * Plays UI, hero and guide sound effects, loading clips on first use through
 * NManagerResources2.LoadOne. The component registers itself as Instance in Awake. In Start it
 * reads the sound switch, moves the inspector list of common sounds into usuallyIntent keyed by
 * their UsuallySound type, and then empties the list. Common clips are kept on their SoundClip
 * once loaded, and other clips in tempIntent keyed by full path. Every play method returns at once
 * while OpenSound is false.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

[Serializable]
public class SoundClip
{
    /// <summary>
    /// Key under which Start registers this entry; clipName is a file name under
    /// NConstValue.AudioUI.
    /// </summary>
    public UsuallySound type;
    public string clipName;
    [HideInInspector]
    public AudioClip clip;
}

public class NManagerSoundEffect : MonoBehaviour {
	
	protected static NManagerSoundEffect _instance = null;
    public AudioSource heroSource;//主角专用
    private AudioSource audioSource;
	
    public List<SoundClip> ListUsuallySound = new List<SoundClip>();	

	private bool _openSound = true;
    /// <summary>
    /// 声音开关
    /// </summary>
	public bool OpenSound 
	{
		 get 
		{
			return _openSound;
		}
		set 
		{
			_openSound = value;
		}
	}
	
	public static NManagerSoundEffect Instance
	{
	   get 
		{
            return _instance;
		}
	}

    /// <summary>
    /// Passed to NGUITools.PlaySound. The PlayOneShot paths for hero sounds and repeated guide
    /// sounds do not use these values.
    /// </summary>
    [HideInInspector]
    public float volume = 1;
    [HideInInspector]
    public float pitch = 1;  

    private NIntent usuallyIntent = new NIntent();     
    /// <summary>
    /// Shared by PlaySound, PlayerHeroSound and PlayGuideSound. Keys include the folder, so the
    /// same file name under different folders gets separate entries.
    /// </summary>
    private Dictionary<string,AudioClip> tempIntent = new Dictionary<string,AudioClip>();//临时存储Items里的数据
	
    void Awake()
    {
        _instance = this;
    }

    void Start()
    {
        OpenSound = NGlobal.MGame.PopSetValue(JpushType.SOUNDEFFECT);
        //将常用声音列表转换为Dictionary，执行快速查找操作
		for(int i = 0; i< ListUsuallySound.Count; i++)
        {
            // An exception from Push is logged with the type, and the loop moves on to the next
            // entry.
            try
            {
                usuallyIntent.Push(ListUsuallySound[i].type, ListUsuallySound[i]);                
            }
            catch
            {
                NDebug.LogError("NManagerSoundEffect error! ListUsuallySound[i].type = {0}", ListUsuallySound[i].type);
            }

            ListUsuallySound[i].clip = null;
        }
        // From here on, lookups go only through usuallyIntent.
        ListUsuallySound.Clear();
    }

    /// <summary>
    /// 获取音效资源
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public AudioClip GetUsuallySound(UsuallySound type)
    {
        SoundClip soundClip = usuallyIntent.Value<SoundClip>(type);
        if (soundClip == null)
        {
            return null;
        }
        // A failed load leaves clip null, so the next call tries LoadOne again.
        if(soundClip.clip != null)
        {
            return soundClip.clip;
        }
        

        string name = soundClip.clipName;

        string path = NConstValue.AudioUI + "/" + name;
        AudioClip clip = NManagerResources2.LoadOne<AudioClip>(path);
        soundClip.clip = clip;
        
        return soundClip.clip;
    }
  
	/// <summary>
    /// 播放包里的常用声音
	/// <param name="type"></param>
    public void PlayUsuallySound(UsuallySound type)
    {
        if (!OpenSound)
        {
            return;
        }        

        AudioClip clip  = GetUsuallySound(type);
        if (clip)
        {
            NGUITools.PlaySound(clip, volume, pitch);
        }
    }
	
    /// <summary>
    /// 播放包外的声音
    /// <param name="soundname"></param>
    public void PlaySound(string soundname)
	{
        if (!OpenSound)
        {
            return;
        }
        
        string path = NConstValue.AudioUI + "/" + soundname;
        AudioClip clip = null;
        if (!tempIntent.ContainsKey(path))
        {            
            clip = NManagerResources2.LoadOne<AudioClip>(path);
            // A failed load is logged and not stored, so it is retried on the next call.
            if (clip == null)
            {
                NDebug.LogError("PlaySound error! {0} is null", soundname);
                return;
            }

            tempIntent.Add(path, clip);
        }
        else
        {
           clip = tempIntent[path];
        }

        NGUITools.PlaySound(clip, volume, pitch);
	}

    public void PlayerHeroSound(string soundname)
    {
        if (!OpenSound)
        {
            return;
        }

        string path = NConstValue.AudioGame + "/" + soundname;
        AudioClip clip = null;
        if (!tempIntent.ContainsKey(path))
        {
            clip = NManagerResources2.LoadOne<AudioClip>(path);
            if (clip == null)
            {
                NDebug.LogError("PlaySound error! {0} is null", soundname);
                return;
            }

            tempIntent.Add(path, clip);
        }
        else
        {
            clip = tempIntent[path];
        }

        // Stopping first means a new hero sound cuts off the previous one instead of overlapping
        // it.
        heroSource.Stop();
        heroSource.PlayOneShot(clip);
    }

    public void PlayGuideSound(string guidename)
    {
        if (!OpenSound)
        {
            return;
        }

        string path = NConstValue.AudioGuide + "/" + guidename;
        AudioClip clip = null;
        if (!tempIntent.ContainsKey(path))
        {
            clip = NManagerResources2.LoadOne<AudioClip>(path);
            // Unlike PlaySound, this stores a null result, so a missing guide clip is not loaded
            // again until ClearSound; later calls find null and play nothing.
            tempIntent.Add(path, clip);
        }
        else
        {
            clip = tempIntent[path];
        }
        if(clip != null)
        {
            // The first guide sound creates the source through NGUITools.PlaySound. Later ones
            // stop and reuse it, so only one guide sound plays at a time.
            if (audioSource == null)
            {
                audioSource = NGUITools.PlaySound(clip, volume, pitch);
            }
            else
            {
                audioSource.Stop();
                audioSource.PlayOneShot(clip);
            }
        }
    }


    public void ClearSound()
    {
        // Dropping the source makes the next guide sound create a new one, and clearing tempIntent
        // forces every non-common clip to load again.
        audioSource = null;
        tempIntent.Clear();
    }

} 
