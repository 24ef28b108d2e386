/*
 * Room list that polls the server: each open, refresh or timed call requests the list behind a
 * wait indicator, and the reply rebuilds the rows and schedules BtnRefrush again three seconds
 * later through Invoke. Rows in listItems are pooled, reused when enough exist and instantiated
 * from instanceObj otherwise, with surplus rows hidden. ClosePanel and BtnCloseEvent cancel the
 * pending call.
 */
using UnityEngine;

using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class UIOnLineSelectRoom:NViewBase
{
	public GameObject instanceObj;
	public Transform parent;
	public UIGrid grid;
	public GameObject contentGroup;
	public GameObject tipLabel;
	public UIDragScrollView m_dragScrollView;
	RoomGameListResponse response;
	List<NUIWidgetRoomItem> listItems = new List<NUIWidgetRoomItem>();

	public UIOnLineSelectRoom():base(){}
	
	public override void OpenPanel(NIntent data)
	{
		base.OpenPanel(data);
		
		BtnRefrush ();
		
		grid.repositionNow = true;
		grid.Reposition ();
	}
	public override void RefreshPanel ()
	{
		base.RefreshPanel ();
		
		BtnRefrush ();
		
		grid.repositionNow = true;
		grid.Reposition ();
	}
	public override void ClosePanel ()
	{
		base.ClosePanel ();
	
		base.CancelInvoke ();
	}
	
	public void BtnRefrush()
	{
        NViewContainerBase.Instance.RunWait();

		NRequest.RequestRoomGameList ((com.norbelio.common.proto.client.RoomGameListResponse re) => {

            NViewContainerBase.Instance.CloseWait();
			 
			response = re;
			ResetPanel();
		});
	}
	protected  void ResetPanel()
	{
		int index = 0;
	
		for (int i = 0; i < response.RoomGameInfoCount; i++) 
		{
			if(i < listItems.Count)
			{
				listItems[i].gameObject.SetActive(true);
				listItems[i].SetData(new object[]{response.RoomGameInfoList[i],this});
			}else
			{
				NUIWidgetRoomItem _item = CreateItem(i);
				
				listItems.Add(_item);
				_item.SetData(new object[]{response.RoomGameInfoList[i],this});
			}
			index = i;
		}
		
		// index is the last filled row, so rows past it are hidden: with 2 rooms and 5 pooled
		// rows, rows 2 to 4 are hidden.
		for(int i = index + 1;i < listItems.Count; i++)
		{
			listItems[i].gameObject.SetActive(false);
		}
		
		grid.repositionNow = true;
		grid.Reposition ();
		
		bool hasRooms = response.RoomGameInfoCount > 0? true : false;
		
		contentGroup.SetActive (hasRooms);
		tipLabel.SetActive (!hasRooms);
		
		// Cancelling first leaves at most one scheduled refresh.
		base.CancelInvoke ();
		
		base.Invoke ("BtnRefrush", 3f);
		
	}
	protected NUIWidgetRoomItem CreateItem(int index)
	{
		GameObject obj = GameObject.Instantiate (instanceObj) as GameObject;
		
		// Rows are named from 100 upward, so index 3 gives SelectRoomItem103.
		int name = 100 + index;
		obj.name = string.Format ("SelectRoomItem{0}", name);
		
		obj.transform.parent = parent;
		obj.transform.localScale = Vector3.one;
		obj.transform.localPosition = Vector3.zero;
		obj.SetActive (true);
		
		NUIWidgetRoomItem _Item = obj.GetComponent<NUIWidgetRoomItem> ();
		
		return _Item;
	}
	
	public void BtnCloseEvent()
	{
		base.CancelInvoke ();
		
		contentGroup.SetActive (false);
		tipLabel.SetActive (false);
		NContainerLobby.Instance.BackView ();
	}
}
