using System;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// An item's icon: picture, quality frame, count, the chip mark for chips, the flag for runes not
/// yet identified, and a rune's stars. Touches still drag the list it sits in.
/// </summary>
public class NUIWidgetStuff : NUIWidgetItem
{
    public UITexture m_pIcon;
    public UISprite m_pQuality;
    public UILabel m_pCount;
    public GameObject m_FlagIcon;
    public GameObject m_ChipIcon;
    public GameObject[] runeStar;
    public UIGrid starGrid;
    public NEventShader m_shader;
    public UIDragScrollView DragScrollView;

    private int m_itemId;

    public int Id
    {
        get { return m_itemId; }
    }

    /// <summary>
    /// The data is one StuffInfo.
    /// </summary>
    [NoToLua]
    public override void SetData(params object[] pData)
    {
        StuffInfo stuff = (StuffInfo)pData[0];
        SetItemId(stuff.ItemId, stuff.Count);
    }

    public void SetActive(bool active)
    {
        gameObject.SetActive(active);
    }

    /// <summary>
    /// A count of 0 shows no number.
    /// </summary>
    public void SetItemId(int itemId, int count)
    {
        m_itemId = itemId;
        NSysItemInfo info = NGlobal.SysItemInfoList[itemId];
        m_pIcon.mainTexture = NManagerGame.LoadStuffIcon(info.ResourceName);
        SetQuality(NManagerGame.QualityNameByInt(info.Quality));
        m_pCount.text = count > 0 ? count.ToString() : string.Empty;
        m_ChipIcon.SetActive(info.ItemType == EItemType.EST_Chip);
        m_FlagIcon.SetActive(info.ItemType == EItemType.EST_NoCheckupRune);
        bool isRune = info.ItemType == EItemType.EST_NoCheckupRune || info.ItemType == EItemType.EST_CheckupedRune;
        for (int i = 0; i < runeStar.Length; i++)
        {
            runeStar[i].SetActive(isRune && i < info.RuneStar);
        }
        starGrid.Reposition();
    }

    /// <summary>
    /// With ownedCount, the count is what the player holds of the item.
    /// </summary>
    [NoToLua]
    public void SetItemId(int itemId, bool ownedCount)
    {
        SetItemId(itemId, ownedCount ? NGlobal.MGame.StuffInfoPackage.ItemCount(itemId) : 0);
    }

    public string SetItemName(int itemId)
    {
        return NGlobal.SysItemInfoList[itemId].Name;
    }

    public void SetIconShader(bool isGray)
    {
        m_shader.IsGray = isGray;
    }

    public void SetQuality(string spriteName)
    {
        m_pQuality.spriteName = spriteName;
    }

    public void SetCountColor(Color color)
    {
        m_pCount.color = color;
    }

    protected override void OnPress(bool pressed)
    {
        base.OnPress(pressed);
        if (DragScrollView != null)
        {
            DragScrollView.OnPress(pressed);
        }
    }

    protected override void OnDrag(Vector2 delta)
    {
        base.OnDrag(delta);
        if (DragScrollView != null)
        {
            DragScrollView.OnDrag(delta);
        }
    }

    protected override void OnScroll(float delta)
    {
        base.OnScroll(delta);
        if (DragScrollView != null)
        {
            DragScrollView.OnScroll(delta);
        }
    }
}
