/*
 * One equipment slot on a card: it holds the actor id, slot number and type set by the card panel.
 * On click it opens the equipment overlay with those three values.
 */
using UnityEngine;
using com.norbelio.common.proto.client;

public class NUIWidgetEquip : NUIWidgetItem {
	
	public UITexture equipIcon;
	public UISprite equipQuality;
	public UISprite equipSign;
	public UILabel equipText;
	
	[HideInInspector]
	public EquipType type;
	
	private int m_index;
	
	private int m_actorId;
	
	public void SetData(int actorId,int index)
	{
		this.m_actorId = actorId;
		this.m_index = index;
	}
	
	/// <summary>
	/// Without an NEventShader on the icon, the getter reports false and the setter does nothing.
	/// </summary>
	public bool IsGray {
		get{
			if(equipIcon.GetComponent<NEventShader>() == null){
				return false;
			}else{
				return equipIcon.GetComponent<NEventShader>().IsGray;
			}
		}
		set {
			if(equipIcon.GetComponent<NEventShader>() != null){
				equipIcon.GetComponent<NEventShader>().IsGray = value;
			}	
		}
	}
	#region Override Methods
	
	protected override void OnClick()
	{
		NIntent intent = new NIntent();
		intent.Push("EquipmentTypeData",(int)type);
		intent.Push("EquipmentIndexData",m_index);
		intent.Push("_cardId",m_actorId);
		NContainerLobby.Instance.OverLayerView("UIEquipment",intent);
	}
	#endregion
}
