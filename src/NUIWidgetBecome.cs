/*
 * Tab widget that opens on tab 1 and pushes a level subtype into becomeLevel on each tab change.
 * It saves the tab so UpdateTab can replay the change.
 */
using UnityEngine;
using com.norbelio.common.proto.client;


public class NUIWidgetBecome : NUIWidgetToggle {
	
	public UIBecomeLevel becomeLevel;
	
	private int saveTab;
	
	#region MonoBehaviour
	#endregion
	
	#region Override Methods
	
	public override void InitItem(){
		base.InitItem();
		
		ChangTab(1);
	}
	
	protected override void TabChanged(int iCurrentTab)
	{
		saveTab = iCurrentTab;
		base.TabChanged(iCurrentTab);
		// Tab 0 first clears the package's point flag, hides the marker and broadcasts
		// _becomePoint. Tabs other than 0 and 1 push nothing.
		if (iCurrentTab.Equals(0)) {
			NGlobal.MGame.BecomePackage.IsPoint = false;
			becomeLevel.point.SetActive(false);
			NForestRoot.Broadcast ("_becomePoint",null);
			becomeLevel.Push("_becomeInit",BecomeSubType.BecomeSubType_NORMAL);
		}else if(iCurrentTab.Equals(1)){
			becomeLevel.Push("_becomeInit",BecomeSubType.BecomeSubType_TRIALSQUAD);
		} 
	}
	
	public void UpdateTab()
	{
		TabChanged(saveTab);
	}
	#endregion
	
	
}
