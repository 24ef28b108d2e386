/*
 * Boss panel showing one icon and cooldown counter for each boss skill. OpenPanel needs Owner to
 * be set first. It reads the cooldowns from the active boss and the icons from the owner's monster
 * info, then builds the skill items on first use or refreshes them when the count matches.
 * RefreshFSkill later updates the counters and plays a skill animation when a counter that stood
 * at 1 is replaced by a value of 1 or more. StopSkill resets those animations.
 */
using System.Collections.Generic;
using UnityEngine;

public class NUIPanelBoss : NViewBase
{
    public GameObject skillItemObj;   //技能对象
    public GameObject skillItemGroup;

    protected List<NSkillItem> skillItemList = new List<NSkillItem>();
    int[] m_pcds;

    public NSliderTrackEx trackslider;

    /// <summary>
    /// Counter colours; the code here reads only entry 0, for counters of 3 or less, and entry 4,
    /// for counters above 3.
    /// </summary>
    UnityEngine.Color[] m_BossColor = new UnityEngine.Color[]
    {
        new UnityEngine.Color(255.0f/255, 229.0f/255, 20.0f/255, 1),  
        new UnityEngine.Color(196.0f/255,0.0f/255,1.0f,1),
        new UnityEngine.Color(1.0f,0.0f/255,202.0f/255,1),
        new UnityEngine.Color(1.0f, 178.0f/255, 0.0f/255, 1),
        new UnityEngine.Color(169.0f/255,1.0f,0.0f/255,1),
        new UnityEngine.Color(0.0f/255,176.0f/255,1.0f,1),
        new UnityEngine.Color(0.0f/255,132.0f/255,1.0f,1),
        new UnityEngine.Color(0.0f/255,40.0f/255,1.0f,1)
    };

    NActor m_pFrom;
    /// <summary>
    /// Write-only; OpenPanel leaves the view when no owner has been given.
    /// </summary>
    public NActor Owner
    {
        set {
            m_pFrom = value;
        }
    }

    public override void OpenPanel(NIntent panelData)
    {
        base.OpenPanel(panelData);

        if (m_pFrom == null)
        {
            NContainerGame.Instance.BackView();
            return;
        }

        m_pcds = NGlobal.MPhase.ActiveBoss.SkillsCD();
        // The cast requires Owner to carry an NMonsterInfo; icons are paired with cooldowns by
        // index.
        string[] iconsarr = (m_pFrom.ActorInfo as NMonsterInfo).FSkillIcons;

        if (iconsarr == null && m_pcds.Length > 0)
        {
            NDebug.LogError("m_pFrom.ActorInfo as NMonsterInfo).FSkillIcons");
        }

        int maxcount = m_pcds.Length;

        // Existing items are reused when the skill count is unchanged; with a different non-zero
        // count neither branch runs and the old items stay as they are.
        if (skillItemList.Count == maxcount)
        {
            for (int i = 0; i < maxcount; i++)
            {
                NSkillItem sitem = skillItemList[i];
                 int cd = m_pcds[i];
                sitem.skillCd.text = string.Format("{0}", cd);
                // cd - 1 < 3 holds for cd up to 3: a cd of 3 takes colour 0, and a cd of 4 takes
                // colour 4.
                sitem.skillCd.color = m_BossColor[cd - 1 < 3 ? 0 : 4];
                sitem.skillItem.mainTexture = NManagerGame.LoadSkillIcon(iconsarr[i]);
            }
        }
        else if (skillItemList.Count == 0)
        {
            for (int i = 0; i < maxcount; i++)
            {
                GameObject item = Instantiate(skillItemObj) as GameObject;
                item.transform.parent = skillItemGroup.transform;
                item.transform.localScale = Vector3.one;
                // Items are laid out leftward, 60 units apart; the third one sits at x = -120.
                item.transform.localPosition = new Vector3(-60 * i, 0.0f, 0.0f);

                item.SetActive(true);

                NSkillItem component = item.GetComponent<NSkillItem>();

                int cd = m_pcds[i];
                component.skillCd.text = string.Format("{0}", cd);
                component.skillCd.color = m_BossColor[cd - 1 < 3 ? 0 : 4];
                component.skillItem.mainTexture = NManagerGame.LoadSkillIcon(iconsarr[i]);
                skillItemList.Add(component);
            }
        }

        ShowBossAnimation(true);
    }

    public NSliderTrackEx Blood { get { return trackslider; } }
    /// <summary>
    /// Calls OpenPanel with null panel data.
    /// </summary>
    public void Spawn() { OpenPanel(null); }

    public void RefreshFSkill(int[] pCDs)
    {
        // A length mismatch is logged, but the loop still runs over every entry in pCDs.
        if (pCDs.Length != m_pcds.Length || pCDs.Length != skillItemList.Count)
        {
            NDebug.LogError("NUIPanelBoss RefreshFSkill() error! skillItemList.Count = {0}, pCDs.Length = {1}, m_pcds.Length = {2}", skillItemList.Count, pCDs.Length, m_pcds.Length);
        }

        for (int i = 0; i < pCDs.Length; i++)
        {
            skillItemList[i].skillCd.text = pCDs[i].ToString();
            skillItemList[i].skillCd.color = m_BossColor[pCDs[i] - 1 < 3 ? 0 : 4];

            // A counter that stood at 1 and now reads 1 or more (for example 1 then 5) counts as
            // the skill firing. m_pcds must still hold the old value for this test, so it is
            // updated only afterwards.
            if (m_pcds[i] == 1 && pCDs[i] >= 1)
            {
                UseSkill(i);
            }
            m_pcds[i] = pCDs[i];
        }
    }

    public void StopSkill()
    {
        for (int i = 0; i < skillItemList.Count;i++ )
        {
            // Undoes UseSkill: shows the counter again, stops the animation and restores the scale
            // the animation may have changed.
            skillItemList[i].skillCd.gameObject.SetActive(true);
            skillItemList[i].animation.Stop();
            skillItemList[i].transform.localScale = Vector3.one;
        }
    }

    void UseSkill(int index)
    {
        skillItemList[index].skillCd.gameObject.SetActive(false);
        skillItemList[index].animation.Play("StateBossAnimoSk");
    }

    public void ShowBossAnimation(bool active)
    {
        if (active)
        {
            this.animation.Play("StateBossAnimo01");
        }
        else
        {
            this.animation.Play("StateBossAnimo02");
        }
    }
}
