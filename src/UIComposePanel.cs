/*
 * Lets the player compose pieces of a stuff item into another item. On open it pushes the item id,
 * the target item id and a quantity range into the data tree, and disables the button when there
 * are too few pieces. Clicking compose sends the request and, once it completes, broadcasts a
 * stuff update and goes back.
 */
using UnityEngine;

public class UIComposePanel : NViewBase {
    public UIButton composeBtn;

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        Push("_dataId", data.Value<int>("_dataId"));
        Push("_numberChange", 1);

        int dataID = data.Value<int>("_dataId");
        com.norbelio.common.proto.client.StuffInfo stuffInfo = NGlobal.MGame.StuffInfoPackage.GetStuffInfo(dataID);
        NSysItemInfo itemInfo = NGlobal.SysItemInfoList[stuffInfo.ItemId];
        Push("_composeToId", (object)itemInfo.ComposeToOne());
        composeBtn.isEnabled = true;
        if (stuffInfo.Count >= itemInfo.ChipReq)
        {
            NIntent pInfoData = new NIntent();
            pInfoData.Push("_minNumber", 1);
            // The maximum uses integer division: 7 pieces with ChipReq 3 gives a range of 1 to 2.
            pInfoData.Push("_maxNumber", stuffInfo.Count / itemInfo.ChipReq);

            Push("_minNumber", (object)pInfoData.Value<int>("_minNumber"));
            Push("_maxNumber", (object)pInfoData.Value<int>("_maxNumber"));
            Push("_numberRange", pInfoData);
        }
        else
        {
            composeBtn.isEnabled = false;
        }

        // The button's final enabled state is pushed so listeners know whether composing is
        // possible.
        Push("_disable", (object)composeBtn.isEnabled);

    }

    // The compose button: the pieces become the item they compose.
    public void OnClickCompose()
    {
        NRequest.ComposeItem(TreeRoot.Value<int>("_composeToId"), delegate
        {
            NForestRoot.Broadcast("_stuffUpdate");
            NContainerLobby.Instance.BackView();
        });
    }

}
