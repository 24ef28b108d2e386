/*
 * Fills one lotto panel from data pushed down the tree. TreeData reads the LottoAwards entry and
 * the panel index, then GetDataLottoAwards picks the panel's sprites and title, the price icons
 * and the price labels. Free-draw cooldowns and the daily free count are read from NGlobal.MGame,
 * where NDataLottoPackage stores them. While a cooldown runs, a coroutine updates a countdown
 * label each second. At zero it asks for a lotto time sync and redraws if the panel still shows
 * the same index. CheckHeroCount turns configured draw milestones into a text of how many draws
 * are left.
 */
using UnityEngine;
using com.norbelio.common.proto.client;
using System;
using System.Collections;
using System.Collections.Generic;

public class NDataLotto : NTreeLeaf
{
    public AwardItem m_vipAwardIteml;

    public UILabel m_priceLabel;
    public UILabel m_tenPriceLabels;

    public UISprite m_priceIcon;
    public UISprite m_tenPriceIcon;

    public UISprite m_saleConerSprite;
    public UISprite m_freeConerSprite;

    public ShowGoldTimeContent m_goldTimeContent;

    public UILabel m_timeLabels;
    public UILabel m_rmbTimeLabel;
    public UILabel m_rmbHeroCountLabel;
    public UILabel m_titleLabel;

    public GameObject[] m_btnsObj;

    public UISprite[] m_kuangObjs;
    public UITexture[] m_itemTextures;
    public UISprite[] m_itemQuality;
    public UIButton[] m_itemBgs;

    public UITexture[] m_rmbTip;

    /// <summary>
    /// Seconds until the next free gold and rmb draws, copied from NGlobal.MGame on each redraw and
    /// passed to the countdown timers.
    /// </summary>
    private int goldCdTime;
    private int rmbCdTime;
    /// <summary>
    /// Panel index that chooses the sprite set; the countdown callbacks also check it before
    /// redrawing.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Daily count copied from NGlobal.MGame.lotto_freeCount and compared with MaxFreeCount.
    /// </summary>
    private int freeCount;
    private LottoAwards lottoAward;

    public NDataLotto()
    {
    }

    override protected void TreeData(string eventKey, object data)
    {
        base.TreeData(eventKey, data);
        NIntent _NIntent = new NIntent();

        _NIntent = data as NIntent;
        // The award data and the index are required keys, read before any drawing.
        lottoAward = _NIntent.Value<LottoAwards>("LottoAwardsData");
        currentIndex = _NIntent.Value<int>("curIndexData");
        GetDataLottoAwards(lottoAward, currentIndex);
        // Optional rmb data decides the tip textures. Without it, only a one-rmb panel sets them
        // from its own award, and other types keep their current textures.
        if (_NIntent.HaveKey("LottoRmbData"))
        {
            LottoAwards lottoRmbAaward = _NIntent.Value<LottoAwards>("LottoRmbData");
            SetRmbTipTexture(lottoRmbAaward);
        }
        else if (lottoAward.LottoType == LottoType.LOTTO_TYPE_ONE_RMB)
        {
            SetRmbTipTexture(lottoAward);
        }
    }

    private void SetRmbTipTexture(LottoAwards lottoaward)
    {
        // Both tip textures change together, picked only by whether RmbTenCommonTime is zero.
        if (lottoaward.RmbTenCommonTime == 0)
        {
            m_rmbTip[0].mainTexture = NManagerResources2.Load<Texture>(string.Format("UITexture/{0}.png", "cj004_1"));
            m_rmbTip[1].mainTexture = NManagerResources2.Load<Texture>(string.Format("UITexture/{0}.png", "cj004_1"));
        }
        else
        {
            m_rmbTip[0].mainTexture = NManagerResources2.Load<Texture>(string.Format("UITexture/{0}.png", "cj004_2"));
            m_rmbTip[1].mainTexture = NManagerResources2.Load<Texture>(string.Format("UITexture/{0}.png", "cj004_2"));
        }
    }

