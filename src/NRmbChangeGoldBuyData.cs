/*
 * Serves gold purchase records from the rmb change gold package to the table and sends the buy
 * request. InitData copies List_buyGoldData. When Add_buyGoldData exists and the list holds more
 * than one record, it also starts a coroutine that pushes a "_scollViewTrans" event once per extra
 * record. Those extra records are not added to the table here.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using com.norbelio.common.proto.client;



public class NRmbChangeGoldBuyData : NTableData
{
    public NTableView m_tableView;

    private List<NBuyGoldData> m_mDatas = new List<NBuyGoldData>();

    public override void InitData(object data)
    {
        m_mDatas.Clear();

        List<NBuyGoldData> childList = NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData;

        List<NBuyGoldData> addList = NGlobal.MGame.rmbChangeGoldPackage.Add_buyGoldData;

        if(childList!=null && childList.Count>0){
            for (int i = 0; i < childList.Count; i++)
            {
                m_mDatas.Add(childList[i]);
            }
        }

        m_tableView.TableChange();

        //添加拓展数据
        if(addList != null && childList != null && childList.Count>1)
        {
            StartCoroutine(CrontabAction(addList.Count));
        }
        
    }

    IEnumerator CrontabAction(int count)
    {
        // The pushes are spaced 0.4 s apart, so 3 extra records push at 0 s, 0.4 s and 0.8 s, and
        // the coroutine ends one second after the last wait.
        for(int i=0;i<count;i++)
        {
            Push("_scollViewTrans", null);
            yield return new WaitForSeconds(0.4f);
        }
        yield return new WaitForSeconds(1f);
    }

    public override void UpdateData(object data)
    {
        NDebug.Log("updateData ...");
        InitData(null);
        m_tableView.UpdateDrawCell();
    }

    // The buy button: gold for diamonds, at the price of the day's next purchase (the day's
    // purchases as the login and each purchase sync them).
    public void OnClickBuy()
    {
        SyncBuyGold bought = NGlobal.MGame.rmbChangeGoldPackage.GetData() as SyncBuyGold;
        // With DailyCurrentCount 3, the price asked for is SysPurchaseCost(2, 4); with no synced
        // data it is SysPurchaseCost(2, 1).
        NRequest.RmbChangeGoldRequest(false, NGlobal.MGame.SysPurchaseCost(2, (bought == null ? 0 : bought.DailyCurrentCount) + 1), 1);
    }

    public override int CellCount()
    {
        return m_mDatas.Count;
    }

    public override object CellData(int index)
    {
        if (index < m_mDatas.Count)
        {
            return (NBuyGoldData)m_mDatas[index];
        }
        // An index past the end returns a boxed 0 rather than null, so the cell's "as
        // NBuyGoldData" cast yields null.
        return 0;
    }
}
