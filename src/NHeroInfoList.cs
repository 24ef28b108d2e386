/*
 * Holds the hero rows and looks one up through the inherited NData indexer.
 */
using System;

public class NHeroInfoList : NData<NHeroInfo>
{
    public NHeroInfo GetItemByIndex(int iID)
    {
        return this[iID];
    }
}
