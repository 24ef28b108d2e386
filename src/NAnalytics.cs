/// <summary>
/// The analytics service that NManagerAnalytics reports to (NAndroidAnalytics, NEditorAnalytics).
/// An interface, because the two implement its methods as plain public methods.
/// </summary>
public interface NAnalytics
{
    void Init(string appId, string channel, bool debug);

    void InitAppsFlyer(string flyerDevKey, string appId);

    void SetUser(string userId, string userName, int level, int userType, string serverName);

    void SetLevel(int level);

    void LevelStart(string levelId, string levelType);

    void LevelFinish(string levelId);

    void LevelFail(string levelId, string reason);

    void OnCreateRole(string roleName);

    void PurchaseAppsFlyer(float revenue, string contentType, string contentId, string currency);

    void LoginAppsFlyer(string description);
}
