/*
 * Shows a mail currency: the count as text and an icon named from a fixed prefix plus the type, so
 * type 3 gives c2ic03.
 */
using UnityEngine;
using com.norbelio.common.proto.client;


public class NUIMailItem : MonoBehaviour {
	public UISprite m_icon;
	public UILabel m_count;

	public void GetCurrencyCount(int count)
	{
		m_count.text = count.ToString();
	}

	public void GetCurrencyIcon(int _type)
	{
		string spriteName = string.Format("c2ic0{0}",_type.ToString());
		m_icon.spriteName = spriteName;
	}

}