    void GetDataLottoAwards(LottoAwards lottoAward, int _currentIndex)
    {
        // Cooldowns and the free count are re-read on every call, so a redraw after a time sync
        // sees the new values.
        goldCdTime = NGlobal.MGame.syncGold;
        rmbCdTime = NGlobal.MGame.syncRmb;
        freeCount = NGlobal.MGame.lotto_freeCount;
        currentIndex = _currentIndex;
        
        // Index 0 and index 1 each have their own sprite and icon set; any other index keeps the
        // current sprites and only clears the title.
        if(currentIndex.Equals(0))
        {
            for (int i = 0; i < m_kuangObjs.Length; i++)
            {
                m_kuangObjs[i].spriteName = "c3cj13";
            }
            for (int i = 0; i < m_itemTextures.Length; i++)
            {
                m_itemTextures[i].mainTexture = NManagerGame.LoadStuffIcon("880011");
                m_itemQuality[i].spriteName = "c2bgq20";
                m_itemBgs[i].normalSprite = "c3cj12";
            }
            m_titleLabel.text = NManagerLanguage.TextByKeyAndValue(518);
        }
        else if(currentIndex.Equals(1))
        {
            for (int i = 0; i < m_kuangObjs.Length; i++)
            {
                m_kuangObjs[i].spriteName = "c3cj15";
            }
            for (int i = 0; i < m_itemTextures.Length; i++)
            {
                m_itemTextures[i].mainTexture = NManagerGame.LoadStuffIcon("880012");
                m_itemQuality[i].spriteName = "c2bgq30";
                m_itemBgs[i].normalSprite = "c3cj14";
            }
            // The title for index 1 depends on whether RmbTenCommonTime is zero, the same test
            // used for the tip textures.
            if (lottoAward.RmbTenCommonTime == 0)
            {
                m_titleLabel.text = NManagerLanguage.TextByKeyAndValue("519_4");
            }
            else
            {
                m_titleLabel.text = NManagerLanguage.TextByKeyAndValue("519_3");
            }
        }
        else
        {
            m_titleLabel.text = string.Empty;
        }

        // True only when the rmb cooldown has run out. For one-rmb awards SetPriceLabel pushes
        // false afterwards, so the value sent last is the one that holds.
        bool inLottoPoint = rmbCdTime > 0 ? false : true;
        Push("_inLottoPoint", inLottoPoint);

        SetPriceIcon(lottoAward.LottoType);
        SetPriceLabel(goldCdTime, rmbCdTime, lottoAward, freeCount);
    }

    void SetPriceIcon(LottoType lType)
    {
        // All buttons are shown first, so a type change also resets buttons hidden by an earlier
        // call; at least three buttons are needed. Types not listed keep all buttons and the
        // current icons.
        for (int i = 0; i < m_btnsObj.Length;i++ )
        {
            m_btnsObj[i].SetActive(true);
        }
        switch (lType)
        {
            case LottoType.LOTTO_TYPE_ONE_GOLD:
                m_priceIcon.spriteName = "c2ic01";
                m_tenPriceIcon.spriteName = "c2ic01";
                m_btnsObj[2].SetActive(false);
                break;
            case LottoType.LOTTO_TYPE_ONE_RMB:
                m_priceIcon.spriteName = "c2ic02";
                m_tenPriceIcon.spriteName = "c2ic02";
                m_btnsObj[2].SetActive(false);
                break;
            case LottoType.LOTTO_TYPE_ALL_STUFF_RMB:
                m_btnsObj[0].SetActive(false);
                m_btnsObj[1].SetActive(false);
                break;
        }
    }

