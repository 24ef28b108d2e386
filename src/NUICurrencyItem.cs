/*
 * Fills a currency reward widget: a count label, an icon texture loaded by award type, and a fixed
 * sprite on a child quality frame. It also maps award types to localized names and toggles gray
 * shading through an optional NEventShader.
 */
using UnityEngine;
using com.norbelio.common.proto.client;


public class NUICurrencyItem : MonoBehaviour {
	public UITexture iconSprite;
	public UILabel m_countLabel;
	public NEventShader m_shader;
	public void SetCurrencyIcon(CommonAwardType awardType, int count)
	{
		// A count of zero or less hides the label; 250 shows x250.
		if(count > 0){
			m_countLabel.gameObject.SetActive(true);
			m_countLabel.text = string.Format("x{0}",count);
		} 
		else{
			m_countLabel.gameObject.SetActive(false);
		}
		iconSprite.mainTexture = NManagerGame.LoadCurrencyIcon(awardType);
		
		//设置 品级图片
		UISprite qualitySprite = base.gameObject.GetComponentInChildren<UISprite>();
		// GetComponentInChildren returns a single sprite, checking this object first; the frame is
		// set only if that sprite is named iconQuality.
		if(qualitySprite != null && qualitySprite.name == "iconQuality")
		{
			qualitySprite.spriteName = "c2bgq40";
		}
	}
	public void SetCountColor(Color color)
	{
		m_countLabel.color = color;
	}
	/// <summary>
	/// Only returns text and sets nothing: there is one language key per listed type, and an empty
	/// string for any other type.
	/// </summary>
	public string SetCurrencyName(CommonAwardType awardType)
	{
		string labelString = string.Empty;
		if(awardType.Equals(CommonAwardType.CommonAwardType_Diamond)){
			labelString = NManagerLanguage.TextByKeyAndValue(472);
		}
		else if(awardType.Equals(CommonAwardType.CommonAwardType_Gold)){
			labelString = NManagerLanguage.TextByKeyAndValue(471);
		}
		else if(awardType.Equals(CommonAwardType.CommonAwardType_Honour)){
			labelString = NManagerLanguage.TextByKeyAndValue(469);
		}
		else if(awardType.Equals(CommonAwardType.CommonAwardType_Heart)){
			labelString = NManagerLanguage.TextByKeyAndValue(468);
		}
		else if(awardType.Equals(CommonAwardType.CommonAwardType_Exp)){
			labelString = NManagerLanguage.TextByKeyAndValue(467);
		}
		else if(awardType.Equals(CommonAwardType.CommonAwardType_StrengthPoint)){
			labelString = NManagerLanguage.TextByKeyAndValue(465);
		}
		else if(awardType.Equals(CommonAwardType.CommonAwardType_EquipExp)){
			labelString = NManagerLanguage.TextByKeyAndValue(466);
		}
		else if(awardType.Equals(CommonAwardType.CommonAwardType_BrotherhoodPoint)){
			labelString = NManagerLanguage.TextByKeyAndValue(470);
		}else{
			labelString = string.Empty;
		}
		return labelString;
	}
	public void SetIconShader(bool _isGray)
	{
		// Without a shader component this call does nothing.
		if(m_shader == null){
			return;
		}
		m_shader.IsGray = _isGray;
	}
}
