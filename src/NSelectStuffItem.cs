/*
 * Shows one reward in a slot that holds both an item widget and a currency widget: both are
 * hidden, then only the one matching the award type is shown and filled.
 */
using UnityEngine;
using com.norbelio.common.proto.client;



public class NSelectStuffItem : MonoBehaviour {

		public NUIWidgetStuff m_stuffItem;
		public NUICurrencyItem m_currencyItem;
	
		void ItemRefresh(){
			m_currencyItem.gameObject.SetActive(false);
			m_stuffItem.gameObject.SetActive(false);
		}
		public void SetRewardsItem(CommonAwardType awardType, int itemId, int count){
			ItemRefresh();
			switch (awardType) {
			case CommonAwardType.CommonAwardType_Item:
				m_stuffItem.gameObject.SetActive(true);
				m_stuffItem.SetItemId(itemId, count);
				break;
			// Actor-card awards leave both widgets hidden.
			case CommonAwardType.CommonAwardType_ActorCard:
				break;
			case CommonAwardType.CommonAwardType_Gold:
			case CommonAwardType.CommonAwardType_Diamond:
				m_currencyItem.gameObject.SetActive (true);
				m_currencyItem.SetCurrencyIcon (awardType, count);
		
				break;
			// Any other type is logged, and both widgets stay hidden.
			default:
				{
					NDebug.LogError("CommonObject Type no exit!");
				}break;
			}
		}
}
