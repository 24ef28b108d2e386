/*
 * Serves the product package's ids to the table in pairs, one pair per row.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class NProductTableData : NTableData
{
    public NTableView m_tableView;
    private List<string> m_productList = new List<string>();

    public override void InitData(object data)
    {
        m_productList.Clear();

        NDataProductPackage dataProductPackage = NGlobal.MGame.ProductPackage;

        m_productList = dataProductPackage.ProductIdList();
        NDebug.Log("productList.count : {0}", m_productList.Count);
        m_tableView.TableChange();
        m_tableView.ScrollResetPosition();
    }

    public override int CellCount()
    {
        int row = m_productList.Count;
        // Rows are the id count halved and rounded up, so 5 products give 3 rows.
        return Mathf.CeilToInt(row / 2f);
    }

    public override object CellData(int index)
    {

        List<string> productitem = new List<string>();
        // Row index 2 takes ids 4 and 5 and stops at the end of the list, so with an odd count the
        // last row holds one id.
        for (int i = index * 2, j = 0; i < m_productList.Count && j < 2; i++, j++)
        {
            productitem.Add(m_productList[i]);
        }
        return productitem;
    }

}
