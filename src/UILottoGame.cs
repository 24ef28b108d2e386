/*
 * Runs the lotto screen, where a paused animation is scrubbed by touch drags or by the left and
 * right buttons to pick one prize pool, then eased onto that pool before draw requests are sent
 * for it. There are three pools when IsShowVipPanel passes and two otherwise, each with its own
 * clip. currentFrame is the target and nowFrame the shown position; Update moves nowFrame toward
 * the target while show is set, and on arrival curIndex is set, the draw buttons re-enabled and
 * that pool's awards pushed.
 */
using UnityEngine;
using System.Collections.Generic;
using com.norbelio.common.proto;
using com.norbelio.common.proto.client;


public class UILottoGame : NViewBase
{
    public GameObject[] m_selectBall;
    public Animation m_lottoAnim;
    public Animation m_lottoAnim2;
    public GameObject m_leftBtnObj;
    public GameObject m_rightBtnObj;
    public UIButton m_clickLottoSingleBtn;
    public UIButton m_clickLottoTenBtn;

    string twoItemAni = "UILottoGame02";
    string threeItemAni = "UILottoGame01";

    /// <summary>
    /// Pixels of horizontal drag per unit of frame: at the default of 320, a 160-pixel drag adds
    /// 0.5 to the frame.
    /// </summary>
    public float limitValue = 320f;
    /// <summary>
    /// Target position, made of a base of twoOrThree * 100000 plus the pool index; nowFrame below
    /// is the position currently shown.
    /// </summary>
    float currentFrame = 300000;
    float nowFrame = 300000;
    /// <summary>
    /// Set while nowFrame is easing toward currentFrame; it also makes LeftButton and RightButton
    /// ignore clicks.
    /// </summary>
    bool show = false;

    public float m_buttonSpeed = 1f;

    bool dragshow = false;

    float oldFrame = 0F;

    Vector3 touchPos = Vector3.zero;

    /// <summary>
    /// Length of the active clip, used as the modulus that turns a frame into clip time and pool
    /// index.
    /// </summary>
    float maxFrameCount = 0F;

    int curIndex = 0;
    int twoOrThree = 2;
    int freeCount = 0;
    int maxFreeCount = 0;
    
    List<LottoAwards> pData = new List<LottoAwards>();

    public NDataLotto  lottoData;

    public UILottoGame() : base() { }

    public override void OpenPanel(NIntent intent)
    {
        base.OpenPanel(intent);

        curIndex = intent.Value<int>("curIndexData");

        Push("goldLabel", NGlobal.MGame.playerInfo.Gold);
        Push("rmbLabel", NGlobal.MGame.playerInfo.Rmb);

        if (IsShowVipPanel())
        {
            // Speed 0 keeps the clip paused after Play, so its time moves only when it is set
            // directly, starting at the pool index.
            m_lottoAnim[threeItemAni].speed = 0F;
            m_lottoAnim.Play(threeItemAni);
            m_lottoAnim[threeItemAni].time = curIndex;
            maxFrameCount = m_lottoAnim[threeItemAni].length;
            twoOrThree = 3;
            m_selectBall[0].SetActive(false);
            m_selectBall[1].SetActive(true);
        }
        else
        {
            m_lottoAnim2[twoItemAni].speed = 0F;
            m_lottoAnim2.Play(twoItemAni);
            m_lottoAnim2[twoItemAni].time = curIndex;
            maxFrameCount = m_lottoAnim2[twoItemAni].length;
            twoOrThree = 2;
            m_selectBall[1].SetActive(false);
            m_selectBall[0].SetActive(true);
        }
        
        
        // Example: two pools, curIndex 1 and a clip 2 long give 200001 for both, and 200001 % 2 is
        // 1, matching the clip time set above.
        currentFrame = twoOrThree * 100000 + curIndex;
        nowFrame = twoOrThree*100000 + curIndex;
        oldFrame = 0F;

        

        BtnShow();

        dragshow = false;
        show = false;

        
        // DirtyData is handed to GetData, and when GetData already returns data it is also run
        // straight away.
        if (NGlobal.MGame.LottoPackage.GetData(DirtyData) != null)
        {
            DirtyData();
        }

    }
    public override void RefreshPanel()
    {
        base.RefreshPanel();

        UpdateCache();

        
    }

