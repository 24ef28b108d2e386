using LuaInterface;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// A hero's card icon: portrait, quality frame, stars and level. A click reaches the delegate or
/// Lua function set on it; a press and its release reach the two "grad" delegates.
/// </summary>
public class NActorIcon : MonoBehaviour
{
    [NoToLua]
    public UITexture m_pIcon;
    [NoToLua]
    public UISprite iconQuality;
    [NoToLua]
    public GameObject[] stars;
    [NoToLua]
    public UILabel m_pLevel;
    [NoToLua]
    public UILabel m_pName;
    [NoToLua]
    public NEventShader m_pShader;

    private ActorIconDelegate m_pOnClick;
    private ActorIconDelegate m_pOnPress;
    private ActorIconDelegate m_pOnRelease;
    private LuaFunction m_pLuaClick;

    public string Level
    {
        get { return m_pLevel.text; }
        set { m_pLevel.text = value; }
    }

    /// <summary>
    /// Whether the icon's collider takes touches.
    /// </summary>
    public bool BoxEnable
    {
        get { return GetComponent<Collider>().enabled; }
        set { GetComponent<Collider>().enabled = value; }
    }

    public bool IsGray
    {
        get { return m_pShader.IsGray; }
        set { m_pShader.IsGray = value; }
    }

    /// <summary>
    /// A level of 0 hides the level label.
    /// </summary>
    public void SetActorInfo(string sIconName, int iQuality, int iStarCount, int iLevel)
    {
        m_pIcon.mainTexture = NManagerGame.LoadHeroIcon(sIconName);
        iconQuality.spriteName = NManagerGame.QualityNameByInt(iQuality);
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].SetActive(i < iStarCount);
        }
        m_pLevel.gameObject.SetActive(iLevel != 0);
        m_pLevel.text = iLevel.ToString();
    }

    /// <summary>
    /// Shows the player's own card of this hero.
    /// </summary>
    public void SetActorInfo(int actorId)
    {
        SetOwnedCard(NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(actorId));
    }

    /// <summary>
    /// Shows the player's own card with this card id.
    /// </summary>
    public void SetActorInfoById(int id)
    {
        SetOwnedCard(NGlobal.MGame.CardInfoPackage.GetOwnedCardInfoById(id));
    }

    /// <summary>
    /// Shows the hero as the hero list has it: base quality, default stars and no level.
    /// </summary>
    public void SetHeroListActorInfo(int actorId)
    {
        NHeroInfo heroInfo = NGlobal.HeroInfoList[actorId];
        SetActorInfo(heroInfo.UIIcon, (int)ECardQuality.White, NGlobal.SysActorList[actorId].DefaultStar, 0);
    }

    public string SetHeroName(int actorId)
    {
        string name = NGlobal.HeroInfoList[actorId].Name;
        m_pName.text = name;
        return name;
    }

    public void SetClickDelegate(ActorIconDelegate onClick)
    {
        m_pOnClick = onClick;
    }

    public void SetClickLuaFunction(LuaFunction onClick)
    {
        m_pLuaClick = onClick;
    }

    public void SetGradDelegate(ActorIconDelegate onPress, ActorIconDelegate onRelease)
    {
        m_pOnPress = onPress;
        m_pOnRelease = onRelease;
    }

    private void SetOwnedCard(OwnedCardInfo card)
    {
        SetActorInfo(NGlobal.HeroInfoList[card.ActorId].UIIcon, card.Quality, card.Star, card.Level);
    }

    protected virtual void OnClick()
    {
        if (m_pOnClick != null)
        {
            m_pOnClick();
        }
        if (m_pLuaClick != null)
        {
            m_pLuaClick.Call();
        }
    }

    protected virtual void OnPress(bool pressed)
    {
        ActorIconDelegate callback = pressed ? m_pOnPress : m_pOnRelease;
        if (callback != null)
        {
            callback();
        }
    }
}
