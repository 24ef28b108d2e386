/*
 * Implements NAnalytics for Android by passing each call to NUtils.CallAndroidInstanceFunc. Each
 * call sends the class name held in m_className, a method-name string and the call's own arguments
 * in the same order. No state is kept beyond that name.
 */
using UnityEngine;

public class NAndroidAnalytics : NAnalytics {
	#region interfaces
	/// <summary>
	/// Fully qualified name of the Android-side class that every call here targets. The strings
	/// passed beside it name that class's methods, so changing either one changes which native
	/// method is looked up.
	/// </summary>
	string m_className = "com.norbelio.game.NAnalytics";
	public NAndroidAnalytics() {
		
	}

	public  void Init(string appId,string channel,bool debug)
	{
		NUtils.CallAndroidInstanceFunc (m_className, "init",appId,channel,debug);
	}

	public void SetUser(string userId, string userName, int level, int userType, string serverName)
	{
		NUtils.CallAndroidInstanceFunc (m_className, "setUser",userId,userName,level,userType,serverName);
	}
	
	public  void SetLevel(int level)
	{
		NUtils.CallAndroidInstanceFunc (m_className, "setLevel",level);
	}
	
	public  void LevelStart(string levelId, string levelType)
	{
		NUtils.CallAndroidInstanceFunc (m_className, "levelStart",levelId,levelType);
	}
	
	public  void LevelFinish(string levelId)
	{
		NUtils.CallAndroidInstanceFunc (m_className, "levelFinish",levelId);
	}
	
	public void LevelFail(string level, string reason)
	{
		NUtils.CallAndroidInstanceFunc (m_className, "levelFail",level,reason);
	}
	
	public void OnCreateRole(string roleName)
	{
	}

	public  void PurchaseAppsFlyer(float revenue, string contentType, string contentId, string currency)
	{
		NUtils.CallAndroidInstanceFunc (m_className, "purchaseAppsFlyer",revenue,contentType,contentId,currency);
	}
	
	public  void LoginAppsFlyer(string description)
	{
		NUtils.CallAndroidInstanceFunc (m_className, "loginAppsFlyer",description);
	}

	public void InitAppsFlyer(string flyerDevKey, string appId)
	{
		NUtils.CallAndroidInstanceFunc (m_className, "initAppsFlyer",flyerDevKey,appId);
	}
	#endregion
}
