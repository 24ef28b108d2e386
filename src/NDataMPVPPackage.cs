using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using com.norbelio.common.proto.client;

/// <summary>
/// The two-player arena room: its id, which side the player is (owner or guest), both players
/// and the cards each has confirmed for the battle (kCardCount each, of blue quality or better).
/// The room's pushes are handed to the Lua functions registered per MPVPEventStatus; the card
/// sync (SyncMPVPCardsResponse: RoomOwnerInfo, RoomGuestInfo, RoomOwnerCardsList,
/// RoomGuestCardsList) brings both sides' state.
/// </summary>
public class NDataMPVPPackage : NDataMultiPlayerPackage
{
    private const int kCardCount = 4;

    public string RoomId = string.Empty;

    private MPVPTitle m_roomTitle = MPVPTitle.None;
    private Dictionary<MPVPTitle, SimplePlayerInfo> m_players = new Dictionary<MPVPTitle, SimplePlayerInfo>();
    private Dictionary<MPVPTitle, List<OwnedCardInfo>> m_roomCards = new Dictionary<MPVPTitle, List<OwnedCardInfo>>();
    private Dictionary<MPVPEventStatus, LuaFunction> m_events = new Dictionary<MPVPEventStatus, LuaFunction>();

    public NDataMPVPPackage()
    {
        InitStatus();
    }

    public MPVPTitle RoomTitle
    {
        get { return m_roomTitle; }
        set { m_roomTitle = value; }
    }

    public MPVPTitle RoomOtherTitle
    {
        get
        {
            if (m_roomTitle == MPVPTitle.None)
            {
                return MPVPTitle.None;
            }
            return m_roomTitle == MPVPTitle.Owner ? MPVPTitle.Guester : MPVPTitle.Owner;
        }
    }

    public bool IsRoomOwner
    {
        get { return m_roomTitle == MPVPTitle.Owner; }
    }

    /// <summary>
    /// Forgets the room.
    /// </summary>
    public void InitStatus()
    {
        RoomId = string.Empty;
        m_roomTitle = MPVPTitle.None;
        m_players.Clear();
        m_roomCards[MPVPTitle.Owner] = new List<OwnedCardInfo>();
        m_roomCards[MPVPTitle.Guester] = new List<OwnedCardInfo>();
    }

    /// <summary>
    /// The arena asks kCardCount cards of blue quality or better.
    /// </summary>
    public bool CanMPVP()
    {
        return NGlobal.MGame.CardInfoPackage.Have4BlueQualityCard();
    }

    /// <summary>
    /// The owner may start once a guest is in.
    /// </summary>
    public bool CanStart()
    {
        return IsRoomOwner && m_players.ContainsKey(MPVPTitle.Guester);
    }

    public bool IsSelectOver()
    {
        return m_roomCards[MPVPTitle.Owner].Count >= kCardCount && m_roomCards[MPVPTitle.Guester].Count >= kCardCount;
    }

    public SimplePlayerInfo GetPlayerInfo(MPVPTitle title)
    {
        SimplePlayerInfo player;
        return m_players.TryGetValue(title, out player) ? player : null;
    }

    private List<OwnedCardInfo> RoomCards(MPVPTitle title)
    {
        List<OwnedCardInfo> cards;
        return m_roomCards.TryGetValue(title, out cards) ? cards : new List<OwnedCardInfo>();
    }

    public OwnedCardInfo GetRoomCard(MPVPTitle title, int index)
    {
        List<OwnedCardInfo> cards = RoomCards(title);
        return index >= 0 && index < cards.Count ? cards[index] : null;
    }

    public OwnedCardInfo GetLastRoomCard(MPVPTitle title)
    {
        List<OwnedCardInfo> cards = RoomCards(title);
        return cards.Count > 0 ? cards[cards.Count - 1] : null;
    }

    public bool IsConfirmCardId(MPVPTitle title, int cardId)
    {
        return RoomCards(title).Exists(c => c.Id == cardId);
    }

    public bool CanAddRoomCard()
    {
        return RoomCards(m_roomTitle).Count < kCardCount;
    }

    /// <summary>
    /// The player's cards that may still be picked: blue quality or better, not yet confirmed.
    /// </summary>
    public ArrayList GetCardInfos()
    {
        return new ArrayList(Pickable());
    }

    private List<OwnedCardInfo> Pickable()
    {
        return NGlobal.MGame.CardInfoPackage.GetOwnedCards().FindAll(
            c => c.Quality >= (int)ECardQuality.Blue && !IsConfirmCardId(m_roomTitle, c.Id));
    }

    public void ConfirmCardInfo(OwnedCardInfo card)
    {
        if (card != null && CanAddRoomCard() && !IsConfirmCardId(m_roomTitle, card.Id))
        {
            m_roomCards[m_roomTitle].Add(card);
        }
    }

    public int GetCardsFightNumber(MPVPTitle title)
    {
        int total = 0;
        foreach (OwnedCardInfo card in RoomCards(title))
        {
            total += card.FightNum;
        }
        return total;
    }

    public int GetCardsHP(MPVPTitle title)
    {
        int total = 0;
        foreach (OwnedCardInfo card in RoomCards(title))
        {
            total += (int)(card.Blood + card.BloodOffset);
        }
        return total;
    }

    /// <summary>
    /// A pick for a player who did not choose in time: any pickable card.
    /// </summary>
    public OwnedCardInfo GetRandomFightNumber()
    {
        List<OwnedCardInfo> cards = Pickable();
        return cards.Count > 0 ? cards[UnityEngine.Random.Range(0, cards.Count)] : null;
    }

    public OwnedCardInfo GetMaxFightNumber()
    {
        OwnedCardInfo best = null;
        foreach (OwnedCardInfo card in Pickable())
        {
            if (best == null || card.FightNum > best.FightNum)
            {
                best = card;
            }
        }
        return best;
    }

