/*
 * Builds the post-battle statistics panel. OpenPanel reads the level-end data, game mode, player
 * side and boss ID, then PullData fills per-actor rows for the chosen metric (damage dealt,
 * healing or damage taken) from the attack and defence statistic dictionaries. Each metric's two
 * lists are built once by InitByData, sorted high to low, given bar ratios and cached for later
 * tab switches. ShowData sets icons at once and starts coroutines that grow the bars and count up
 * the numbers. In PVE only the middle group is used, fed by the left list; otherwise both sides
 * are shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class NUIAnylizeData : NViewBase {

    /// <summary>
    /// One display row per actor: the icon fields are copied from NStatisticData, Num is the total
    /// for the current metric, and Ratio is the bar fill that SetRatio keeps in the range 0 to 1.
    /// </summary>
    private class _CData {
        public int ID;
        public int Star;
        public int Quality;
        public int Level;
        public float Num;
        public float Ratio;
    }

    /// <summary>
    /// EOT_Null is the starting value of m_eOrderType, so the first PullData call, which always
    /// passes one of the other three, differs from it and builds data.
    /// </summary>
    public enum EOrderType {
        EOT_Null,
        EOT_Damage,
        EOT_Cure,
        EOT_BearDamage
    }

    public GameObject m_pLeftGroup;
    public GameObject m_pRightGroup;
    public GameObject m_pMiddleGroup;

    /// <summary>
    /// Icons, sliders and value labels are matched by index with the sorted rows: row i drives
    /// element i of each array, and elements past the end of the list are hidden.
    /// </summary>
    public NActorIcon[] m_pLeftActorIcons;
    public NActorIcon[] m_pRightActorIcons;
    public NActorIcon[] m_pMiddleActorIcons;

    public UISlider[] m_pLeftSliders;
    public UISlider[] m_pRightSliders;
    public UISlider[] m_pMiddleSliders;

    public UILabel[] m_pLeftValues;
    public UILabel[] m_pRightValues;
    public UILabel[] m_pMiddleValues;

    public UISprite m_pTabSpriteDamage;
    public UILabel m_pTabLabelDamage;

    public UISprite m_pTabSpriteCure;
    public UILabel m_pTabLabelCure;

    public UISprite m_pTabSpriteBearDamage;
    public UILabel m_pTabLabelBearDamage;

    public GameObject m_pBossGO;

    /// <summary>
    /// Handles of the running tween coroutines, kept so StopCoroutineAll can halt them before a tab
    /// change restarts the same widgets.
    /// </summary>
    private Coroutine m_pLeftSliderCO;
    private Coroutine m_pRightSliderCO;
    private Coroutine m_pMiddleSliderCO;

    private Coroutine m_pLeftValueCO;
    private Coroutine m_pRightValueCO;
    private Coroutine m_pMiddleValueCO;

    /// <summary>
    /// Seconds for the bar growth and for the number count-up; m_fScale is the extra size a number
    /// reaches at the peak of its pulse.
    /// </summary>
    public float m_fSliderTweenTime = 1.5f;
    public float m_fValueTweenTime = 1f;
    public float m_fScale = 0.5f;

    /// <summary>
    /// Sprite names put on every slider foreground when the damage, cure or damage-taken tab is
    /// shown.
    /// </summary>
    private string m_sDamage = "sj001";
    private string m_sCure = "sj002";
    private string m_sBearDamage = "sj003";

    /// <summary>
    /// m_bFlipSide is true when the battle state is NMPVPState and the player is the defending
    /// side, so the player's own team goes on the left.
    /// </summary>
    private bool m_bFlipSide;
    private bool m_bPVE;

    private Dictionary<int, NStatisticData> m_pAttackStatisticDataDict = new Dictionary<int, NStatisticData>();
    private Dictionary<int, NStatisticData> m_pDefenceStatisticDataDict = new Dictionary<int, NStatisticData>();

    private EOrderType m_eOrderType;

    /// <summary>
    /// Per-metric row lists for each team, null until that tab is first opened and reused on every
    /// later switch to it.
    /// </summary>
    private List<_CData> m_pAttackByDamageList;
    private List<_CData> m_pAttackByCureList;
    private List<_CData> m_pAttackByBearDamageList;

    private List<_CData> m_pDefenceByDamageList;
    private List<_CData> m_pDefenceByCureList;
    private List<_CData> m_pDefenceByBearDamageList;

    /// <summary>
    /// m_bBossUI is set by OrderByBossFirst in PVE and, together with m_bPVEState, decides whether
    /// m_pBossGO is shown; m_iBossID is the level's first listed boss, or 0.
    /// </summary>
    private bool m_bPVEState;
    private bool m_bBossUI;
    private int m_iBossID;

    private LevelEndData m_pLevelEndData;

    public override void OpenPanel(NIntent pData) {
        base.OpenPanel(pData);

        m_pLevelEndData = (LevelEndData)pData.Value("LevelEndData");

        // The game type is treated as a bit set; any PVE bit switches the panel to the single
        // middle group.
        m_bPVE = ((int)NGlobal.MBattleField.BattleFieldState.GameType & (int)EGameType.EGT_PVE) > 0;

        if (m_bPVE) {
            m_pLeftGroup.SetActive(false);
            m_pRightGroup.SetActive(false);
            m_pMiddleGroup.SetActive(true);
        } else {
            m_pMiddleGroup.SetActive(false);
        }

        NMPVPState pState = NGlobal.MBattleField.BattleFieldState as NMPVPState;

        // A battle state that is not NMPVPState leaves the sides unflipped.
        if (pState != null && pState.ThisActorSide == EActorSide.EAS_Defence) {
            m_bFlipSide = true;
        } else {
            m_bFlipSide = false;
        }

        m_pAttackStatisticDataDict = NGlobal.MData.AttackStatisticDataDict;
        m_pDefenceStatisticDataDict = NGlobal.MData.DefenceStatisticDataDict;

        m_bPVEState = ((int)NGlobal.MBattleField.BattleFieldState.GameType & (int)EGameType.EGT_PVE) > 0;
        NMapInfo pMapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
        // 0 when the map lists no boss; OrderByBossFirst will then only match an actor whose ID is
        // 0.
        m_iBossID = pMapInfo.monsterBoss != null && pMapInfo.monsterBoss.Count > 0 ? pMapInfo.monsterBoss[0] : 0;

        // The damage tab is the one shown first.
        PullData(EOrderType.EOT_Damage);
    }

    public void TabDamage() {
        PullData(EOrderType.EOT_Damage);
    }

    public void TabCure() {
        PullData(EOrderType.EOT_Cure);
    }

    public void TabBearDamage() {
        PullData(EOrderType.EOT_BearDamage);
    }

    public void Back2Lobby() {
        NGlobal.MScene.OpenLobbyScene(m_pLevelEndData);
    }

    /// <summary>
    /// Dims all three tabs to the inactive sprite and 0.2 alpha, lights the chosen one, and reskins
    /// the sliders of all three groups. The boss marker reads m_bBossUI, so this has to run after
    /// InitByData for the tab.
    /// </summary>
    private void ShowUI(UISprite pActiveSprite, UILabel pActiveLabel, string sSliderName) {
        m_pTabSpriteDamage.spriteName = "sj008";
        m_pTabSpriteCure.spriteName = "sj008";
        m_pTabSpriteBearDamage.spriteName = "sj008";

        m_pTabLabelDamage.alpha = 0.2f;
        m_pTabLabelCure.alpha = 0.2f;
        m_pTabLabelBearDamage.alpha = 0.2f;

        pActiveSprite.spriteName = "sj007";
        pActiveLabel.alpha = 1f;

        for (int iIndex = 0; iIndex < m_pLeftSliders.Length; ++iIndex) {
            UISprite pSprite = (UISprite)m_pLeftSliders[iIndex].foregroundWidget;

            pSprite.spriteName = sSliderName;
        }
        for (int iIndex = 0; iIndex < m_pRightSliders.Length; ++iIndex) {
            UISprite pSprite = (UISprite)m_pRightSliders[iIndex].foregroundWidget;

            pSprite.spriteName = sSliderName;
        }
        for (int iIndex = 0; iIndex < m_pMiddleSliders.Length; ++iIndex) {
            UISprite pSprite = (UISprite)m_pMiddleSliders[iIndex].foregroundWidget;

            pSprite.spriteName = sSliderName;
        }

        m_pBossGO.SetActive(m_bPVEState && m_bBossUI);
    }

    /// <summary>
    /// Stopping the old coroutines first matters: otherwise a previous tab's tween would keep
    /// writing its values into the same sliders and labels.
    /// </summary>
    private void ShowData(List<_CData> pLeftDataList, List<_CData> pRightDataList) {
        if (m_bPVE) {
            ShowActorIcon(m_pMiddleActorIcons, pLeftDataList);
        } else {
            ShowActorIcon(m_pLeftActorIcons, pLeftDataList);
            ShowActorIcon(m_pRightActorIcons, pRightDataList);
        }

        StopCoroutineAll();

        if (m_bPVE) {
            m_pMiddleSliderCO = StartCoroutine(ShowSlider(m_pMiddleSliders, pLeftDataList));
        } else {
            m_pLeftSliderCO = StartCoroutine(ShowSlider(m_pLeftSliders, pLeftDataList));
            m_pRightSliderCO = StartCoroutine(ShowSlider(m_pRightSliders, pRightDataList));
        }

        if (m_bPVE) {
            m_pMiddleValueCO = StartCoroutine(ShowValue(m_pMiddleValues, pLeftDataList));
        } else {
            m_pLeftValueCO = StartCoroutine(ShowValue(m_pLeftValues, pLeftDataList));
            m_pRightValueCO = StartCoroutine(ShowValue(m_pRightValues, pRightDataList));
        }
    }

    /// <summary>
    /// A team with 3 rows and 5 icons shows icons 0 to 2 and hides icons 3 and 4.
    /// </summary>
    private void ShowActorIcon(NActorIcon[] pActorIcons, List<_CData> pDataList) {
        for (int iIndex = 0; iIndex < pActorIcons.Length; ++iIndex) {
            if (pDataList.Count > iIndex) {
                pActorIcons[iIndex].SetActorInfo(pDataList[iIndex].ID.ToString(), pDataList[iIndex].Quality, pDataList[iIndex].Star, pDataList[iIndex].Level);
                pActorIcons[iIndex].SetHeroName(pDataList[iIndex].ID);
                pActorIcons[iIndex].gameObject.SetActive(true);
            } else {
                pActorIcons[iIndex].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Each step waits about one frame and draws with the time elapsed before that frame is added;
    /// the final call at 1 makes the bars end exactly at their ratio whatever the frame timing.
    /// </summary>
    private IEnumerator ShowSlider(UISlider[] pSliders, List<_CData> pDataList) {
        float fElapsedTime = 0;

        TweenSlider(pSliders, pDataList, 0f);

        while (fElapsedTime < m_fSliderTweenTime) {
            yield return new WaitForSeconds(Time.deltaTime);

            // With the default 1.5 s, after 0.75 s a row with Ratio 0.8 is drawn at 0.4.
            TweenSlider(pSliders, pDataList, Mathf.Clamp01(fElapsedTime / m_fSliderTweenTime));

            fElapsedTime += Time.deltaTime;
        }

        TweenSlider(pSliders, pDataList, 1f);
    }

    private void TweenSlider(UISlider[] pSliders, List<_CData> pDataList, float fTween) {
        for (int iIndex = 0; iIndex < pSliders.Length; ++iIndex) {
            if (pDataList.Count > iIndex) {
                pSliders[iIndex].value = pDataList[iIndex].Ratio * fTween;

                pSliders[iIndex].gameObject.SetActive(true);
            } else {
                pSliders[iIndex].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Same timing loop as ShowSlider, paced by m_fValueTweenTime and ending on the exact totals.
    /// </summary>
    private IEnumerator ShowValue(UILabel[] pLabels, List<_CData> pDataList) {
        float fElapsedTime = 0;

        TweenValue(pLabels, pDataList, 0f);

        while (fElapsedTime < m_fValueTweenTime) {
            yield return new WaitForSeconds(Time.deltaTime);

            TweenValue(pLabels, pDataList, Mathf.Clamp01(fElapsedTime / m_fValueTweenTime));

            fElapsedTime += Time.deltaTime;
        }

        TweenValue(pLabels, pDataList, 1f);
    }

    private void TweenValue(UILabel[] pLabels, List<_CData> pDataList, float fTween) {
        for (int iIndex = 0; iIndex < pLabels.Length; ++iIndex) {
            if (pDataList.Count > iIndex) {
                float fValue = pDataList[iIndex].Num;

                // Only totals above NConstValue.MaxE count up and pulse; any other total is
                // printed at once at normal size.
                if (fValue > NConstValue.MaxE) {
                    // The cast truncates toward zero: a total of 1234.7 at fTween 0.5 shows 617.
                    pLabels[iIndex].text = ((int)(fValue * fTween)).ToString();

                    // Half a sine wave: with m_fScale 0.5 the scale is 1 at fTween 0, 1.5 at
                    // fTween 0.5 and back to 1 at fTween 1.
                    float fScale = Mathf.Sin(fTween * Mathf.PI) * m_fScale + 1;

                    pLabels[iIndex].transform.localScale = new Vector3(fScale, fScale, fScale);
                } else {
                    pLabels[iIndex].text = ((int)fValue).ToString();

                    pLabels[iIndex].transform.localScale = Vector3.one;
                }

                pLabels[iIndex].gameObject.SetActive(true);
            } else {
                pLabels[iIndex].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Asking for the tab already shown returns at once with nothing redrawn. m_eOrderType is
    /// stored before InitByData because SingleInitByData reads it to pick the metric.
    /// </summary>
    private void PullData(EOrderType eOrderType) {
        if (eOrderType != m_eOrderType) {
            m_eOrderType = eOrderType;
        } else {
            return;
        }

        List<_CData> pLeftDataList = null;
        List<_CData> pRightDataList = null;

        switch (m_eOrderType) {
            case EOrderType.EOT_Damage:
                // Both teams' lists for this metric are built together, and only while either is
                // still null.
                if (m_pAttackByDamageList == null || m_pDefenceByDamageList == null) {
                    InitByData(ref m_pAttackByDamageList, ref m_pDefenceByDamageList);
                }

                ShowUI(m_pTabSpriteDamage, m_pTabLabelDamage, m_sDamage);

                // The left side holds the player's team: defenders when flipped, attackers
                // otherwise.
                pLeftDataList = m_bFlipSide ? m_pDefenceByDamageList : m_pAttackByDamageList;
                pRightDataList = m_bFlipSide ? m_pAttackByDamageList : m_pDefenceByDamageList;
                break;
            case EOrderType.EOT_Cure:
                if (m_pAttackByCureList == null || m_pDefenceByCureList == null) {
                    InitByData(ref m_pAttackByCureList, ref m_pDefenceByCureList);
                }

                ShowUI(m_pTabSpriteCure, m_pTabLabelCure, m_sCure);

                pLeftDataList = m_bFlipSide ? m_pDefenceByCureList : m_pAttackByCureList;
                pRightDataList = m_bFlipSide ? m_pAttackByCureList : m_pDefenceByCureList;
                break;
            case EOrderType.EOT_BearDamage:
                if (m_pAttackByBearDamageList == null || m_pDefenceByBearDamageList == null) {
                    InitByData(ref m_pAttackByBearDamageList, ref m_pDefenceByBearDamageList);
                }

                ShowUI(m_pTabSpriteBearDamage, m_pTabLabelBearDamage, m_sBearDamage);

                pLeftDataList = m_bFlipSide ? m_pDefenceByBearDamageList : m_pAttackByBearDamageList;
                pRightDataList = m_bFlipSide ? m_pAttackByBearDamageList : m_pDefenceByBearDamageList;
                break;
        }

        ShowData(pLeftDataList, pRightDataList);
    }
    
    /// <summary>
    /// Assigns both lists through the ref parameters, so the caching fields passed in by PullData
    /// are filled, and gets each team's highest total back for the ratios.
    /// </summary>
    private void InitByData(ref List<_CData> pAttackList, ref List<_CData> pDefenceList) {
        float fMaxAttackValue = 0;
        SingleInitByData(m_pAttackStatisticDataDict, ref pAttackList, ref fMaxAttackValue);

        float fMaxDefenceValue = 0;
        SingleInitByData(m_pDefenceStatisticDataDict, ref pDefenceList, ref fMaxDefenceValue);

        // Negating CompareTo sorts high to low: totals 50, 200, 120 become 200, 120, 50.
        pAttackList.Sort((x, y) => -x.Num.CompareTo(y.Num));
        pDefenceList.Sort((x, y) => -x.Num.CompareTo(y.Num));

        // In PVE each side is scaled to its own maximum and the defence list puts the boss first;
        // otherwise both sides share one maximum so bars compare across teams.
        if (m_bPVEState) {
            OrderByBossFirst(ref pDefenceList);

            SetRatio(fMaxAttackValue, ref pAttackList);
            SetRatio(fMaxDefenceValue, ref pDefenceList);
        } else {
            // Example: an attack maximum of 800 and a defence maximum of 1000 give 1000 for both,
            // so an attacker with 800 fills 0.8 of a bar.
            float fMax = Mathf.Max(fMaxAttackValue, fMaxDefenceValue);

            SetRatio(fMax, ref pAttackList);
            SetRatio(fMax, ref pDefenceList);
        }
    }

    /// <summary>
    /// Rebuilds pList from scratch and returns the highest total in fMaxValue; one row is added per
    /// dictionary entry, rows with a total of 0 included.
    /// </summary>
    private void SingleInitByData(Dictionary<int, NStatisticData> pStatisticDataDict, ref List<_CData> pList, ref float fMaxValue) {
        pList = new List<_CData>();
        fMaxValue = 0;

        foreach (KeyValuePair<int, NStatisticData> pPair in pStatisticDataDict) {
            float fValue = 0;

            switch (m_eOrderType) {
                case EOrderType.EOT_Damage:
                    // Heroes count only the normal-damage entry; any other actor type sums every
                    // damage type it has.
                    if (pPair.Value.ActorType == EActorType.EAT_Hero) {
                        if (pPair.Value.DamageDataDict.ContainsKey((int)EHPEffectDataType.EDD_NormalDamage)) {
                            fValue += pPair.Value.DamageDataDict[(int)EHPEffectDataType.EDD_NormalDamage];
                        }
                    } else {
                        fValue += pPair.Value.DamageDataDict.Values.Sum();
                    }
                    break;
                case EOrderType.EOT_Cure:
                    // Heroes count only the cure and drain-life entries, and a missing key adds
                    // nothing; other actor types sum every cure type.
                    if (pPair.Value.ActorType == EActorType.EAT_Hero) {
                        if (pPair.Value.CureDataDict.ContainsKey((int)EHPEffectDataType.EDD_Cure)) {
                            fValue += pPair.Value.CureDataDict[(int)EHPEffectDataType.EDD_Cure];
                        }
                        if (pPair.Value.CureDataDict.ContainsKey((int)EHPEffectDataType.EDD_DrainLife)) {
                            fValue += pPair.Value.CureDataDict[(int)EHPEffectDataType.EDD_DrainLife];
                        }
                    } else {
                        fValue += pPair.Value.CureDataDict.Values.Sum();
                    }
                    break;
                case EOrderType.EOT_BearDamage:
                    // Damage taken is one stored value, with no per-type breakdown.
                    fValue = pPair.Value.BearDamage;
                    break;
            }

            // The maximum starts at 0, so if no total is above 0 it stays 0.
            if (fValue > fMaxValue) {
                fMaxValue = fValue;
            }

            _CData pData = new _CData();
            pData.ID = pPair.Value.ActorID;
            pData.Star = pPair.Value.Star;
            pData.Quality = pPair.Value.Quality;
            pData.Level = pPair.Value.Level;
            pData.Num = fValue;

            pList.Add(pData);
        }
    }

    /// <summary>
    /// Ratio is Num over the maximum, clamped to 0..1; a maximum not above NConstValue.MaxE gives
    /// every row 0 instead of dividing.
    /// </summary>
    private void SetRatio(float fMaxValue, ref List<_CData> pList) {
        for (int iIndex = 0; iIndex < pList.Count; ++iIndex) {
            if (fMaxValue > NConstValue.MaxE) {
                pList[iIndex].Ratio = Mathf.Clamp01(pList[iIndex].Num / fMaxValue);
            } else {
                pList[iIndex].Ratio = 0f;
            }
        }
    }

    /// <summary>
    /// Moves the boss row to the front and keeps the rest high to low, recording in m_bBossUI
    /// whether the boss was found. If several rows share the boss ID, Find takes the first.
    /// </summary>
    private void OrderByBossFirst(ref List<_CData> pList) {
        _CData pData = pList.Find(data => data.ID == m_iBossID);

        if (pData != null) {
            pList.Remove(pData);

            pList.Sort((x, y) => -x.Num.CompareTo(y.Num));

            pList.Insert(0, pData);

            m_bBossUI = true;
        } else {
            pList.Sort((x, y) => -x.Num.CompareTo(y.Num));

            m_bBossUI = false;
        }
    }

    /// <summary>
    /// Stops every tween coroutine whose handle has been assigned.
    /// </summary>
    private void StopCoroutineAll() {
        if (m_pLeftSliderCO != null) {
            StopCoroutine(m_pLeftSliderCO);
        }

        if (m_pRightSliderCO != null) {
            StopCoroutine(m_pRightSliderCO);
        }

        if (m_pMiddleSliderCO != null) {
            StopCoroutine(m_pMiddleSliderCO);
        }

        if (m_pLeftValueCO != null) {
            StopCoroutine(m_pLeftValueCO);
        }

        if (m_pRightValueCO != null) {
            StopCoroutine(m_pRightValueCO);
        }

        if (m_pMiddleValueCO != null) {
            StopCoroutine(m_pMiddleValueCO);
        }
    }

    /// <summary>
    /// Hiding the panel halts any tween still running.
    /// </summary>
    void OnDisable() {
        StopCoroutineAll();
    }

    void OnDestroy() {
        StopCoroutineAll();
    }
}
