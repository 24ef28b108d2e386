/*
 * Displays and buys one shop product. SetVipBuyItem reads the product info by id and fills the
 * corner badge, icon, price, name and description, with a separate layout for monthly and lifelong
 * cards. Buy starts a channel payment. On success or pending, it records the order id, and
 * HandleAnySDKQuery then polls the server up to three times, after waits of 1, 2 and 3 seconds.
 * Polling stops once it has gathered as many results as there are recorded orders. The results are
 * then shown one dialog at a time; successful ones update the product package, card state and
 * panels.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NVipBuyItem : MonoBehaviour
{
    public NTreeRoot m_treeRoot;
    public UISprite m_spriteCorner;
    public GameObject cornerObj;
    public UITexture m_texture;
    public UISprite m_spriteDiamondIcon;
    public UILabel m_labelName;
    public UILabel m_labelDesc;
    public UILabel m_labelButton;
    public UIButton m_buyButton;
    public UISprite m_descBg;

    public UISprite m_spriteProductCardName;
    public UISprite m_spriteProductPrice;
    /// <summary>
    /// Stored by SetVipBuyItem and used by Buy and by the purchase-limit check in the description.
    /// </summary>
    private string m_productId = string.Empty;

    public void SetVipBuyItem(string productId)
    {
        NProductInfo info = NGlobal.ProductList.ProductInfoByProductId(productId);
        m_productId = productId;

        string spriteCornerName = info.CornerResourceName;
        // The badge shows only when a corner sprite name exists and this product has never been
        // bought.
        if (!string.IsNullOrEmpty(spriteCornerName) && NGlobal.MGame.ProductPackage.ProductBuyCount(productId) == 0)
        {
            cornerObj.SetActive(true);
            this.m_spriteCorner.spriteName = spriteCornerName;
            this.m_spriteCorner.enabled = true;
        }
        else
        {
            cornerObj.SetActive(false);
            this.m_spriteCorner.enabled = false;
        }

        // Price text. Card products clear it below and show the price as a sprite instead.
        m_labelButton.text = NManagerLanguage.TextByKeyAndValue(581, new object[] { info.RMB });

        if (info.MonthlyCard || info.LifeLongCard)
        {
            m_labelButton.text = string.Empty;
            this.m_spriteDiamondIcon.gameObject.SetActive(false);
            this.m_texture.gameObject.SetActive(true);
            
            if (info.MonthlyCard)
            {
                m_spriteProductCardName.spriteName = "Acbg37";
                m_spriteProductPrice.spriteName = "Acbg39";
            }

            // This is checked after MonthlyCard, so a product flagged as both gets the lifelong
            // sprites.
            if (info.LifeLongCard)
            {
                m_spriteProductCardName.spriteName = "Acbg38";
                m_spriteProductPrice.spriteName = "Acbg40";
            }

            m_texture.mainTexture = NManagerResources2.Load<Texture>(info.IconResourceName);
        }
        else
        {
            this.m_texture.gameObject.SetActive(false);
            this.m_spriteDiamondIcon.gameObject.SetActive(true);
            this.m_spriteDiamondIcon.spriteName = info.IconResourceName;
        }

        this.m_labelName.text = info.Desc1;

        NDataProductPackage dataProductPackage = NGlobal.MGame.ProductPackage;
        // A monthly card that is still active shows its remaining days (text 265). An inactive one
        // shows Desc2.
        if (info.MonthlyCard && dataProductPackage.MonthlyCardEffect())
        {
            m_labelDesc.text = NManagerLanguage.TextByKeyAndValue(265, new object[] { dataProductPackage.MonthlyLeftDay() });
        }
        else if (info.MonthlyCard)
        {
            m_labelDesc.text = info.Desc2;
        }

        if (!info.MonthlyCard)
        {
            if (info.LifeLongCard)
            {
                m_labelDesc.text = info.Desc2;
            }
            else if (dataProductPackage.ProductBuyCount(m_productId) < info.LimitTimes)
            {
                m_labelDesc.text = info.Desc2;
                m_labelDesc.text += NManagerLanguage.TextByKeyAndValue(267);
            }
            else
            {
                m_labelDesc.text = string.Empty;
            }
        }

        // The description background is hidden whenever the description text is empty.
        if (string.IsNullOrEmpty(m_labelDesc.text))
        {
            m_descBg.alpha = 0;
        }
        else
        {
            m_descBg.alpha = 1;
        }

        if (info.MonthlyCard || info.LifeLongCard)
        {
            m_buyButton.normalSprite = "c3cj14";
        }
        else
        {
            m_buyButton.normalSprite = "c3cj14_1";
        }
    }

    public void Buy()
    {
        NProductInfo info = NGlobal.ProductList.ProductInfoByProductId(this.m_productId);
        // When the charge-display config is off, buying a monthly card with more than 5 days left
        // only shows tip 266. For example, 6 days left blocks the purchase and 5 allows it.
        if (!NGlobal.MGame.ClientConfigState(ClientConfigType.ClientConfigType_ShowCharge) && info != null && info.MonthlyCard && NGlobal.MGame.ProductPackage.MonthlyLeftDay() > 5)
        {
            NContainerLobby.Instance.OpenTips(266);
            return;
        }

        NDebug.Log("buy.productId : {0}", m_productId);
        NManagerChannel.Instance.Pay(this.m_productId, result => 
        {
            NDebug.Log("---buy.result : {0}", result);
            // NowPaying counts the same as Success, so a pending payment is also recorded and
            // polled for.
            bool buy = result == EProductResult.Success || result == EProductResult.NowPaying;

            if (buy)
            {
                string orderId = NManagerChannel.Instance.OrderId();
                NDebug.Log("orderId : {0}", orderId);
                NManagerAnalytics.Instance.ChargeRequest(orderId, m_productId);
                // AddOrderId raises OrderCount, which CrontabQuery compares against the number of
                // collected results.
                NGlobal.MGame.ProductPackage.AddOrderId(orderId);

                this.HandleAnySDKQuery();
            }
            else if (result == EProductResult.Canel || result == EProductResult.Fail)
            {
                NContainerLobby.Instance.OpenCNFormatTips("pay_cancel");
            }
            else
            {
                NContainerLobby.Instance.OpenCNFormatTips("pay_result", (int)result);
            }
        });
    }

    private void HandleAnySDKQuery()
    {
        NViewContainerBase.StartWait();
        List<BuyProductResult> productList = new List<BuyProductResult>();
        // Polling starts at attempt 0. When it ends, the wait indicator stops, and an empty result
        // list shows message 260 instead of any result dialogs.
        StartCoroutine(CrontabQuery(0, productList, () => 
        {
            NViewContainerBase.StopWait();
            if (productList.Count == 0)
            {
                NContainerLobby.Instance.CreateInfo(260, EMessageType.EMT_ONEBTN, null, null);
            }
            else
            {
                DisplayResult(0, productList);
            }
        }));
    }

    /// <summary>
    /// Steps through the results via dialog callbacks. Closing the dialog for index calls
    /// DisplayResult with index + 1, and the chain ends once index reaches the list count. Each
    /// shown result removes its order id.
    /// </summary>
    private void DisplayResult(int index, List<BuyProductResult> productList)
    {
        if (index < productList.Count)
        {
            BuyProductResult result = productList[index];
            NGlobal.MGame.ProductPackage.RemoveOrderId(result.OrderId);

            // A ResultCode of 0 is handled as a completed purchase.
            if (result.ResultCode == 0)
            {
                NManagerAnalytics.Instance.ChargeSuccess(result.OrderId, result.ProductId);
                NGlobal.MGame.ProductPackage.AddProductCount(result.ProductId);
                NGlobal.MBehavior.BuyProductId(result.ProductId);

                if (result.HasMonthlyCardInfo)
                {
                    NGlobal.MGame.ProductPackage.MonthlyCardInfo = result.MonthlyCardInfo;
                    if (NGlobal.MGame.ProductPackage.MonthlyCardInfo.IsMonthlyCard)
                    {
                        NGlobal.MGame.ActivityPackage.RefreshMonthCardActivity();
                    }
                }

                if (result.HasLifeLongCard)
                {
                    NGlobal.MGame.ProductPackage.LifeCard = result.LifeLongCard;
                }

                this.m_treeRoot.Push("_refreshVipPanel", null);
                this.m_treeRoot.Push("_refreshActvity", null);
                // PayTime is a timestamp converted to local display as hours and minutes for text
                // 261.
                DateTime dataTime = NUtils.GetDateTimeByTimestamps(result.PayTime);
                string content = NManagerLanguage.TextByKeyAndValue(261, new object[] { dataTime.ToString("HH:mm") });
                NContainerLobby.Instance.CreateInfo(content, EMessageType.EMT_ONEBTN, () => 
                {
                    DisplayResult(index + 1, productList);
                }, null);
            }
            else
            {
                NContainerLobby.Instance.CreateError(NManagerLanguage.TextByKeyAndValue(262), EMessageType.EMT_ONEBTN, () => 
                {
                    DisplayResult(index + 1, productList);
                }, null);
            }
        }
    }

    private IEnumerator CrontabQuery(int count, List<BuyProductResult> productList, Callback callback)
    {
        // count numbers the attempts, with waits of 1, 2 and 3 seconds. The fourth call (count 4 >
        // 3) runs the callback without querying, so there are at most three queries.
        ++count;
        float[] waitSecond = new float[] { 1.0f, 2.0f, 3.0f };
        if (count > waitSecond.Length)
        {
            callback();
            yield break;
        }

        float second = waitSecond[count - 1];
        yield return new WaitForSeconds(second);

        HandleQuery(productList, () => 
        {
            // Polling ends early once results reach the order count. For example, with one order
            // and one result from the first query, the callback runs after about one second.
            if (productList.Count >= NGlobal.MGame.ProductPackage.OrderCount())
            {
                callback();
            }
            else
            {
                // The next attempt is a new coroutine started from the response callback, carrying
                // count forward.
                StartCoroutine(CrontabQuery(count, productList, callback));
            }
        });
    }

    private void HandleQuery(List<BuyProductResult> productResultList, Callback callback)
    {
        NRequest.QueryProductResult((IList<BuyProductResult> results) => 
        {
            // Results are appended across attempts rather than replaced.
            productResultList.AddRange(results);
            callback();
        });
    }
}