    #region Room flow

    public void RegisterEvent(MPVPEventStatus status, LuaFunction function)
    {
        m_events[status] = function;
    }

    private void Fire(MPVPEventStatus status)
    {
        LuaFunction function;
        if (m_events.TryGetValue(status, out function) && function != null)
        {
            function.Call();
        }
    }

    private void ListenRoom()
    {
        AddPush("#SyncMPVPCardsResponse", delegate(string name, NRpcParams results)
        {
            ApplySync(SyncMPVPCardsResponse.ParseFrom(results[0]));
        });
        AddPush("#EnterMPVPRoomResponse", delegate { SyncThen(MPVPEventStatus.EnterRoom); });
        AddPush("#ExitMPVPRoomResponse", delegate
        {
            m_players.Remove(MPVPTitle.Guester);
            m_roomCards[MPVPTitle.Guester] = new List<OwnedCardInfo>();
            Fire(MPVPEventStatus.ExitRoom);
        });
        AddPush("#DismissMPVPRoomResponse", delegate
        {
            LeaveRoom();
            Fire(MPVPEventStatus.DimissRoom);
        });
        AddPush("#StartMPVPSelectActorResponse", delegate { Fire(MPVPEventStatus.ReadySelectActor); });
        AddPush("#ReadyMPVPResponse", delegate { SyncThen(MPVPEventStatus.Ready); });
    }

    private void SyncThen(MPVPEventStatus status)
    {
        NRequest.SyncMPVPCards(delegate(SyncMPVPCardsResponse response)
        {
            ApplySync(response);
            Fire(status);
        });
    }

    /// <summary>
    /// Takes both players and their confirmed cards; a card the other side confirmed since is
    /// told as OtherConfirm.
    /// </summary>
    private void ApplySync(SyncMPVPCardsResponse response)
    {
        MPVPTitle other = RoomOtherTitle;
        int otherCount = RoomCards(other).Count;
        if (response.HasRoomOwnerInfo)
        {
            m_players[MPVPTitle.Owner] = response.RoomOwnerInfo;
        }
        if (response.HasRoomGuestInfo)
        {
            m_players[MPVPTitle.Guester] = response.RoomGuestInfo;
        }
        m_roomCards[MPVPTitle.Owner] = new List<OwnedCardInfo>(response.RoomOwnerCardsList);
        m_roomCards[MPVPTitle.Guester] = new List<OwnedCardInfo>(response.RoomGuestCardsList);
        Fire(MPVPEventStatus.SyncCards);
        if (RoomCards(other).Count > otherCount)
        {
            Fire(MPVPEventStatus.OtherConfirm);
        }
    }

    private void LeaveRoom()
    {
        UnRegisterPush();
        InitStatus();
    }

    public void CreateRoom(LuaFunction function)
    {
        NRequest.CreateMPVPRoom(delegate(string roomId)
        {
            InitStatus();
            RoomId = roomId;
            m_roomTitle = MPVPTitle.Owner;
            ListenRoom();
            if (function != null)
            {
                function.Call(roomId);
            }
        });
    }

    public void EnterRoom(string roomId, LuaFunction function)
    {
        NRequest.EnterMPVPRoom(roomId, delegate(EnterMPVPRoomResponse response)
        {
            InitStatus();
            RoomId = roomId;
            m_roomTitle = MPVPTitle.Guester;
            ListenRoom();
            if (function != null)
            {
                function.Call(response);
            }
        });
    }

    /// <summary>
    /// Leaves the room: the owner dismisses it, the guest goes out. The callback is told whether
    /// the player owned it.
    /// </summary>
    public void CancelRoom(Callback<bool> callback)
    {
        bool owner = IsRoomOwner;
        Callback left = delegate
        {
            LeaveRoom();
            if (callback != null)
            {
                callback(owner);
            }
        };
        if (owner)
        {
            NRequest.DismissMPVPRoom(left);
        }
        else
        {
            NRequest.ExitMPVPRoom(left);
        }
    }

    public void StartSelect()
    {
        NRequest.StartMPVPSelectActor(delegate { Fire(MPVPEventStatus.ReadySelectActor); });
    }

    /// <summary>
    /// Sends the cards confirmed so far.
    /// </summary>
    public void Ready()
    {
        NRequest.ReadyMPVP(RoomCards(MPVPTitle.Owner).ConvertAll(c => c.Id), RoomCards(MPVPTitle.Guester).ConvertAll(c => c.Id),
            delegate(ReadyMPVPResponse response) { Fire(MPVPEventStatus.Ready); });
    }

    /// <summary>
    /// Starts the battle: the owner's cards against the guest's.
    /// </summary>
    public void StartGame()
    {
        SimplePlayerInfo owner = GetPlayerInfo(MPVPTitle.Owner);
        SimplePlayerInfo guest = GetPlayerInfo(MPVPTitle.Guester);
        if (owner == null || guest == null)
        {
            NDebug.LogError("MPVP StartGame: the room has not both players");
            return;
        }
        NGlobal.MGame.RoomID = RoomId;
        // The duel's field is the arena's (NMPVPState reads the map of the selected level).
        NGlobal.MGame.SelectLevelID = NConstValue.PVPLevelID;
        NRequest.StartGame(RoomCards(MPVPTitle.Owner), RoomCards(MPVPTitle.Guester), EGameType.EGT_MPVP, null, null,
            new List<long> { owner.UserId, guest.UserId }, new List<string> { owner.NickName, guest.NickName },
            null, null, new List<int> { owner.ZoneId, guest.ZoneId });
    }

    public void StartWait()
    {
        NViewContainerBase.StartWait();
    }

    #endregion
}