    private void UpdateCache()
    {
        // Cleared first so that a missing response leaves the cache empty instead of holding the
        // previous awards.
        pData.Clear();
        SyncLottoTimeResponse response = NGlobal.MGame.LottoPackage.GetData(null) as SyncLottoTimeResponse;
        // The cast result is null if the lotto response has not arrived yet; the cache then stays
        // empty.
        if (response == null)
        {
            return;
        }
        for (int i = 0; i < response.LottoAwardsCount; i++)
        {
            pData.Add(response.GetLottoAwards(i));
        }
    }

    /// <summary>
    /// Reads the free-draw limit from the first pool's entry and pushes the current pool together
    /// with pData[1] as the paid-currency award, so pData must hold at least two entries and one at
    /// curIndex.
    /// </summary>
    private void DirtyData()
    {
        UpdateCache();
        if (pData != null)
        {
            freeCount = NGlobal.MGame.lotto_freeCount;
            maxFreeCount = pData[0].MaxFreeCount;

            PushAwardsData(pData[curIndex], curIndex, pData[1]);
        }
        else
        {
            NDebug.LogError("LottoAwards Data is null!");
        }
    }

    public void OnDragStart()
    {
        // The drag is measured from the first touch's screen position, not from the delta
        // argument.
        touchPos = Input.GetTouch(0).position;
        dragshow = true;
        oldFrame = currentFrame;
    }
    public void OnDrag(Vector2 delta)
    {
        if (!dragshow)
        {
            return;
        }
        Vector3 end = Vector3.zero;
        end = Input.GetTouch(0).position;
        // Dragging left makes dis.x positive and raises the frame: with limitValue 320, a
        // 640-pixel leftward drag adds 2.
        Vector3 dis = touchPos - end;
        float addFrame = dis.x / limitValue;

        currentFrame = oldFrame + addFrame;
        nowFrame = oldFrame + addFrame;
        // The clamp range runs from 199999.99 to 200001.02 for two pools and from 299999.99 to
        // 300002.03 for three, keeping a drag between about the first and the last pool.
        float minFrame = twoOrThree * 100000 - 0.01f;
        float maxFrame = twoOrThree * 100000.01f + (twoOrThree - 1);
        currentFrame = Mathf.Min(maxFrame, currentFrame);
        currentFrame = Mathf.Max(minFrame, currentFrame);
        nowFrame = Mathf.Min(maxFrame, nowFrame);
        nowFrame = Mathf.Max(minFrame, nowFrame);
        if (IsShowVipPanel())
        {
            m_lottoAnim[threeItemAni].time = currentFrame % maxFrameCount;
        }
        else
        {
            m_lottoAnim2[twoItemAni].time = currentFrame % maxFrameCount;
        }
    }
    public void OnDragEnd()
    {
        dragshow = false;
        touchPos = Vector3.zero;
        // Rounding snaps the target to the nearest pool, for example 200000.6 to 200001, and show
        // then makes Update ease nowFrame there.
        currentFrame = Mathf.Round(currentFrame);
        show = true;
        oldFrame = 0F;
    }

    private void Update()
    {
        if (!show)
        {
            return;
        }

        // Each frame moves nowFrame by deltaTime times m_buttonSpeed toward the target, forward or
        // backward; equality goes straight to the arrival step.
        if (nowFrame < currentFrame)
        {
            UpdateAnimTime(Time.deltaTime * m_buttonSpeed);
        }
        else if (nowFrame > currentFrame)
        {
            UpdateAnimTime(-Time.deltaTime * m_buttonSpeed);
        }
        else
        {
            UpdateAnimTime(0);
            show = false;
        }
    }

