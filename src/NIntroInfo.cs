using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A guide step: the chain it belongs to (IntroType, IntroNextId, PrevIntroId), when it may show
/// (player level, finished level, page, conditions), how it shows (IntroShowType, its text by
/// language key TextIndex, the actor and picture, the sound) and the Lua function it runs.
/// </summary>
public class NIntroInfo : NDataElement
{
    /// <summary>
    /// A condition of the step, written "type:param" (type an EIntroConditionType name or number).
    /// </summary>
    public class CondtionItem
    {
        public EIntroConditionType CondtionType;
        public string Param = string.Empty;
    }

    public int IntroType { get; private set; }
    public int IntroNextId { get; private set; }
    public int PrevIntroId { get; private set; }
    public List<int> CompleteIds { get; private set; }
    public int PlayerRank { get; private set; }
    public int LevelId { get; private set; }
    public int PageType { get; private set; }
    public int IntroShowType { get; private set; }
    public int IntroShowTypeParam { get; private set; }
    public int TextIndex { get; private set; }
    public int ActorId { get; private set; }
    public bool IconLeft { get; private set; }
    public string PictureName { get; private set; }
    public string ResourceAudio { get; private set; }
    public string DoLua { get; private set; }
    public string LuaParam { get; private set; }
    /// <summary>The step's conditions (';' between them), or null when it has none.</summary>
    public CondtionItem[] CondtionData { get; private set; }

    public string TextResource
    {
        get { return NManagerLanguage.TextByKeyAndValue(TextIndex); }
    }

    public NIntroInfo()
    {
        CompleteIds = new List<int>();
        PictureName = ResourceAudio = DoLua = LuaParam = string.Empty;
    }

    [NoToLuaAttribute]
    public override void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        string[] pItems = NCSVHelper.ReadArray<string>("CondtionData", pElement);
        if (pItems.Length == 0)
        {
            return;
        }
        CondtionData = new CondtionItem[pItems.Length];
        for (int i = 0; i < pItems.Length; i++)
        {
            string[] parts = pItems[i].Split(':');
            CondtionData[i] = new CondtionItem();
            CondtionData[i].CondtionType = (EIntroConditionType)Enum.Parse(typeof(EIntroConditionType), parts[0], true);
            CondtionData[i].Param = parts.Length > 1 ? parts[1] : string.Empty;
        }
    }
}
