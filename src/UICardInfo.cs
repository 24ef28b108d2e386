/*
 * Shows the detail panel for one owned card. It loads the OwnedCardInfo for an actor id, pushes it
 * and related keys into the panel's data tree, fills the card widgets and shows the card's 3D
 * model, drawn by a camera into a UI texture. ChangeActor removes the current model before loading
 * the next card's model, and closing deletes the model and saves skill tags. The remaining methods
 * answer questions about the shown card by reading the package widget's tab groups or asking
 * CardInfoPackage.
 */
using UnityEngine;
using System;
using System.Collections;
using com.norbelio.common.proto.client;
public partial class UICardInfo : NViewBase
{

    public UILabel power;
    public UILabel level;
    public UILabel exp;
    public NActorStarGroupNoGrid m_starGroup;
    public UISprite nameBg;
    public UISprite qualityBg;
    public UILabel nameObj;
    public UISprite attackType;
    public Camera renderCamera;
    public UITexture renderTexture;
    public GameObject render3DPoint;
    public UILabel titleText;
    public UISlider stoneSlider;
    public UILabel stoneNum;
    public GameObject m_starUpBgLight;
    public GameObject m_qualityUpBgLight;

    public NUICardInfoPackage CardInfoPackage;
    public NEventHeroPlay m_heroPlay;

    private NAnimationController renderModel;
    private NEventRotate rotate;

    /// <summary>
    /// The setter stores the card and pushes it under the CardInfoData key through both
    /// PushOfPanelData and Push, so every card change reaches both.
    /// </summary>
    public OwnedCardInfo OwnedCardInfo
    {
        get { return m_ownedCardinfo; }
        set { m_ownedCardinfo = value; PushOfPanelData("CardInfoData", value); Push("CardInfoData", value); }
    }
    private OwnedCardInfo m_ownedCardinfo;

    public override void OpenPanel(NIntent intent)
    {
        base.OpenPanel(intent);

        // The UI texture displays the camera's render target, which is how the 3D model appears
        // inside the panel.
        renderTexture.mainTexture = renderCamera.targetTexture;
        // The intent carries the actor id under CardInfoData, and Convert.ToInt32 turns the stored
        // object into an int.
        int actorId = Convert.ToInt32(intent.Value("CardInfoData"));
        OwnedCardInfo = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfo(actorId);
        CardInfoPackage.InitItem();

        Push("_skillInit", null);
        UpdateText();
        UpdateStar();

        StartCoroutine(Create3DActor(OwnedCardInfo.ActorId));

        Push("_selectId", actorId);

        Push("_cardTableData", actorId);
    }

    public override void ClosePanel()
    {
        base.ClosePanel();
        Delete3DActor();
        NGlobal.MGame.CardInfoPackage.SaveSkillTag();
    }

    public override void RefreshPanel()
    {
        base.RefreshPanel();
        // The card is read again by its current actor id so the refreshed data replaces the cached
        // instance.
        int oldId = OwnedCardInfo.ActorId;
        OwnedCardInfo = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfo(oldId);
        StartCoroutine(Create3DActor(OwnedCardInfo.ActorId));
        UpdateStar();
        UpdateText();
        CardInfoPackage.FillEquipItems();
        CardInfoPackage.SetQualityUpBtnState();
        Push("_cardTableData", oldId);

        Push("_skillInit", null);

    }

    public void EquipFinish()
    {
        // The win animation plays after equipping only when a model is loaded and its current
        // state is EAS_Max.
        if (renderModel != null && renderModel.CurAnimState.Equals(EAnimState.EAS_Max))
        {
            renderModel.SetState(EAnimState.EAS_Win, true);
        }
    }

