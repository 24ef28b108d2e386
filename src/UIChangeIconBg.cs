/*
 * Lets the player change the icon kuang. Each method targets one kuang string and first checks
 * eligibility: none for the default, any VIP level, VIP level 11 or more, or a best competition
 * ranking of exactly 1. If the chosen kuang differs from the current IconKuang, it sends an update
 * that keeps the current icon name. Picking the kuang already in use goes back and shows tip 562.
 * Failing eligibility shows a tip, and for the VIP options its text depends on the Apple receipt
 * verification config flag.
 */
using UnityEngine;
using com.norbelio.common.proto.client;
public class UIChangeIconBg : NViewBase {
	public override void OpenPanel (NIntent data)
	{
		base.OpenPanel (data);
	}
	
	/// <summary>
	/// The default kuang has no eligibility check.
	/// </summary>
	public void ChangeKuangDefault()
	{
        string kuang = "c2bgk1";
        if (!NGlobal.MGame.IconKuang.Equals(kuang))
        {
            NRequest.UpdateIconName(NGlobal.MGame.IconName, kuang);
        }
        else
        {
            NContainerLobby.Instance.BackView();
            NContainerLobby.Instance.OpenTips(562);
        }
	}
    public void ChangeKuangVip()
    {
        // Any VIP level above zero qualifies here.
        if (NGlobal.MGame.Vip.VipLevel>0)
        {
            string kuang = "c2bgk2";
            if (!NGlobal.MGame.IconKuang.Equals(kuang))
            {
                NRequest.UpdateIconName(NGlobal.MGame.IconName, kuang);
            }
            else
            {
                NContainerLobby.Instance.BackView();
                NContainerLobby.Instance.OpenTips(562);
            }
        }
        else
        {
            // With Apple receipt verification enabled, text 80565 is shown instead of the usual
            // text, which here goes through NViewContainerBase.
            if (NGlobal.MGame.ClientConfigState(ClientConfigType.ECCT_AppleVerifyReceipt))
            {
                NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(80565));
            }
            else
            {
                NViewContainerBase.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(565));
            }
        }
    }
    public void ChangeKuangVIP11()
    {
        if (NGlobal.MGame.Vip.VipLevel >= 11)
        {
            string kuang = "c2bgk3";
            if (!NGlobal.MGame.IconKuang.Equals(kuang))
            {
                NRequest.UpdateIconName(NGlobal.MGame.IconName, kuang);
            }
            else
            {
                NContainerLobby.Instance.BackView();
                NContainerLobby.Instance.OpenTips(562);
            }
        }
        else
        {
            if (NGlobal.MGame.ClientConfigState(ClientConfigType.ECCT_AppleVerifyReceipt))
            {
                NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(80565));
            }
            else
            {
                NContainerLobby.Instance.OpenTips(571);
            }
        }
    }
    public void ChangeKuangPVP()
    {
        // Only a best competition ranking of exactly 1 unlocks this kuang.
        if (NGlobal.MGame.playerInfo.CompetitionMaxRanking == 1)
        {
            string kuang = "c2bgk4";
            if (!NGlobal.MGame.IconKuang.Equals(kuang))
            {
                NRequest.UpdateIconName(NGlobal.MGame.IconName, kuang);
            }
            else
            {
                NContainerLobby.Instance.BackView();
                NContainerLobby.Instance.OpenTips(562);
            }
        }
        else
        {
            NContainerLobby.Instance.OpenTips(566);
        }
    }
}
