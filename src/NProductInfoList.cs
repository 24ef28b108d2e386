/*
 * Looks up shop products in the loaded element list, by product id or by channel.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class NProductInfoList : NData<NProductInfo>
{
    public NProductInfo ProductInfoByProductId(string sProductID)
    {
        // Find returns the first matching product, or null when none has this id.
        return m_pElementList.Find(p => p.ProductId == sProductID);
    }

    public bool HasProductsByChannel(string sChannelID)
    {
        return m_pElementList.Exists(p => p.Channel == sChannelID);
    }

    public List<string> ProductIdListByChannel(string sChannelID)
    {
        // FindAll keeps the order of the element list.
        return m_pElementList.FindAll(p => p.Channel == sChannelID).ConvertAll(p => p.ProductId);
    }
}
