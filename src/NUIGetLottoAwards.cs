/*
 * Shows the result screen of a lotto draw and lets the player buy the same draw again. OpenPanel
 * reads the server response and the draw context from the intent, hides every sub-view, and sets
 * the title and price. It then collects stuff items and new cards into lottoList and shuffles them
 * into lottoAwardsList. WaitEffectsOver plays the chosen effect panel for cdTime2 seconds, blocks
 * touch, and hands off to ShowLottoAwardsList. That method shows one award at once, or reveals
 * several one by one through ContinuousItemsPlaying, which waits on the shared flag
 * NGlobal.MGame.IsBreak between awards. BuyAgain checks the stored price against the player's
 * currency and sends the draw request again.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NUIGetLottoAwards : NViewBase
{
    public GameObject[] m_panels;
    public GameObject m_mask2;
    public GameObject m_overPanel;
    public GameObject m_tenObj;
    public GameObject m_onceObj;
    public GameObject m_vipObj;
    public UISprite m_label;
    public UILabel m_titleLabel;
    public UITexture m_rmbTextureTip;

    /// <summary>
    /// Index read from "curIndexData". It picks which m_panels entry plays the opening effect, and
    /// BuyAgain sends it back with the repeat request.
    /// </summary>
    private int swichIndex;
    /// <summary>
    /// Set only when the count is 1 or 10. For any other count it keeps its earlier value, which is
    /// 0 on the first open.
    /// </summary>
    private float _curPrice;
    private LottoType _lottoType;
    private LottoRPCType _lottoRPCType;
    private LottoAwards _lottoAwards;
    private int _count;
    public float cdTime = 0.2f;
    public float cdTime2 = 1f;
    /// <summary>
    /// lottoAwardsList holds the shuffled awards in reveal order. lottoList is a staging list that
    /// RandomSortList leaves empty.
    /// </summary>
    private List<LottoAwardsListData> lottoAwardsList = new List<LottoAwardsListData>();
    private List<LottoAwardsListData> lottoList = new List<LottoAwardsListData>();

    public NUIGetLottoAwards()
    {
    }
    public override void OpenPanel(NIntent intent)
    {
        base.OpenPanel(intent);

        // Clearing matters because RandomSortList appends to lottoAwardsList. Without it, awards
        // from an earlier open would be shown again.
        lottoAwardsList.Clear();
        lottoList.Clear();

        LottoResponse lottoData = intent.Value<LottoResponse>("LottoReponseData");

        swichIndex = intent.Value<int>("curIndexData");
        _lottoAwards = intent.Value<LottoAwards>("curLottoAwardData");
        _lottoType = _lottoAwards.LottoType;
        _lottoRPCType = intent.Value<LottoRPCType>("curLottoRPCTypeData");
        _count = intent.Value<int>("curCountData");

        // Everything starts hidden. WaitEffectsOver later turns on only m_panels[swichIndex].
        for (int i = 0; i < m_panels.Length; i++)
        {
            m_panels[i].SetActive(false);
        }

        m_overPanel.SetActive(false);
        m_tenObj.SetActive(false);
        m_onceObj.SetActive(false);
        m_vipObj.SetActive(false);

        m_mask2.SetActive(false);
        // Touch masking is switched off here and switched on again in WaitEffectsOver once the
        // effect delay ends.
        NGlobal.MGame.MaskTouchEvent(false);

        // A count of 1 uses sprite "c3cj10" and the single price, and 10 uses "c3cj11" and the ten
        // price. Any other count leaves the sprite and price as they were.
        if (_count.Equals(1))
        {
            this.m_label.spriteName = "c3cj10";
            _curPrice = _lottoAwards.SinglePrice;
        }
        else if (_count.Equals(10))
        {
            this.m_label.spriteName = "c3cj11";
            _curPrice = _lottoAwards.TenPrice;
        }

        NSysItemInfo item = NGlobal.SysItemInfoList[_lottoAwards.ItemId];

        // The language key comes from the enum's integer value, so a value of 3 gives
        // "lottoGame_3".
        string str = string.Format("lottoGame_{0}", (int)_lottoType);

        this.m_titleLabel.text = NManagerLanguage.TextByKeyAndValue(str);

        this.Push("_setPriceIcon", _lottoType);

        // The price shows with an "x" prefix, so a price of 300 gives "x300".
        string priceStr = string.Format("x{0}", _curPrice.ToString());
        this.Push("_buyPrice", priceStr);

        //添加卡牌和资材
        if (lottoData.LottoStuffCount > 0)
        {
            // Stuff entries get _type 0 and carry the item id and its count.
            for (int lottoStuffIndex = 0; lottoStuffIndex < lottoData.LottoStuffCount; lottoStuffIndex++)
            {
                LottoAwardsListData data = new LottoAwardsListData();
                data._itemId = lottoData.GetLottoStuff(lottoStuffIndex).ItemId;
                data._count = lottoData.GetLottoStuff(lottoStuffIndex).Count;
                data._type = 0;
                lottoList.Add(data);
            }
        }
        if (lottoData.ShowNewCardCount > 0)
        {
            // New cards get _type 1. The actor id goes into _itemId and StoneValue goes into
            // _count.
            for (int lottoStuffIndex = 0; lottoStuffIndex < lottoData.ShowNewCardCount; lottoStuffIndex++)
            {
                LottoAwardsListData data = new LottoAwardsListData();
                data._itemId = lottoData.GetShowNewCard(lottoStuffIndex).ActorId;
                data._count = lottoData.GetShowNewCard(lottoStuffIndex).StoneValue;
                data._type = 1;
                lottoList.Add(data);
            }
        }
        // The return value is not needed: the shuffled result is already in lottoAwardsList, and
        // lottoList is emptied.
        RandomSortList(lottoList);

        // A RmbTenCommonTime of zero selects texture cj004_1, and any other value selects cj004_2.
        if (_lottoAwards.RmbTenCommonTime == 0)
        {
            m_rmbTextureTip.mainTexture = NManagerResources2.Load<Texture>(string.Format("UITexture/{0}.png", "cj004_1"));
        }
        else
        {
            m_rmbTextureTip.mainTexture = NManagerResources2.Load<Texture>(string.Format("UITexture/{0}.png", "cj004_2"));
        }

        // Awards are revealed only after this coroutine's delay.
        StartCoroutine(WaitEffectsOver(swichIndex));
    }

    /// <summary>
    /// An empty list shows nothing, and m_overPanel stays hidden. A single award goes to event
    /// suffix 11 and shows the over panel at once. Several awards use the VIP grid for VIP
    /// ten-draws and the ten grid otherwise, restart that grid's animation, and then play the
    /// awards in turn.
    /// </summary>
    private void ShowLottoAwardsList()
    {
        if (lottoAwardsList.Count > 0)
        {
            if (lottoAwardsList.Count.Equals(1))
            {
                this.m_onceObj.SetActive(true);
                this.m_tenObj.SetActive(false);
                this.m_vipObj.SetActive(false);
                string eventStr = string.Format("{0}_{1}", "_lottoAwardData", 11);
                this.Push(eventStr, lottoAwardsList[0]);
                this.m_overPanel.SetActive(true);
            }
            else
            {
                this.m_onceObj.SetActive(false);
                this.m_tenObj.SetActive(false);
                this.m_vipObj.SetActive(false);
                if (_lottoType.Equals(LottoType.LottoType_VIP_TEN))
                {
                    this.m_vipObj.SetActive(true);
                    this.m_vipObj.GetComponent<NEventPlayAnimContiniu>().reStart();
                }
                else
                {
                    this.m_tenObj.SetActive(true);
                    this.m_tenObj.GetComponent<NEventPlayAnimContiniu>().reStart();
                }

                StartCoroutine(ContinuousItemsPlaying());
            }
        }
    }

    /// <summary>
    /// For award i it sets IsBreak, plays grid cell i and pushes the award to "_lottoAwardData_i",
    /// or "_lottoAwardData_{i+20}" for VIP, so the third VIP award goes to "_lottoAwardData_22". It
    /// then waits, shows the over panel after the last award, and pauses cdTime before the next
    /// one.
    /// </summary>
    IEnumerator ContinuousItemsPlaying()
    {
        for (int i = 0; i < lottoAwardsList.Count; i++)
        {
            NGlobal.MGame.IsBreak = true;

            if (_lottoType.Equals(LottoType.LottoType_VIP_TEN))
            {
                this.m_vipObj.GetComponent<NEventPlayAnimContiniu>().SetGridsPlay(i);

                string eventStr = string.Format("{0}_{1}", "_lottoAwardData", i + 20);
                this.Push(eventStr, lottoAwardsList[i]);
            }
            else
            {
                this.m_tenObj.GetComponent<NEventPlayAnimContiniu>().SetGridsPlay(i);
                
                string eventStr = string.Format("{0}_{1}", "_lottoAwardData", i);
                this.Push(eventStr, lottoAwardsList[i]);
            }

            // The coroutine polls once per frame until other code clears IsBreak, for example
            // NUIGetNewActor.closeButton. If the flag is never cleared, the remaining awards and
            // the over panel never appear.
            while (NGlobal.MGame.IsBreak)
            {
                yield return null;
            }

            if (i.Equals(lottoAwardsList.Count - 1))
            {
                this.m_overPanel.SetActive(true);
            }

            yield return new WaitForSeconds(cdTime);
        }
    }

    /// <summary>
    /// i must be a valid index into m_panels. Touch is blocked only after the cdTime2 delay, and
    /// the effect panel is hidden just before the reveal starts.
    /// </summary>
    IEnumerator WaitEffectsOver(int i)
    {
        m_panels[i].SetActive(true);

        yield return new WaitForSeconds(cdTime2);

        //阻挡全屏触控
        m_mask2.SetActive(true);
        NGlobal.MGame.MaskTouchEvent(true);

        m_panels[i].SetActive(false);

        ShowLottoAwardsList();

    }

    /// <summary>
    /// Each pass picks a random remaining index; the integer Random.Range excludes its upper bound,
    /// so the index is always in range. It appends that item to lottoAwardsList and removes it from
    /// the input, so the input ends empty and the field is returned.
    /// </summary>
    public List<LottoAwardsListData> RandomSortList(List<LottoAwardsListData> ListT)
    {
        while (ListT.Count > 0)
        {
            int index = UnityEngine.Random.Range(0, ListT.Count);
            lottoAwardsList.Add(ListT[index]);
            ListT.RemoveAt(index);
        }
        return lottoAwardsList;
    }

    public void RefrenceLottoGame()
    {
        NContainerLobby.Instance.BackView();
    }

    /// <summary>
    /// Only the item-point, RMB half and VIP ten lotto types are handled, and other types do
    /// nothing. On success the view closes before the request is sent, and on a shortfall a
    /// lack-of-gold or top-up prompt opens instead.
    /// </summary>
    public void BuyAgain()
    {
        if (_lottoType.Equals(LottoType.LottoType_ItemPoint))
        {
            if (NGlobal.MGame.playerInfo.Gold >= _curPrice)
            {
                NContainerLobby.Instance.BackView();

                // A free single draw becomes a paid single draw when repeated.
                if (_lottoRPCType.Equals(LottoRPCType.LottoRPCType_ItemOnceFree))
                {
                    _lottoRPCType = LottoRPCType.LottoRPCType_ItemOncePaid;
                }

                NRequest.LottoGameRequest(_lottoRPCType, swichIndex ,_lottoAwards, _count, -1, null);
            }
            else
            {
                NContainerLobby.Instance.GoldLack();
            }
        }
        else if (_lottoType.Equals(LottoType.LottoType_RMBHAFT))
        {
            if (NGlobal.MGame.playerInfo.Rmb >= _curPrice)
            {
                NContainerLobby.Instance.BackView();

                // The "New" ten-times type becomes the common ten-times type. The callback then
                // updates LottoPackage with this adjusted type.
                if (_lottoRPCType.Equals(LottoRPCType.LottoRPCType_RMBTenTimesCommonNew))
                {
                    _lottoRPCType = LottoRPCType.LottoRPCType_RMBTenTimesCommon;
                }

                NRequest.LottoGameRequest(_lottoRPCType, swichIndex, _lottoAwards, _count, -1, () => {
                    NGlobal.MGame.LottoPackage.UpdateLottoAward(LottoType.LottoType_RMBHAFT, _lottoRPCType);
                });
            }
            else
            {
                NContainerLobby.Instance.TipTopUp();
            }
            
        }
        else if (_lottoType.Equals(LottoType.LottoType_VIP_TEN))
        {
            if (NGlobal.MGame.playerInfo.Rmb >= _curPrice)
            {
                NContainerLobby.Instance.BackView();
                // VIP always sends VIPTenTimesCommon and ignores the stored _lottoRPCType.
                NRequest.LottoGameRequest(LottoRPCType.LottoRPCType_VIPTenTimesCommon, swichIndex, _lottoAwards, _count, -1, null);
            }
            else
            {
                NContainerLobby.Instance.TipTopUp();
            }
        }
    }
}
