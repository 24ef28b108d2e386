/*
 * Holds one expedition's id, times, status and four team slots of owned-card unique ids;
 * GetPlayerIds resolves the slots through the card package into the cards' Id values.
 */
using System.Collections;
using com.norbelio.common.proto.client;

/// <summary>
/// Expedition team selection. Four slots, where 0 marks an empty slot.
/// </summary>
public class NJunglingPackageData
{
	public int junglingId;
	public ArrayList playerTeamIdList;
	public int playerTeamId;
	public int junglingStartTime;
	public int junglingEndTime;
	public int junglingStatus;
    public NJunglingPackageData()
	{
		playerTeamIdList = new ArrayList();
		playerTeamIdList.Add(0);
		playerTeamIdList.Add(0);
		playerTeamIdList.Add(0);
		playerTeamIdList.Add(0);
	}
	
	[NoToLua]
	public string GetPlayerIds()
	{
		// Builds "id;" per slot, e.g. "3;5;6;8;" for four found cards; any empty slot makes the
		// whole result empty, and unfound cards are skipped.
		string ids = string.Empty;
		for (int i = 0; i < playerTeamIdList.Count; i++)
		{
			int uniqueId = (int)playerTeamIdList[i];
			if (uniqueId != 0)
			{
				OwnedCardInfo playerCard = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(uniqueId);
				if (playerCard != null)
	                ids += string.Format("{0};", playerCard.Id);
			}
            else
            {
                return string.Empty;
            }
		}
		return ids;
	}
}
