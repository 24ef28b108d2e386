using System;
using System.Collections;
using System.Collections.Generic;

public class NSysBecomeConfigList : NData<NSysBecomeConfig>
{
    /// <summary>
    /// The events that have not ended (an EndTime of 0 never ends), in table order.
    /// </summary>
    public List<NSysBecomeConfig> GetActiveBecomeConfig()
    {
        long lNow = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        return m_pElementList.FindAll(p => p.EndTime == 0 || p.EndTime >= lNow);
    }
}
