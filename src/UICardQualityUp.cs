/*
 * Plays the quality-up animation for a card. It collects the icon and quality name of the six
 * equipment items for the card's prior quality and flies particle icons in one after another. It
 * then goes back, overlays UIQualityUp with the same card id and broadcasts _cardEffect. Particle
 * start positions are captured once in Awake and restored before and after each run, so every
 * replay starts from the same layout.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class UICardQualityUp : NViewBase {
    public NCardQualityParticle[] particals;
    private List<string> iconlist;
    private List<string> qualitylist;
    private int m_actorId;

    /// <summary>
    /// Holds at most six start positions, one per equipment slot.
    /// </summary>
    private Vector3[] m_initPositions = new Vector3[6];

    void Awake()
    {
        for (int i = 0; i < particals.Length && i < 6; i++)
        {
            m_initPositions[i] = particals[i].transform.localPosition;
        }

        base.Awake();
    }

	public override void OpenPanel (NIntent data)
	{
		base.OpenPanel (data);
        iconlist = new List<string>();
        qualitylist = new List<string>();
        int actorId = System.Convert.ToInt32(data.Value("_cardId"));
        OwnedCardInfo actor = NGlobal.MGame.CardInfoPackage.GetOldOwnCardInfo(actorId);
        // Slots are numbered 1 to 6, so iconlist and qualitylist end up with six entries in slot
        // order.
        for (int i = 1; i <= 6; i++)
        {
            NActorItemConfig actorEquipConfig = NGlobal.ActorItemConfigList.ActorEquipConfig(actorId, actor.Quality, i);
            NSysItemInfo info = NGlobal.SysItemInfoList[actorEquipConfig.ItemID];
            iconlist.Add(info.ResourceName);
            qualitylist.Add(NManagerGame.QualityNameByInt(info.Quality));
        }
        m_actorId = actorId;

        InitPosition();

        NManagerSoundEffect.Instance.PlaySound("hero_promote");

		StartCoroutine (StartShow ());
	}

    protected void InitPosition()
    {
        for (int i = 0; i < 6 && i < particals.Length; i++)
        {
            particals[i].transform.localPosition = m_initPositions[i];
        }
    }

	IEnumerator StartShow ()
	{
		// Both lists are indexed by particle index, so this expects no more particles than the six
		// collected entries.
		for (int i = 0; i < particals.Length; i++) {
			particals[i].Init(iconlist[i], qualitylist[i]);
		}
		// Particles start moving 0.1 seconds apart, so with six particles the last starts at 0.6
		// seconds. Another 0.6 seconds pass before the panel goes back.
		for (int i = 0; i < particals.Length; i++) {
			yield return new WaitForSeconds(0.1f);
			particals[i].IsMove = true;
		}
		yield return new WaitForSeconds (0.6f);
        InitPosition();
        NContainerLobby.Instance.BackView();
        NIntent data = NIntent.Create();
        data.Push("_cardId", m_actorId);
		NViewContainerBase.Instance.OverLayerView("UIQualityUp", data);
        NForestRoot.Broadcast("_cardEffect", m_actorId);
	}
}