    void SetPriceLabel(int goldFree, int stoneFree, LottoAwards lottoAward, int freeCount)
    {
        if (lottoAward.LottoType.Equals(LottoType.LOTTO_TYPE_ONE_GOLD))
        {
            m_goldTimeContent.gameObject.SetActive(true);
            m_rmbTimeLabel.gameObject.SetActive(false);
            m_rmbHeroCountLabel.gameObject.SetActive(false);
            // Example: MaxFreeCount 5 and freeCount 2 give useFreeCount 3, which is passed with
            // the maximum to the time content.
            int useFreeCount = lottoAward.MaxFreeCount - freeCount;
            // Three cases, checked in order. If the daily count has reached the maximum, the price
            // shows and no countdown starts. If a cooldown is running, the price shows and a
            // countdown starts. Otherwise the draw is free.
            if(freeCount >= lottoAward.MaxFreeCount)
            {
                m_priceLabel.text = string.Format("x{0}", lottoAward.SinglePrice);
                m_goldTimeContent.SetTimeAndCount(false, useFreeCount, lottoAward.MaxFreeCount);
                m_freeConerSprite.gameObject.SetActive(false);
            }
            else if (goldFree > 0)
            {
                
                m_priceLabel.text = string.Format("x{0}", lottoAward.SinglePrice);
                m_goldTimeContent.SetTimeAndCount(true, useFreeCount, lottoAward.MaxFreeCount);
                // The coroutine ends itself once its timer reaches zero.
                StartCoroutine(SetGoldCountdownTime(lottoAward));
                m_freeConerSprite.gameObject.SetActive(false);
            }
            else
            {
                m_freeConerSprite.gameObject.SetActive(true);
                m_priceLabel.text = NManagerLanguage.TextByKeyAndValue(2005);
                m_goldTimeContent.SetTimeAndCount(false, useFreeCount, lottoAward.MaxFreeCount);
            }
        }
        else if (lottoAward.LottoType.Equals(LottoType.LOTTO_TYPE_ONE_RMB))
        {
            m_goldTimeContent.gameObject.SetActive(false);
            m_rmbHeroCountLabel.gameObject.SetActive(true);
            // For one-rmb draws only the cooldown decides between the price and the free text; no
            // daily count is checked.
            if (stoneFree > 0)
            {
                m_priceLabel.text = string.Format("x{0}", lottoAward.SinglePrice);
                m_rmbTimeLabel.gameObject.SetActive(true);
                m_freeConerSprite.gameObject.SetActive(false);
                StartCoroutine(SetRmbCountdownTime(lottoAward));
            }
            else
            {
                m_rmbTimeLabel.gameObject.SetActive(false);
                m_freeConerSprite.gameObject.SetActive(true);
                m_priceLabel.text = NManagerLanguage.TextByKeyAndValue(2005);
            }
            CheckHeroCount(lottoAward);
            Push("_inLottoPoint", false);
        }
        else if (lottoAward.LottoType.Equals(LottoType.LOTTO_TYPE_ALL_STUFF_RMB))
        {
            m_goldTimeContent.gameObject.SetActive(false);
            m_rmbTimeLabel.gameObject.SetActive(false);
            m_rmbHeroCountLabel.gameObject.SetActive(false);
            m_freeConerSprite.gameObject.SetActive(false);
            // For this type the single price is shown through the award item as a diamond amount,
            // not through the price label.
            m_vipAwardIteml.SetAward(CommonAwardType.COMMON_AWARD_TYPE_DIAMOND, lottoAward.SinglePrice, false);
        }

        // A coefficient of exactly 10 hides the sale corner; any other value shows it.
        if(lottoAward.SaleCoefficient.Equals(10))
        {
            m_saleConerSprite.gameObject.SetActive(false);
        }
        else
        {
            m_saleConerSprite.gameObject.SetActive(true);
        }
        m_tenPriceLabels.text = string.Format("x{0}", lottoAward.TenPrice);
    }

