using UnityEngine;

public class NEditorGameCenter : NGameCenter
{
    public NEditorGameCenter ()
        : base()
    {
    }

    public void InitGameCenter()
    {

    }

    public void OpenGameCenter()
    {
    }

    public void AddScoreById(string id , int value)
    {
    }

    public void AddAchievementById(string id, double value)
    {
    }
}

public class NAndroidGameCenter : NGameCenter
{
    public NAndroidGameCenter ()
        : base()
    {
    }

    public void InitGameCenter()
    {
    }

    public void OpenGameCenter()
    {
    }
   
    public void AddScoreById(string id , int value)
    {
    }

    public void AddAchievementById(string id, double value)
    {
    }
}

/// <summary>
/// Scene-persistent singleton that forwards leaderboard and achievement calls to one lazily created
/// NGameCenter implementation.
/// </summary>
public class NManagerGameCenter : MonoBehaviour
{
    private NGameCenter m_gameCenterImpl;
    private static NManagerGameCenter m_instance = null;

    public static NManagerGameCenter Instance
    {
        get
        {
            return m_instance;
        }
    }

    /// <summary>
    /// Only the first call creates the object; later calls leave the existing instance alone.
    /// Instance stays null until this has run.
    /// </summary>
    public static void Initialize()
    {
        if (m_instance == null)
        {
            GameObject go = new GameObject("NManagerGameCenter");
            go.AddComponent<NManagerGameCenter>();

            m_instance = go.GetComponent<NManagerGameCenter>();
          
            // Keeps the object alive across scene loads, so the implementation is never rebuilt.
            DontDestroyOnLoad(go);
        }
    }

	private NGameCenter GameCenterImpl
	{
		get
		{
			// Created on first use: the editor one in the editor, the Android one otherwise.
			if( m_gameCenterImpl == null )
			{
#if UNITY_EDITOR
				m_gameCenterImpl = new NEditorGameCenter();
#else
				m_gameCenterImpl = new NAndroidGameCenter();
#endif
			}
			return m_gameCenterImpl;
		}
	}
	
	public void InitGameCenter()
	{
		GameCenterImpl.InitGameCenter();
	}
	
	public void OpenGameCenter()
	{
		GameCenterImpl.OpenGameCenter();
	}
	
	public void AddScoreById(string id , int value)
	{
		GameCenterImpl.AddScoreById(id,value);
	}

	public void AddAchievementById(string id, double value)
	{
		GameCenterImpl.AddAchievementById(id,value);
	}
}