    void UpdateAnimTime(float freamtime)
    {
        nowFrame += freamtime;

        // Both draw buttons stay unclickable during the movement and are re-enabled only by one of
        // the arrival branches below.
        m_clickLottoSingleBtn.GetComponent<BoxCollider>().enabled = false;
        m_clickLottoTenBtn.GetComponent<BoxCollider>().enabled = false;
        // A step that reaches or passes the target snaps nowFrame onto it, and curIndex becomes
        // the whole-number clip time at that point.
        if (freamtime > 0 && nowFrame >= currentFrame)
        {
            show = false;
            nowFrame = currentFrame;
            curIndex = (int)(nowFrame % maxFrameCount);
            m_clickLottoSingleBtn.GetComponent<BoxCollider>().enabled = true; 
            m_clickLottoTenBtn.GetComponent<BoxCollider>().enabled = true;
            // No paid-currency award is passed here, so LottoRmbData is pushed only by DirtyData.
            PushAwardsData(pData[curIndex], curIndex);
        }
        else if (freamtime < 0 && nowFrame <= currentFrame)
        {
            show = false;
            nowFrame = currentFrame;
            curIndex = (int)(nowFrame % maxFrameCount);
            m_clickLottoSingleBtn.GetComponent<BoxCollider>().enabled = true;
            m_clickLottoTenBtn.GetComponent<BoxCollider>().enabled = true;
            PushAwardsData(pData[curIndex], curIndex);
        }
        else if (freamtime == 0)
        {
            show = false;
            nowFrame = currentFrame;
            curIndex = (int)(nowFrame % maxFrameCount);
            m_clickLottoSingleBtn.GetComponent<BoxCollider>().enabled = true;
            m_clickLottoTenBtn.GetComponent<BoxCollider>().enabled = true;
            PushAwardsData(pData[curIndex], curIndex);
        }

        if (IsShowVipPanel())
        {
            m_lottoAnim[threeItemAni].time = nowFrame % maxFrameCount;
        }
        else
        {
            m_lottoAnim2[twoItemAni].time = nowFrame % maxFrameCount;
        }
        BtnShow();
    }

    public void LeftButton()
    {
        if (show)
        {
            return;
        }
        // Steps by one pool: with a clip 2 long and two pools, the target moves by 1.
        currentFrame -= maxFrameCount / twoOrThree;
        show = true;
    }

    public void RightButton()
    {
        if (show)
        {
            return;
        }
        currentFrame += maxFrameCount / twoOrThree;
        show = true;
    }

    public void OnceLottoClick()
    {
        GetButtonData(1);
    }
    public void TenTimesLottoClick()
    {
        GetButtonData(10);
    }

