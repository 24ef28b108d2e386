/*
 * Shows a hero's stone progress as "have/need", or text key 84 once the owned card has 7 stars.
 */
using System;
using UnityEngine;

public class NEventStone : NTreeLeaf 
{
    public UILabel m_label;
    
    protected override void TreeData(string eventKey, object data)
    {
        int actorId = System.Convert.ToInt32(data);
        com.norbelio.common.proto.client.OwnedCardInfo cardInfo
            = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfo(actorId);
        int have = NGlobal.MGame.GetStoneByActorID(actorId);
        // A missing card record falls through to the progress branch.
        if (cardInfo != null && cardInfo.Star == 7)
        {
            m_label.text = NManagerLanguage.TextByKeyAndValue(84);
        }
        else
        {
            int needStone
                = NGlobal.MActor.CardInfoPackage.GhostStoneCountByActorId(actorId);
            m_label.text = string.Format("{0}/{1}", have, needStone);
        }
    }
}
