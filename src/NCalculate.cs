/// <summary>
/// Rolls of the battle rules.
/// </summary>
public static class NCalculate
{
    /// <summary>
    /// Whether a prop shows up this time: its weight is its chance in percent.
    /// </summary>
    public static bool AppearProp(int iPropID, int iWeight)
    {
        return NGlobal.CustomRandom.Value() * 100f < iWeight;
    }
}
