/*
 * Shows a material by item id: the icon texture comes from the item's resource name and the
 * quality frame from its quality, both looked up in NGlobal.SysItemInfoList.
 */
using UnityEngine;
using com.norbelio.common.proto.client;


public class NUIMaterialIcon : MonoBehaviour {
	public UITexture iconSprite;
	public UISprite qualitySprite;
	public UILabel Count;
	
	public void SetItemId(int itemId)
	{
		NSysItemInfo sysItemInfo = NGlobal.SysItemInfoList[itemId];
		SetShowMaterialIocn(itemId);
		
		SetMaterialQuality(sysItemInfo.Quality);
	}
	public void SetShowMaterialIocn(int id){
		NSysItemInfo sysitemInfo = NGlobal.SysItemInfoList [id];
		iconSprite.mainTexture = NManagerGame.LoadStuffIcon (sysitemInfo.ResourceName);
	}
	public void SetMaterialCount(int count)
	{
		// 5 shows "5", while 1 or less leaves the label blank.
		if(count > 1){
			Count.text = count.ToString();
		}
		else{
			Count.text = string.Empty;
		}
	}
	
	public void SetMaterialQuality(int quality)
	{
		qualitySprite.spriteName = NManagerGame.QualityNameByInt(quality);
	}
}
