using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game;

public class NManagerAnalytics : MonoBehaviour {
	#region private data
	private NAnalytics m_analyticsImpl = null;
	private NAnalytics AnalyticsImpl {
		get {
			if(m_analyticsImpl == null) {
#if UNITY_EDITOR
                m_analyticsImpl = new NEditorAnalytics();
#elif UNITY_ANDROID
				m_analyticsImpl = new NAndroidAnalytics();
#elif UNITY_IPHONE
                m_analyticsImpl = new NIosAnalytics();
#endif
            }
			return m_analyticsImpl;
		}
	}
	#endregion

	#region singleton
	private static NManagerAnalytics m_instance = null;
	
	public static NManagerAnalytics Instance {
		get {
			return m_instance;
		}
	}
	
	public static void Initialize()
	{
		if(m_instance == null)
		{
			GameObject obj = new GameObject("NManagerAnalytics");
			obj.AddComponent<NManagerAnalytics>();
			
			m_instance = obj.GetComponent<NManagerAnalytics>();
			
			DontDestroyOnLoad(obj);
		}
	}
	#endregion

	#region MonoBehaviour

	IEnumerator Start()
	{
		yield return null;

        GameAnalytics.getInstance().startSession();
		StartCoroutine (CrontabInit ());
	}

	void OnDestroy() {
        GameAnalytics.getInstance().stopSession();
	}

	IEnumerator CrontabInit()
	{
		yield return null;
		string channelName = NManagerChannel.ChannelName ();
		AnalyticsImpl.Init ("YOUR_ANALYTICS_APP_ID", channelName, false);

		string flyerDevKey="YOUR_APPSFLYER_DEV_KEY";
		string appId="YOUR_APPSFLYER_APP_ID";
		AnalyticsImpl.InitAppsFlyer (flyerDevKey, appId);
		
	}

	void OnApplicationPause(bool pauseStatus) {
		if(pauseStatus) {
            GameAnalytics.getInstance().stopSession();
		}
		else {
            GameAnalytics.getInstance().startSession();
        }
	}

	#endregion

	#region pay interface switching
	
	public void ChargeRequest(string orderId, string productId){
    }
	
	public void ChargeSuccess(string orderId, string productId){
		Instance.PurchaseAppsFlyer (productId);
    }
	#endregion

	#region level interface switching
	public void StartLevel(int levelId){
		Dictionary<string, string> dic = new Dictionary<string, string>();
        dic["Level_Id"] = levelId.ToString();
        dic["Seq_Num"] = levelId.ToString();
        GameParam gp = new GameParam(dic);
        GameAnalytics.getInstance().callFuncWithParam("startLevel", gp);

		AnalyticsImpl.LevelStart (levelId.ToString (), levelId.ToString ());
    }
	
	public void EndLevel(int levelId,bool success=true){
		if (success) {
			GameParam gp = new GameParam(levelId.ToString());
            GameAnalytics.getInstance().callFuncWithParam("finishLevel", gp);

			AnalyticsImpl.LevelFinish (levelId.ToString ());
		}
		else{
			Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["Level_Id"] = levelId.ToString();
            dic["Fail_Reason"] = "1";
            GameParam gp = new GameParam(dic);
            GameAnalytics.getInstance().callFuncWithParam("failLevel", gp);

			AnalyticsImpl.LevelFail (levelId.ToString (),string.Empty);
		}
    }
	
	public void RoleLevel(){
        AnysdkRoleInfo();

		com.norbelio.common.proto.client.PlayerInfo player=NGlobal.MGame.playerInfo;
		AnalyticsImpl.SetLevel (player.Level);
    }
	#endregion

	//data setting
	private string GetAccountId() {
		return string.Format("{0}@{1}",NManagerChannel.ChannelId(),NManagerChannel.Instance.UserId);
	}

	private void AnysdkRoleInfo()
	{
		com.norbelio.common.proto.client.PlayerInfo player=NGlobal.MGame.playerInfo;

		Dictionary<string, string> dic = new Dictionary<string, string>();
		dic["Account_Id"] = GetAccountId();
		dic["Account_Name"] = player.NickName;
		dic["Account_Type"] = System.Convert.ToString(0);
		dic["Account_Level"] = player.Level.ToString();
		dic["Account_Age"] = "1";
		dic["Account_Gender"] = System.Convert.ToString(2);
		dic["Server_Id"] = NGlobal.MGame.ZoneID.ToString();
		
        GameParam gp = new GameParam(dic);
        GameAnalytics.getInstance().callFuncWithParam("setAccount", gp);
	}

	private void XDRoleInfo() {
		int iUserType=1;
		if (NGlobal.MGame.GuestAccount)
			iUserType = 2;
		com.norbelio.common.proto.client.PlayerInfo player=NGlobal.MGame.playerInfo;
		AnalyticsImpl.SetUser (GetAccountId(), player.NickName, player.Level, iUserType,NGlobal.MGame.ZoneID.ToString());
	}

	//player setting
    public void RoleInfo(){
        AnysdkRoleInfo();
        XDRoleInfo();
    }
	
	public void OnCreateRole(){
		com.norbelio.common.proto.client.PlayerInfo player=NGlobal.MGame.playerInfo;
		AnalyticsImpl.OnCreateRole (player.NickName);
    }

	public void PurchaseAppsFlyer(string productId)
	{
		NProductInfo info=NGlobal.ProductList.ProductInfoByProductId (productId);
		AnalyticsImpl.PurchaseAppsFlyer (info.RMB, info.ProductName, info.ProductId, "RMB");
	}

	public void LoginAppsFlyer(){
		com.norbelio.common.proto.client.PlayerInfo player=NGlobal.MGame.playerInfo;
		AnalyticsImpl.LoginAppsFlyer (player.UserId.ToString ());
	}

	public void OpenEvent(string eventId) {
		
		try {
			Dictionary<string, string> dic = new Dictionary<string, string>();
			com.norbelio.common.proto.client.PlayerInfo player=NGlobal.MGame.playerInfo;
			if (player != null) {
				dic.Add ("level", player.ToString ());
			}
			GameAnalytics.getInstance().logEvent(eventId,dic);
		} catch(System.Exception) {
			Debug.LogError("Analytics.openEvent error!");
		}
	}
}
