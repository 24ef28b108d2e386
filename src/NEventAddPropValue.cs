/*
 * Shows a queue of floating stat-gain lines for a card. Lines come from three sources: TreeData
 * diffs the card's new and old stats, the skill text event adds given strings, and the actor
 * calculation event formats a skill's text for the current card. All three append to
 * m_propertyUpList. A single coroutine takes lines from it at 0.3 s intervals and hands each to an
 * NEventProperty child taken from a pool queue; the child goes back into the pool through its Show
 * callback. The close event and disabling stop the coroutine, close every child and refill the
 * pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NEventAddPropValue : NTreeLeaf
{
    public NActorHero m_actorHero;

    private OwnedCardInfo m_oldCardInfo;
    private OwnedCardInfo m_newCardInfo;

    /// <summary>
    /// Pending text lines, shown oldest first.
    /// </summary>
    private List<string> m_propertyUpList;
    /// <summary>
    /// Pool of idle display children; a child leaves the queue while it shows and is re-enqueued by
    /// the callback passed to Show.
    /// </summary>
    private Queue<NEventProperty> queue;
    private NEventProperty[] m_propertys;

    public string m_closeEventKey;
    public string m_skillTextKey;
    public string m_calActorKey;

    /// <summary>
    /// True while CronPlayProp runs; it keeps a second copy of the coroutine from starting.
    /// </summary>
    private bool m_showing;

    public NEventAddPropValue()
	{

	}

    private void Awake()
    {
        // Created in Awake so the listeners, Clear and the coroutine never meet null collections.
        m_propertyUpList = new List<string>();
        queue = new Queue<NEventProperty>();
    }

    protected override void OnStart()
    {
        // Passing true includes inactive children, so the pool also finds children that start
        // hidden.
        m_propertys = GetComponentsInChildren<NEventProperty>(true);
		
        for (int i = 0; i < m_propertys.Length; i++)
        {
            queue.Enqueue(m_propertys[i]);
        }

        // Listener keys come from the inspector fields, so these events only arrive if those names
        // match what the tree root raises.
        TreeRoot.AddListener(m_closeEventKey, CloseTreeData);
        TreeRoot.AddListener(m_skillTextKey, SkillTreeData);
        TreeRoot.AddListener(m_calActorKey, CalActor);
    }

    private void SkillTreeData(string eventKey, object data)
    {
        List<string> statuseText = data as List<string>;
        for (int i = 0; i < statuseText.Count; i++)
        {
            m_propertyUpList.Add(statuseText[i]);
        }
        if (!m_showing)
        {
            StartCoroutine(CronPlayProp());
        }
    }

    private void CalActor( string eventKey, object data )
    {
        // The data is the skill type as a number; the card ID comes from the tree root's _cardId
        // value.
        ESkillType skillType = (ESkillType)System.Convert.ToInt32(data);
        List<string> statuseText = new List<string>();

        int cardId = System.Convert.ToInt32(TreeRoot.Value("_cardId"));
        NHeroInfo actor = NGlobal.HeroInfoList[cardId];
        int skillId = actor.SkillIdByType(skillType);
        NSkillInfo skillInfo = NGlobal.SkillInfoList[skillId];
        OwnedCardInfo ownedCardInfo = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(cardId);
        int[] skillVars = NGlobal.MGame.SkillOutputInt(m_actorHero, ownedCardInfo, skillType);
        string st = NManagerLanguage.TextByKeyAndIntValue(skillInfo.SkillAddTextId, skillVars);
        // The text is split at '|' and at most as many pieces as there are skill values are kept:
        // 3 pieces with 2 values keep the first 2.
        string[] stList = st.Split('|');
        for (int i = 0; i < stList.Length && i < skillVars.Length; i++)
        {
            statuseText.Add(stList[i]);
        }
        // Nothing is queued when the skill yields no values or no text.
        if (statuseText.Count > 0)
        {
            SkillTreeData(eventKey, statuseText);
        }
    }

    private void CloseTreeData( string eventKey, object data )
    {
        // The coroutine is stopped before Clear, so it cannot dequeue from the pool while the pool
        // is rebuilt.
        StopAllCoroutines();
        m_showing = false;
        Clear();
    }

    protected override void TreeData(string eventKey, object data)
    {
        // The data must be the card ID; its new and old records are compared to find the gains.
        int actorId = System.Convert.ToInt32(data);
        m_newCardInfo = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(actorId);
        m_oldCardInfo = NGlobal.MGame.CardInfoPackage.GetOldOwnCardInfo(actorId);
        CalPropertyValue();
        if (!m_showing)
        {
            StartCoroutine(CronPlayProp());
        }
    }

    private void Clear()
    {
        // The pool is rebuilt from every child, including ones that were out showing, and each
        // child is closed.
        queue.Clear();

        if (m_propertys != null)
        {
            for( int i = 0 ; i < m_propertys.Length ; i++ )
            {
                if ( m_propertys[i] != null )
                {
                    queue.Enqueue( m_propertys[i] );
                    m_propertys[i].Close();
                }
            }
        }

        m_propertyUpList.Clear();
    }

    private void OnDisable()
    {
        StopAllCoroutines();
        Clear();
        m_showing = false;
    }

    private IEnumerator CronPlayProp()
    {
        m_showing = true;
        while (m_propertyUpList.Count > 0)
        {
            // When every child is busy the loop ends with lines still pending; they are only shown
            // when a later event starts the coroutine again.
            if (queue.Count == 0)
            {
                NDebug.LogError("quene == 0!!!");
                break;
            }
            NEventProperty property = queue.Dequeue();
            // If a dequeued child is still showing, the line is removed without being shown and
            // the child is not re-enqueued here.
            if (!property.Showing)
            {
                property.Show(m_propertyUpList[0], (NEventProperty old) =>
                {
                    queue.Enqueue(old);				
                });
            }

            m_propertyUpList.RemoveAt( 0 );
            yield return new WaitForSeconds( 0.3f );
        }
        m_showing = false;
    }

    /// <summary>
    /// Builds one line per stat that gained: the point and percentage differences are summed per
    /// stat, rounded to 2 decimals, and only positive sums are listed.
    /// </summary>
    private void CalPropertyValue()
    {
        List<float> curPercentList = new List<float>();
        List<float> curPointValueList = new List<float>();

        // The order of these pairs decides each stat's text key, so adding a stat anywhere but the
        // end shifts the labels of the stats after it.
        curPointValueList.Add(m_newCardInfo.Str - m_oldCardInfo.Str);
        curPercentList.Add(m_newCardInfo.StrOffset - m_oldCardInfo.StrOffset);

        curPointValueList.Add(m_newCardInfo.Dex - m_oldCardInfo.Dex);
        curPercentList.Add(m_newCardInfo.DexOffset - m_oldCardInfo.DexOffset);

        curPointValueList.Add(m_newCardInfo.Int - m_oldCardInfo.Int);
        curPercentList.Add(m_newCardInfo.IntOffset - m_oldCardInfo.IntOffset);

        curPointValueList.Add(m_newCardInfo.Blood - m_oldCardInfo.Blood);
        curPercentList.Add(m_newCardInfo.BloodOffset - m_oldCardInfo.BloodOffset);

        curPointValueList.Add(m_newCardInfo.PhysicalAttack - m_oldCardInfo.PhysicalAttack);
        curPercentList.Add(m_newCardInfo.PhysicalAttackOffset - m_oldCardInfo.PhysicalAttackOffset);

        curPointValueList.Add(m_newCardInfo.MagicAttack - m_oldCardInfo.MagicAttack);
        curPercentList.Add(m_newCardInfo.MagicAttackOffset - m_oldCardInfo.MagicAttackOffset);

        curPointValueList.Add(m_newCardInfo.PhysicalDefence - m_oldCardInfo.PhysicalDefence);
        curPercentList.Add(m_newCardInfo.PhysicalDefenceOffset - m_oldCardInfo.PhysicalDefenceOffset);

        curPointValueList.Add(m_newCardInfo.MagicDefence - m_oldCardInfo.MagicDefence);
        curPercentList.Add(m_newCardInfo.MagicDefenceOffset - m_oldCardInfo.MagicDefenceOffset);

        curPointValueList.Add(m_newCardInfo.PhysicalCritical - m_oldCardInfo.PhysicalCritical);
        curPercentList.Add(m_newCardInfo.PhysicalCriticalOffset - m_oldCardInfo.PhysicalCriticalOffset);

        curPointValueList.Add(m_newCardInfo.MagicCritical - m_oldCardInfo.MagicCritical);
        curPercentList.Add(m_newCardInfo.MagicCriticaloffset - m_oldCardInfo.MagicCriticaloffset);

        curPointValueList.Add(m_newCardInfo.PhysicalPenetrate - m_oldCardInfo.PhysicalPenetrate);
        curPercentList.Add(m_newCardInfo.PhysicalPenetrateoffset - m_oldCardInfo.PhysicalPenetrateoffset);

        curPointValueList.Add(m_newCardInfo.MagicPenetrate - m_oldCardInfo.MagicPenetrate);
        curPercentList.Add(m_newCardInfo.MagicPenetrateOffset - m_oldCardInfo.MagicPenetrateOffset);

        curPointValueList.Add(m_newCardInfo.PhysicalStealLife - m_oldCardInfo.PhysicalStealLife);
        curPercentList.Add(m_newCardInfo.PhysicalStealLifeOffset - m_oldCardInfo.PhysicalStealLifeOffset);

        curPointValueList.Add(m_newCardInfo.MagicStealLife - m_oldCardInfo.MagicStealLife);
        curPercentList.Add(m_newCardInfo.MagicStealLifeOffset - m_oldCardInfo.MagicStealLifeOffset);

        curPointValueList.Add(m_newCardInfo.Speed - m_oldCardInfo.Speed);
        curPercentList.Add(m_newCardInfo.SpeedOffset - m_oldCardInfo.SpeedOffset);

        curPointValueList.Add(m_newCardInfo.RecoverBlood - m_oldCardInfo.RecoverBlood);
        curPercentList.Add(m_newCardInfo.RecoverBloodOffset - m_oldCardInfo.RecoverBloodOffset);

        curPointValueList.Add(m_newCardInfo.RecoverAnger - m_oldCardInfo.RecoverAnger);
        curPercentList.Add(m_newCardInfo.RecoverAngerOffset - m_oldCardInfo.RecoverAngerOffset);

        int index = 0;
        // Stat i uses language key 106 + i, so the 17 stats here map to keys 106 to 122 in the
        // order they were added.
        int test1 = 106;
        for (; index < curPointValueList.Count; index++)
        {
            float value = curPointValueList[index] + curPercentList[index];
			value = (float) System.Math.Round( value, 2 );
            // 2 points plus 0.5 percent give 2.5, shown as "+2.5"; a difference of 0.004 rounds to
            // 0 and is skipped.
            if (value > float.Epsilon)
            {
                string ty = NManagerLanguage.TextByKeyAndValue(index + test1);
                ty = string.Format( "{0} +{1:0.0}", ty, value );
                m_propertyUpList.Add(ty);
            }
        }
    }
}
