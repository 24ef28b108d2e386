/*
 * Mail attachment slots: reStart hides every item and actor slot, then each GetAttachmentStuff
 * call shows slot i as an actor icon for type 11, or otherwise as an item with its count.
 */
using UnityEngine;
using com.norbelio.common.proto.client;



public class NUIMailItem2 : MonoBehaviour {
	public NUIWidgetStuff[] m_stuffItems;
	public NActorIcon[] m_actorIcon;
	
	public void reStart()
	{
		if(m_stuffItems.Length>0){
			for(int i = 0; i < m_stuffItems.Length; i++){
				m_stuffItems[i].gameObject.SetActive(false);
			}
		}
		if(m_actorIcon.Length>0){
			for(int j = 0;j<m_actorIcon.Length;j++){
				m_actorIcon[j].gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Index i selects within whichever array the type picks, so that array needs more than i
	/// entries.
	/// </summary>
	public void GetAttachmentStuff(int i,int itemId, int count, int _type){
		if (_type.Equals(11)) {
			m_actorIcon[i].gameObject.SetActive(true);	
			m_actorIcon[i].SetHeroListActorInfo(itemId);
		} else {
			m_stuffItems[i].gameObject.SetActive(true);
			m_stuffItems[i].SetItemId(itemId,count);
		}
	}
}
