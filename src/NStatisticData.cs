using System.Collections.Generic;

/// <summary>
/// One actor's battle figures: damage and healing by slot (see NManagerData), casts by skill
/// slot, and the damage it took.
/// </summary>
public class NStatisticData
{
    public int ActorID;
    public int Star;
    public int Quality;
    public int Level;
    public string ActorName;
    public EActorType ActorType;
    public Dictionary<int, float> DamageDataDict = new Dictionary<int, float>();
    public Dictionary<int, float> CureDataDict = new Dictionary<int, float>();
    public Dictionary<int, int> SkillCountDict = new Dictionary<int, int>();
    public float BearDamage;

    public NStatisticData(int iActorID, int iStar, int iQuality, int iLevel, string sActorName, EActorType eActorType)
    {
        ActorID = iActorID;
        Star = iStar;
        Quality = iQuality;
        Level = iLevel;
        ActorName = sActorName;
        ActorType = eActorType;
    }

    /// <summary>
    /// Adds another actor's figures to these (several monsters of one kind count as one).
    /// </summary>
    public void Add(NStatisticData pData)
    {
        AddTo(DamageDataDict, pData.DamageDataDict);
        AddTo(CureDataDict, pData.CureDataDict);
        foreach (KeyValuePair<int, int> kvp in pData.SkillCountDict)
        {
            int iCount;
            SkillCountDict.TryGetValue(kvp.Key, out iCount);
            SkillCountDict[kvp.Key] = iCount + kvp.Value;
        }
        BearDamage += pData.BearDamage;
    }

    private static void AddTo(Dictionary<int, float> pDict, Dictionary<int, float> pMore)
    {
        foreach (KeyValuePair<int, float> kvp in pMore)
        {
            float fValue;
            pDict.TryGetValue(kvp.Key, out fValue);
            pDict[kvp.Key] = fValue + kvp.Value;
        }
    }
}
