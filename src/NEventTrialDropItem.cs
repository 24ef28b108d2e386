/*
 * Shows one advised drop as a hero icon, grey while its chapter is closed. A click opens a shared
 * description tip for its item id.
 */
using UnityEngine;
public class NEventTrialDropItem : NTreeLeaf
{  
    public UITexture m_icon;
    public NEventShader m_shader;
    public Vector3 m_offset = Vector3.zero;
    int chapter;
    private int m_itemId;
    //不需要ID，需要itemId
    public void SetDropId(int itemId,int nowChapter,bool open)
    {
        m_itemId = itemId;

        chapter = nowChapter;

        // The item id is looked up in the hero info list, so it must be a key there.
        NHeroInfo itemInfo = NGlobal.HeroInfoList[itemId];
     
        m_icon.mainTexture = NManagerGame.LoadHeroIcon(itemInfo.UIIcon);
        m_shader.IsGray = !open;
    }
    void OpenTip()
    {
        NIntent intent = new NIntent();

        // The tip gets the item id, fixed type, orientation and quality values, and the configured
        // x offset.
        intent.Push("type", 2);
        intent.Push("iconGO", this.gameObject);
        intent.Push("oriention", 1);
        intent.Push("id", m_itemId);
        intent.Push("quality", 10);
        intent.Push("orientionOffsetX", m_offset.x);
        NContainerLobby.Instance.OpenCommonDescTips(intent);
    }
    public void PushData(int chapter, NIntent data)
    {
        // Chapters 1 to 4 go to their own "_opentipsN" key; any other value only logs an error.
        switch (chapter)
        {
            case 1:this.Push("_opentips1", data);break;
            case 2:this.Push("_opentips2", data);break;
            case 3:this.Push("_opentips3", data);break;
            case 4:this.Push("_opentips4", data);break;
            default:Debug.LogError("The type of NAgreement.KOpenTips is not exist !"); break;
        }
    }
    public void OnClick()
    {
        OpenTip();
    }
}
