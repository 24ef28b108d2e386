/*
 * Online mode hub: opening it resets the intro and option tweens and the room-number input, marks
 * the game as online and loads the NMPVP Lua class, and BtnClose clears the online flag on
 * leaving. The team and PvP options behave as a pair, because expanding one resets the other's
 * tween to 0.
 */
using UnityEngine;

using com.norbelio.common.proto.client;

public class UIOnLine : NViewBase
{
	public  TweenScale tweenscale;
	public TweenAlpha btnBecomeTeam;
	public TweenAlpha btnPvp;
	public GameObject inputPanel;
	public TweenScale tweenInputScale;
	public UIInput inputNumber;
	public GameObject inputCancelBtn;

	public UIOnLine():base(){}

	public override void OpenPanel(NIntent data)
	{
		base.OpenPanel(data);

		tweenscale.ResetToBeginning ();
		tweenscale.PlayForward ();
		btnPvp.value = 0;
		btnBecomeTeam.value = 0;

		inputNumber.value=string.Empty;
		inputCancelBtn.SetActive (false);

		Push ("_pictureNum", NGlobal.MGame.playerInfo.PvpPoint);

		NGlobal.MGame.IsOnline = true;

		LuaScriptMgr.Instance.LoadLuaClass ("Game.CSharp.NMPVP");

		OnCloseInputPanel ();
	}

	public void BtnClose()
	{
		NContainerLobby.Instance.BackView ();

		NGlobal.MGame.IsOnline = false;
	}

	public void BtnBecomeTeam()
	{
		btnBecomeTeam.PlayForward();
		btnPvp.ResetToBeginning();
		btnPvp.value = 0f;
	}
	public void CancelBecomeTeam()
	{
		btnBecomeTeam.ResetToBeginning();
		btnBecomeTeam.value = 0f;
	}
	public void BtnBecomeCreateTeam()
	{
		NContainerLobby.Instance.OpenBecomeMap ();
	}
	public void BtnBecomeEnterTeam()
	{
		NContainerLobby.Instance.ReplaceView ("UIOnLineSelectRoom");
	}

	public void BtnPVP()
	{
		// The PvP option expands only when CanMPVP passes; otherwise a tip is shown and the team
		// option is left as it is.
		if(!NGlobal.MGame.MPVPPackage.CanMPVP ())
		{
			NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue("online_pvp_4lan"));
			return;
		}
		else
		{
			btnPvp.PlayForward();
			btnBecomeTeam.ResetToBeginning();
			btnBecomeTeam.value = 0f;
		}
	}
	public void CancelPVP()
	{
		btnPvp.ResetToBeginning();
		btnPvp.value = 0f;
	}
	public void BtnPvpCreate()
	{
		LuaScriptMgr.Instance.CallLuaFunction ("MPVPCreateRoom");
	}
	public void BtnPvpEnter()
	{
		inputPanel.SetActive (true);
		tweenInputScale.ResetToBeginning();
		tweenInputScale.PlayForward();
	}

	public void OnEnterPvp()
	{
		// The typed room number is passed to Lua as raw text.
		LuaScriptMgr.Instance.CallLuaFunction ("MPVPEnterRoom", inputNumber.value);
	}

	public void OnCloseInputPanel()
	{
		inputNumber.value = string.Empty;
		inputCancelBtn.SetActive (false);
		inputPanel.SetActive (false);
	}

	public void OnSubmitInputValue()
	{
		// The clear button shows only while the input holds text.
		inputCancelBtn.SetActive (inputNumber.value.Length != 0);
	}

	public void OnCancelValue()
	{
		inputNumber.value = string.Empty;
		inputCancelBtn.SetActive (false);
	}
}
