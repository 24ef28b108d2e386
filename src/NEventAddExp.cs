/*
 * Feeds one essence item into the shown card per call. It checks the remaining count and the
 * card's experience cap, decrements the panel's count, adds the item's experience locally, plays
 * level-up and label effects, and sends the use request to the server, broadcasting _stuffUpdate
 * when it returns. m_runing blocks further calls until the hero display finishes its update, and
 * OnEnable clears it.
 */
using UnityEngine;
using com.norbelio.common.proto.client;

public class NEventAddExp : NTreeLeaf
{
	public NEventHeroAddExp m_heroInfo;
	public NEventCardLevelUp m_levelUp;
	public NEventAddExpLabel m_addExpLabel;
	private bool m_runing;

	public NEventAddExp()
	{

	}

	private void OnEnable()
	{
		m_runing = false;
	}

	public void AddExp()
	{
		if ( m_runing )
		{
			return;
		}

		NDebug.Log( "add exp" );

		int curActorId = m_heroInfo.ActorId;
		OwnedCardInfo curActorCartInfo = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfo(curActorId);

		int curEssenceId = ValueOfPanelData<int>("_dataId");
		int curEssenceCount = ValueOfPanelData<int>("_count");
		// An empty stack or a card already at max experience shows a tip and changes nothing.
		if (curEssenceCount == 0 || NGlobal.MActor.CardInfoPackage.CardIsMaxExp(curActorCartInfo))
		{
			if (curEssenceCount == 0)
			{
				NViewContainerBase.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2114));
			}
			else
			{
				NViewContainerBase.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2113));
			}
		}
		else
		{
			// The panel count drops before the server replies, so the display reflects each use at
			// once.
			PushOfPanelData("_count", curEssenceCount - 1);

			StuffInfo curEssence = NGlobal.MGame.StuffInfoPackage.GetStuffInfo(curEssenceId);
			NSysItemInfo itemInfo = NGlobal.SysItemInfoList[curEssence.ItemId];
			OwnedCardInfo builder = NGlobal.MActor.CardInfoPackage.CardAddExp(curActorCartInfo, itemInfo.ConsumeValue);

            NDebug.Log("cardBuilder Exp : {0}", builder.Exp);

			// The level difference may be zero, positive or negative. The level-up animation plays
			// for any change, but the behavior counter only counts a rise; going from level 3 to 5
			// reports 2.
			if (builder.Level != curActorCartInfo.Level)
			{
				m_levelUp.Play(builder.Level - curActorCartInfo.Level, false);

				if (builder.Level > curActorCartInfo.Level)
				{
					NGlobal.MBehavior.CardLevelUp(builder.Level - curActorCartInfo.Level);
				}
			}

			// The card info is replaced locally before the server request, so the display does not
			// wait for the reply.
			NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(builder, true);

			m_runing = true;
            m_heroInfo.UpdateData(curActorId, builder.Level - curActorCartInfo.Level, () => {
                m_runing = false;
            });

			m_addExpLabel.Play( itemInfo.ConsumeValue );

			NRequest.RequestUseConsumeItem(curEssenceId, 1, curActorCartInfo.Id, () => {
                NForestRoot.Broadcast("_stuffUpdate");
            });
		}

	}

}