    IEnumerator Create3DActor(int actorId)
    {
        // The wait indicator opened here is closed at the end of this coroutine, once the model is
        // loaded and attached.
        NContainerLobby.Instance.RunWait();

        yield return StartCoroutine(NContainerLobby.Instance.Create3DActor(actorId, false));

        GameObject pInstance = NContainerLobby.Instance.Get3DActor(actorId, false);
        // The model is parented under the render point, centred, and turned 180 degrees about the
        // Y axis.
        pInstance.transform.parent = render3DPoint.transform;
        pInstance.transform.localPosition = Vector3.zero;
        pInstance.transform.localRotation = Quaternion.AngleAxis(180, new Vector3(0, 1, 0));
        pInstance.SetActive(true);

        NAnimationController pAnimController = pInstance.GetComponent<NAnimationController>();
        pAnimController.SetState(EAnimState.EAS_Idle, true);

        // The controller goes to m_heroPlay and is kept in renderModel, which EquipFinish and
        // Delete3DActor use later.
        m_heroPlay.AnimationController = pAnimController;
        m_heroPlay.actorid = actorId;

        renderModel = pAnimController;

        NContainerLobby.Instance.CloseWait();

    }

    /// <summary>
    /// Hands the current model back to the lobby and clears renderModel, so EquipFinish does
    /// nothing until a new model is loaded.
    /// </summary>
    private void Delete3DActor()
    {
        NContainerLobby.Instance.Delete3DActor(renderModel.gameObject);
        renderModel = null;
    }

    public void ShowConsumePanel()
    {
        NIntent pPanelData = new NIntent();
        pPanelData.Push("PDirect", string.Empty);
        NContainerLobby.Instance.OverLayerView("UIConsumePackage", pPanelData);
    }

    public void ShowHeroWayPanel()
    {
        NIntent pPanelData = new NIntent();
        pPanelData.Push("ActorId", OwnedCardInfo.ActorId);
        NContainerLobby.Instance.OverLayerView("UIGetHeroWay", pPanelData);
    }

    /// <summary>
    /// A request for the card already shown is ignored, so the model is not rebuilt.
    /// </summary>
    public void ChangeActor(int actorId)
    {
        if (actorId != OwnedCardInfo.ActorId)
            OnEventBtnUpdate(actorId);
    }

    private void OnEventBtnUpdate(int actorId)
    {
        // The old model goes first, because Create3DActor below attaches the new one under the
        // same render point.
        Delete3DActor();
        OwnedCardInfo = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfo(actorId);
        CardInfoPackage.Init(false);
        Push("_skillInit", null);
        UpdateText();
        UpdateStar();

        StartCoroutine(Create3DActor(OwnedCardInfo.ActorId));

        Push("_test", null);

        // After the card changes, the intro system gets a chance to trigger a guide step.
        NGlobal.MIntro.TriggerIntro();
    }

    /// <summary>
    /// Index 2 of the package's groups is tested here as the skill tab, and index 0 below as the
    /// equip tab.
    /// </summary>
    public bool SkillTabIsOpen()
    {
        return CardInfoPackage.groups[2].activeSelf;
    }
    public bool EquipTabIsOpen()
    {
        return CardInfoPackage.groups[0].activeSelf;
    }

    // What the lobby's guide asks of the open card (NContainerLobby.Card...).
    public int TabOpenIndex()
    {
        // Array.FindIndex returns the index of the first active group, or -1 when none is active.
        return Array.FindIndex(CardInfoPackage.groups, group => group.activeSelf);
    }
    /// <summary>
    /// True only when this skill type is unlocked for the card and the card can also take another
    /// skill.
    /// </summary>
    public bool CardCanAddSkillSlot(int skillType)
    {
        return NGlobal.MGame.CardInfoPackage.SkillUnlock(OwnedCardInfo.ActorId, (ESkillType)skillType)
            && NGlobal.MGame.CardInfoPackage.CardCanAddSkill(OwnedCardInfo.ActorId);
    }
    public bool CardCanStarUp()
    {
        return NGlobal.MGame.CardInfoPackage.CardCanStarUp(OwnedCardInfo.ActorId);
    }
    public bool CardCanQualityUp()
    {
        return NGlobal.MGame.CardInfoPackage.CardCanQualityUp(OwnedCardInfo.ActorId);
    }
    public bool CardCanEquip()
    {
        return NGlobal.MGame.CardInfoPackage.CheckCardEquipItemPoint(OwnedCardInfo);
    }
}