    public void VipTimesLottoClick()
    {
        // Only the third pool, index 2, accepts this click, and the VIP function is checked again
        // before a single draw is sent; a failing check shows one of two tips, chosen by the
        // client config lock state.
        if (curIndex.Equals(2))
        {
            NSysVipFunction sv = NGlobal.VipFunctionList.VipFunction(NGlobal.MGame.Vip.VipLevel, 7);
            if (null == sv || !sv.UnLock)
            {
                if (NGlobal.MGame.ClientConfigState(ClientConfigType.ClientConfigType_LockVipFunction))
                {
                    NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(80524));
                }
                else {
                    string str = NManagerLanguage.TextByKeyAndValue(524,NGlobal.VipFunctionList.VipFunctionUnLock(16));
                    NContainerLobby.Instance.OpenTips(str);
                }

                return;
            }

            GetButtonData(1);
        }
    }

    /// <summary>
    /// Picks the request type from the pool and the count, checks the balance and sends the draw:
    /// pool 0 is checked against gold, pool 1 and every higher index against Rmb.
    /// </summary>
    void GetButtonData(int count)
    {
        LottoRPCType typeIndex;

        float costValue = 0;

        costValue = GetPrice(curIndex, count);
        freeCount = NGlobal.MGame.lotto_freeCount;

        if (curIndex.Equals(0))
        {
            typeIndex = LottoRPCType.ReqBasics2;
            if (count.Equals(1))
            {
                // A single pool 0 draw with syncGold at or below 0 while freeCount is below
                // maxFreeCount is sent at once as ReqBasics2, and the balance check below skips
                // that type.
                if (NGlobal.MGame.syncGold <= 0 && freeCount < maxFreeCount)
                {
                    typeIndex = LottoRPCType.ReqBasics2;
                    NRequest.LottoGameRequest(typeIndex, curIndex, pData[curIndex], count, maxFreeCount);
                }
                else
                {
                    typeIndex = LottoRPCType.ReqBasics1;
                }
            }
            else if (count.Equals(10))
            {
                typeIndex = LottoRPCType.ReqBasics3;
            }

            if (typeIndex != LottoRPCType.ReqBasics2)
            {
                if (NGlobal.MGame.playerInfo.Gold >= costValue)
                {
                    NRequest.LottoGameRequest(typeIndex, curIndex, pData[curIndex], count, maxFreeCount);
                }
                else
                {
                    NContainerLobby.Instance.GoldLack();
                }
            }
        }
        else if (curIndex.Equals(1))
        {
            typeIndex = LottoRPCType.ReqRegular2;
            if (count.Equals(1))
            {
                // A single pool 1 draw with syncRmb at or below 0 is sent as ReqRegular2 without a
                // balance check; both pool 1 send paths update the Regular award in LottoPackage
                // from the request callback.
                if (NGlobal.MGame.syncRmb <= 0)
                {
                    typeIndex = LottoRPCType.ReqRegular2;
                    NRequest.LottoGameRequest(typeIndex, curIndex, pData[curIndex], count, maxFreeCount,
                        () =>
                        {
                            NGlobal.MGame.LottoPackage.UpdateLottoAward(LottoType.Regular, typeIndex);
                        });
                }
                else
                {
                    typeIndex = LottoRPCType.ReqRegular1;
                }
            }
            else if (count.Equals(10))
            {
                typeIndex = LottoRPCType.ReqRegular3;
            }

            if (typeIndex != LottoRPCType.ReqRegular2)
            {
                if (NGlobal.MGame.playerInfo.Rmb >= costValue)
                {
                     NRequest.LottoGameRequest(typeIndex, curIndex, pData[curIndex], count, maxFreeCount,
                        () =>
                        {
                             NGlobal.MGame.LottoPackage.UpdateLottoAward(LottoType.Regular, typeIndex);
                        });
                }
                else
                {
                    NContainerLobby.Instance.TipTopUp();
                }
            }
        }
        else
        {
            // Pools from index 2 up send ReqVip1 for a single draw or ReqVip2 for ten, always
            // after the Rmb check.
            typeIndex = LottoRPCType.ReqVip1;
            if (count.Equals(1))
            {
                typeIndex = LottoRPCType.ReqVip1;
            }
            else if (count.Equals(10))
            {
                typeIndex = LottoRPCType.ReqVip2;
            }

            if (NGlobal.MGame.playerInfo.Rmb >= costValue)
            {
                NRequest.LottoGameRequest(typeIndex, curIndex, pData[curIndex], count, maxFreeCount);
            }
            else
            {
                NContainerLobby.Instance.TipTopUp();
            }
        }
    }

    /// <summary>
    /// Any count other than 1 is priced at the pool's TenPrice.
    /// </summary>
    float GetPrice(int curIndex, int count)
    {
        if (count.Equals(1))
        {
            return pData[curIndex].SinglePrice;
        }
        else
        {
            return pData[curIndex].TenPrice;
        }
    }
    /// <summary>
    /// Bundles the award data into one intent pushed under _showLottoResponse; LottoRmbData is
    /// included only when rmbAward is given.
    /// </summary>
    void PushAwardsData(LottoAwards lottoAward, int _currentIndex, LottoAwards rmbAward = null)
    {
        NIntent data = new NIntent();
        data.Push("LottoAwardsData", lottoAward);
        data.Push("curIndexData", _currentIndex);
        if (null != rmbAward)
        {
            data.Push("LottoRmbData", rmbAward);
        }
        Push("_showLottoResponse", data);
    }

    bool IsShowVipPanel()
    {
        NSysVipFunction sv = NGlobal.VipFunctionList.VipFunction(NGlobal.MGame.Vip.VipLevel, 7);
        if (null == sv || !sv.UnLock)
        {
            return  false;
        }
        else
        {
            return  true;
        }
    }

    /// <summary>
    /// With two pools, curIndex 1 hides the right button and shows the left, and curIndex 0 does
    /// the reverse; a middle pool shows both.
    /// </summary>
    void BtnShow()
    {
        if (curIndex >= twoOrThree - 1)
        {
            m_rightBtnObj.SetActive(false);
            m_leftBtnObj.SetActive(true);
        }
        else if (curIndex <= 0)
        {
            m_rightBtnObj.SetActive(true);
            m_leftBtnObj.SetActive(false);
        }
        else
        {
            m_rightBtnObj.SetActive(true);
            m_leftBtnObj.SetActive(true);
        }
    }

    public void OnClickShowRewardsForGold()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenShowRewardsPanel", 1);
    }
    public void OnClickShowRewardsForRmb()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenShowRewardsPanel", 2);
    }
    public void OnClickShowRewardsForVIP()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenShowRewardsPanel", 3);
    }
}
