using System;
using System.Collections.Generic;

/// <summary>
/// An item: kind, quality, the attributes it adds, what it composes into (ComposeIdList; a chip
/// needs ChipReq of itself), the levels that drop it and, for equipment, the heroes that wear it
/// (filled from NActorItemConfigList when the table loads).
/// </summary>
public class NSysItemInfo : NDataElement
{
    /// <summary>
    /// A hero and the quality at which it wears the item.
    /// </summary>
    public class NItemEquipData
    {
        public int actorId;
        public int quality;

        public NItemEquipData(int iActorID, int iQuality)
        {
            actorId = iActorID;
            quality = iQuality;
        }
    }

    // The attributes PropertyAdd reports, in this order.
    private static readonly string[] s_pPropertyNames =
    {
        "STR", "DEX", "INTEL", "Blood", "PhysicalAttack", "MagicAttack", "PhysicalDefence", "MagicDefence",
        "PhysicalCritical", "MagicCritical", "PhysicalPenetrate", "MagicPenetrate", "PhysicalStealLife",
        "MagicStealLife", "Speed", "RecoverBlood", "RecoverAnger",
    };

    public string Name { get; private set; }
    public string Description { get; private set; }
    public string Introduce { get; private set; }
    public string ResourceName { get; set; }
    public string PrefabName { get; set; }
    public int Type { get; set; }
    public int SubType { get; set; }
    public int SoldGold { get; set; }
    public int Quality { get; set; }
    public int RankLimit { get; set; }
    public int STR { get; set; }
    public int DEX { get; set; }
    public int INTEL { get; set; }
    public int Blood { get; set; }
    public int PhysicalAttack { get; set; }
    public int MagicAttack { get; set; }
    public int PhysicalDefence { get; set; }
    public int MagicDefence { get; set; }
    public int PhysicalCritical { get; set; }
    public int MagicCritical { get; set; }
    public int PhysicalPenetrate { get; set; }
    public int MagicPenetrate { get; set; }
    public int PhysicalStealLife { get; set; }
    public int MagicStealLife { get; set; }
    public int Speed { get; set; }
    public int RecoverBlood { get; set; }
    public int RecoverAnger { get; set; }
    public int ChipType { get; set; }
    public int ChipReq { get; set; }
    public int ConsumeValue { get; set; }
    public int RuneStar { get; set; }
    public int RuneExpAdd { get; set; }
    public EConsumeType ConsumeType { get; private set; }
    public EItemType ItemType { get; private set; }
    public List<int> ComposeIdList { get; private set; }
    public List<int> DropIdList { get; private set; }
    public List<NItemEquipData> EquipIdList { get; private set; }

    /// <summary>
    /// The first hero that wears the item, or null.
    /// </summary>
    public NItemEquipData EquipInfo
    {
        get { return EquipIdList.Count > 0 ? EquipIdList[0] : null; }
    }

    public NSysItemInfo()
    {
        Name = Description = Introduce = ResourceName = PrefabName = string.Empty;
        ComposeIdList = new List<int>();
        DropIdList = new List<int>();
        EquipIdList = new List<NItemEquipData>();
    }

    /// <summary>
    /// Adds the name and value of each attribute the item raises.
    /// </summary>
    public void PropertyAdd(List<string> pNames, List<float> pValues)
    {
        foreach (string sName in s_pPropertyNames)
        {
            int iValue = (int)GetType().GetProperty(sName).GetValue(this, null);
            if (iValue != 0)
            {
                pNames.Add(sName);
                pValues.Add(iValue);
            }
        }
    }

    /// <summary>
    /// The item this one composes into, or 0.
    /// </summary>
    public int ComposeToOne()
    {
        return ComposeIdList.Count > 0 ? ComposeIdList[0] : 0;
    }

    public override string ToString()
    {
        return string.Format("NSysItemInfo {0} {1}", ID, Name);
    }
}
