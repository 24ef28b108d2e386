/*
 * Implements NAnalytics with empty bodies, so every analytics call made through this class has no
 * effect and reaches no native code.
 */
using UnityEngine;

public class NEditorAnalytics : NAnalytics {
	#region interfaces
	public NEditorAnalytics() {
		
	}

	public  void Init(string appId,string changel,bool debug)
	{

	}

	public void SetUser(string userId, string userName, int level, int userType, string serverName)
	{
		
	}
	
	public  void SetLevel(int level)
	{
		
	}
	
	public  void LevelStart(string levelId, string levelType)
	{
		
	}
	
	public  void LevelFinish(string levelId)
	{
		
	}
	
	public void LevelFail(string levelId, string reason)
	{
		
	}
	
	public void OnCreateRole(string roleName)
	{

	}

	public  void PurchaseAppsFlyer(float revenue, string contentType, string contentId, string currency)
	{

	}
	
	public  void LoginAppsFlyer(string description)
	{
		
	}

	public void InitAppsFlyer(string flyerDevKey, string appId)
	{
		
	}
	#endregion
}
