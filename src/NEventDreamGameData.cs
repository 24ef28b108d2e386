using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The dream: the guided first battle that a new player plays, on the intro level, with the cards
/// the account starts with, before the lobby opens.
/// </summary>
public class NEventDreamGameData : NTreeLeaf
{
    public static void StartDreamGame()
    {
        NGlobal.MGame.SelectLevelID = NConstValue.PVEIntroLevelID;
        NRequest.StartGame(NGlobal.MGame.CardInfoPackage.GetOwnedCards(), new List<OwnedCardInfo>(), EGameType.EGT_Guide);
    }
}
