/// <summary>
/// The leaderboard and achievement service that NManagerGameCenter forwards to
/// (NAndroidGameCenter, NEditorGameCenter, both in NGameCenter.cs). An interface, because the two
/// implement its methods as plain public methods.
/// </summary>
public interface NGameCenter
{
    void InitGameCenter();

    void OpenGameCenter();

    void AddScoreById(string id, int value);

    void AddAchievementById(string id, double value);
}