    void CheckHeroCount(LottoAwards lottoAward)
    {
        // Config gives a comma-separated list of milestone draw counts and a period used past the
        // last milestone. The code below relies on the list being non-empty and ascending and on
        // the period not being 0. Convert.ToInt32 throws on non-numeric text.
        string testStr = NGlobal.SysConfig.GetStringValue("LottoProphaseCount");
        string DefaultStr = NGlobal.SysConfig.GetStringValue("LottoDefaultCount");
        string[] seperatenum = testStr.Split(new char[] { ',' });
        List<int> listnum = new List<int>();
        int defaultNum = Convert.ToInt32(DefaultStr);

        for (int i = 0; i < seperatenum.Length; i++)
        {
            int result = Convert.ToInt32(seperatenum[i]);
            listnum.Add(result);
        }

        // Draws counted so far are the free plus the paid single rmb draws, which UpdateLottoAward
        // in NDataLottoPackage also increments locally.
        int totalTime = lottoAward.RmbOneFreeTime + lottoAward.RmbOneCommonTime;
        for (int i = 0; i < listnum.Count; i++)
        {
            // A total exactly on a milestone shows text 372 with no number.
            if (totalTime == listnum[i])
            {
                m_rmbHeroCountLabel.text = NManagerLanguage.TextByKeyAndValue(372);
                return;
            }
        }

        // Past the last milestone the period takes over. The label shows text 372 when totalTime+1
        // is a multiple of the period, and otherwise the distance to the next such point. Example:
        // with period 10, milestones 3 and 8 and a total of 12, 13 is not a multiple, so
        // perfectPoint climbs to 19 and 7 is shown.
        if (totalTime + 1 > listnum[listnum.Count - 1])
        {
            if ((totalTime + 1) % defaultNum == 0)
            {
                m_rmbHeroCountLabel.text = NManagerLanguage.TextByKeyAndValue(372);
                return;
            }
            else
            {
                int perfectPoint = totalTime;
                while (!(((perfectPoint + 1) % defaultNum == 0)))
                {
                    perfectPoint++;
                }
                m_rmbHeroCountLabel.text = NManagerLanguage.TextByKeyAndValue(371, new object[] { perfectPoint - totalTime });
                return;
            }
        }
        else
        {
            for (int i = 0; i < listnum.Count; i++)
            {
                // Between two milestones, the distance to the next one is shown: a total of 5 with
                // milestones 3 and 8 shows 3. A total below the first milestone matches nothing
                // and ends with an empty label.
                if ((i + 1 < listnum.Count) && ((totalTime) > listnum[i] && totalTime < listnum[i + 1]))
                {
                    m_rmbHeroCountLabel.text = NManagerLanguage.TextByKeyAndValue(371, new object[] { listnum[i + 1] - totalTime });
                    return;
                }
            }
        }
        m_rmbHeroCountLabel.text = string.Empty;
    }

    IEnumerator SetGoldCountdownTime(LottoAwards lottoAward)
    {
        while (true)
        {
            NSyncTimer syncTimer = NGlobal.MGame.syncGoldTimer;
            // Remaining seconds are recomputed from the sync timer on each tick rather than
            // counted down locally; 3725 shows as 01:02:05.
            int next = syncTimer.FullGoldTime(goldCdTime);
            int nextsec = next % 60;
            int nextmin = (next / 60) % 60;
            int nexthour = next / 60 / 60;
            string str = String.Format("{0:D2}:{1:D2}:{2:D2}", nexthour, nextmin, nextsec);
            m_timeLabels.text = str;
            if (next <= 0)
            {
                // At zero the coroutine asks the server for fresh times and ends. The callback
                // redraws only if the panel still shows index 0, and that redraw starts a new
                // countdown if a cooldown is running again.
                NRequest.SyncLottoTimeRequest(() =>
                {
                    if (currentIndex.Equals(0))
                    {
                        GetDataLottoAwards(lottoAward, currentIndex);
                    }
                });
                yield break;
            }
            yield return new WaitForSeconds(1);
        }        
    }

    IEnumerator SetRmbCountdownTime(LottoAwards lottoAward)
    {
        while (true)
        {
            NSyncTimer syncTimer = NGlobal.MGame.syncRmbTimer;
            // Same loop as the gold countdown, using the rmb timer and label and redrawing only
            // while the panel shows index 1.
            int next = syncTimer.FullRMBTime(rmbCdTime);
            int nextsec = next % 60;
            int nextmin = (next / 60) % 60;
            int nexthour = next / 60 / 60;
            string str = String.Format("{0:D2}:{1:D2}:{2:D2}", nexthour, nextmin, nextsec);
            m_rmbTimeLabel.text = str;
            if (next <= 0)
            {
                NRequest.SyncLottoTimeRequest(() =>
                {
                    if (currentIndex.Equals(1))
                    {
                        GetDataLottoAwards(lottoAward, currentIndex);
                    }
                });
                yield break;
            }
            yield return new WaitForSeconds(1);
        }        
    }
}
