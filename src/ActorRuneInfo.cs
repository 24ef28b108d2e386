using System.Collections.Generic;

/// <summary>
/// The rune slots of one actor: a OneQualityRuneInfo for each quality line.
/// </summary>
public class ActorRuneInfo
{
    private Dictionary<int, OneQualityRuneInfo> m_qualityRuneInfo = new Dictionary<int, OneQualityRuneInfo>();

    /// <summary>
    /// The slots of one quality line, or null when none of them was ever filled.
    /// </summary>
    public OneQualityRuneInfo GetOneQualityRuneInfo(int quality)
    {
        OneQualityRuneInfo info;
        return m_qualityRuneInfo.TryGetValue(quality, out info) ? info : null;
    }

    /// <summary>
    /// Updates one rune slot, adding the quality line on its first rune.
    /// </summary>
    public void UpdateRuneInfo(int quality, int sequence, RuneInfo runeInfo)
    {
        OneQualityRuneInfo info = GetOneQualityRuneInfo(quality);
        if (info == null)
        {
            info = new OneQualityRuneInfo();
            m_qualityRuneInfo.Add(quality, info);
        }
        info.UpdateRuneInfo(sequence, runeInfo);
    }
}
