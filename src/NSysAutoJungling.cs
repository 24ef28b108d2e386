using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// An auto-jungling (sweep) grade: the fight power range it covers, what it needs and its awards;
/// grades of one place share a JunglingID.
/// </summary>
public class NSysAutoJungling : NDataElement
{
    public ArrayList Award { get; set; }
    public int JunglingID { get; set; }
    public int JunglingType { get; set; }
    public int FightNumUp { get; set; }
    public int FightNumDown { get; set; }
    public int FightNumRecommend { get; set; }
    public string Resource { get; set; }
    public int AwardPercent { get; set; }
    public int RankLimit { get; set; }
    public int Level { get; set; }

    public NSysAutoJungling()
    {
        Award = new ArrayList();
        Resource = string.Empty;
    }

    [NoToLuaAttribute]
    public override void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        Award = NCSVHelper.ReadAwards("Award", pElement);
    }
}
