/*
 * Shows a newly obtained hero. OpenPanel plays a sound, hides the close collider and background,
 * and fills stars, name, skills, stone text, properties and move type from the intent and the
 * actor table. It then starts Create3DActor, which after cdTime shows the pedestals, builds the 3D
 * model under render3DPoint, plays its animations and voice, and only then reveals the background
 * and close collider. ClosePanel deletes the model. closeButton clears NGlobal.MGame.IsBreak, the
 * flag the lotto reveal loop waits on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NUIGetNewActor : NViewBase
{
	public NActorStarGroup starGroup;
	public UISprite m_attackTypeSprite;
    public Camera renderCamera;
    public UITexture renderTexture;
    public GameObject render3DPoint;
	public UILabel m_isRealCard;
	public BoxCollider m_boxcollider;
    public UIPanel m_bgPanel;
    public GameObject[] isRealCardBgs;
    public GameObject[] taiziBgs;

    public NEventHeroProperty m_heroProperty;
    /// <summary>
    /// This is set only when Create3DActor finishes. If the panel closes before then, Delete3DActor
    /// finds null and deletes nothing.
    /// </summary>
    NAnimationController renderModel;
    int actorId = 0;

    public float cdTime = 1F;

	public NUIGetNewActor()
	{
		
	}

    

    public override void OpenPanel(NIntent data)
	{
        base.OpenPanel(data);

        NManagerSoundEffect.Instance.PlaySound("gethero");
		
		// The close collider and background stay hidden until the model is ready, so the panel
		// cannot be dismissed while it loads.
		m_boxcollider.gameObject.SetActive(false);
        this.m_bgPanel.alpha = 0;

        for (int i = 0;i < taiziBgs.Length; i++) {
            taiziBgs[i].SetActive(false);
        } 

		ShowNewCard card = data.Value<ShowNewCard>("ActorIdData");
		OwnedCardInfo info = data.Value<OwnedCardInfo>("ActorOwnedCardData");

        // The camera's render target is drawn in the UI texture, which makes the 3D model visible
        // inside the panel.
        renderTexture.mainTexture = renderCamera.targetTexture;
        actorId = card.ActorId;

        NSysActor sa = NGlobal.SysActorList[actorId];

        // An owned card shows its current star count. Otherwise the actor's default star count is
        // shown.
        if (info != null)
		{
			starGroup.SetStarCount(info.Star);
		}
		else
		{
			starGroup.SetStarCount(sa.DefaultStar);
		}
        this.Push("_actorName", sa.Name);
        this.Push("_skillIcons",actorId);

        // A positive StoneValue shows the first background and text 4401, formatted with the
        // default star count and the stone value. Otherwise it shows text 529 and the second
        // background.
        if (card.StoneValue > 0)
        {
            isRealCardBgs[0].SetActive(true);
            isRealCardBgs[1].SetActive(false);
            m_isRealCard.text = NManagerLanguage.TextByKeyAndValue(4401, sa.DefaultStar,card.StoneValue);
        }
        else
        {
            m_isRealCard.text = NManagerLanguage.TextByKeyAndValue(529);
            isRealCardBgs[0].SetActive(false);
            isRealCardBgs[1].SetActive(true);
        }
 

        //三围
        m_heroProperty.Event(actorId);


        //攻击类型
        m_attackTypeSprite.spriteName = NManagerGame.GetActorMoveType(actorId);

		StartCoroutine(Create3DActor(actorId));
	}
	public override void ClosePanel()
	{
		base.ClosePanel();
		Delete3DActor();
	}

	IEnumerator Create3DActor(int actorId)
	{
        yield return new WaitForSeconds(cdTime);

        for (int i = 0; i < taiziBgs.Length; i++)
        {
            taiziBgs[i].SetActive(true);
        } 

        // This waits for the lobby's creation coroutine to finish before fetching the instance.
        yield return StartCoroutine(NContainerLobby.Instance.Create3DActor(actorId, false));

        GameObject pInstance = NContainerLobby.Instance.Get3DActor(actorId, false);
        pInstance.transform.parent = render3DPoint.transform;
        pInstance.transform.localPosition = Vector3.zero;
        // A 180-degree turn about the Y axis.
        pInstance.transform.localRotation = Quaternion.AngleAxis(180, new Vector3(0, 1.0f, 0));
        pInstance.SetActive(true);
		
		NAnimationController pAnimController = pInstance.GetComponent<NAnimationController>();
		
		// hero animations
		pAnimController.SetState(EAnimState.EAS_Idle, true);
        pAnimController.SetState(EAnimState.EAS_Win, true);
		this.renderModel = pAnimController;

        // The sound key is the actor id followed by "b", so actor 1001 gives "1001b".
        string strsound = actorId + "b";
        NManagerSoundEffect.Instance.PlayerHeroSound(strsound);

        m_bgPanel.alpha = 1;

        m_boxcollider.gameObject.SetActive(true);
	}
	void Delete3DActor()
	{
		if (renderModel != null)
		{
			NContainerLobby.Instance.Delete3DActor(renderModel.gameObject);
			renderModel = null;
		}
	}

    public void closeButton()
    {
        NGlobal.MGame.IsBreak = false;
    }

}
