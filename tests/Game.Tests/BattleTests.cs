using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using com.norbelio.common.proto.client;
using Xunit;

/// <summary>
/// A level of the first chapter (110101: a wave of two goblins and an orc, then the troll), started
/// as the game starts one: the start, the tables as the update scene loads them, the login, the
/// player's cards and team from the server stand-in, then LevelStart and the battle scene.
/// </summary>
public class BattleTests : IDisposable
{
    private const int LevelId = 110101;
    private const int Goblin = 20001;
    private const int PhysicalHit = 70001;
    private const int MonsterHit = 50201;
    private const int Orc = 20002;
    private const int KnightWhirl = 50011;

    // The server stand-in of the battle under test.
    private static TcpListener s_server;

    public void Dispose()
    {
        s_server.Stop();
    }

    [Fact]
    public void AShotDealsItsSkillsDamageAndAMonsterAtNoHealthLeavesTheField()
    {
        StartLevel();
        NActorHero pKnight = (NActorHero)NGlobal.MPhase.ActiveActor;
        NActor pGoblin = Nearest(pKnight);
        Assert.Equal(Goblin, pGoblin.ActorInfo.ID);
        float fHP = pGoblin.HP;

        Shoot(pKnight);
        RunUntil(() => NGlobal.MPhase.ActiveActor != pKnight, 3000, false);

        float fDamage = HitDamage(pKnight, pGoblin);
        Assert.True(fDamage > 1f);
        Assert.Equal(fHP - fDamage, pGoblin.HP, 2);

        // Hits of the same kind until its health is gone: it is dead, and the next turn takes it
        // off the field.
        while (pGoblin.CurState != EActorState.EAS_Dead)
        {
            Hit(pGoblin, pKnight);
        }
        Assert.Equal(0f, pGoblin.HP);
        NActorHero pNext = (NActorHero)NGlobal.MPhase.ActiveActor;
        Shoot(pNext);
        RunUntil(() => pGoblin == null, 3000, false);
        Assert.DoesNotContain(pGoblin, NGlobal.MPhase.ActorGroup.DefenceList);
        Assert.Equal(2, NGlobal.MPhase.ActorGroup.DefenceList.Count);
    }

    [Fact]
    public void TheLevelIsLostWhenTheTeamHasNoHealthLeftAndTheLossGoesToTheServer()
    {
        StartLevel();
        NActor pGoblin = NGlobal.MPhase.ActorGroup.DefenceList.First(pActor => pActor.ActorInfo.ID == Goblin);
        float fTeamHP = NGlobal.MPhase.CurAttackHP;

        // The goblins' hits land on the heroes until the team's health is gone.
        while (NGlobal.MPhase.AttackLive)
        {
            foreach (NActor pHero in NGlobal.MPhase.ActorGroup.AttackList)
            {
                Hit(pHero, pGoblin);
            }
            Assert.True(NGlobal.MPhase.CurAttackHP < fTeamHP);
            fTeamHP = NGlobal.MPhase.CurAttackHP;
        }
        Shoot((NActorHero)NGlobal.MPhase.ActiveActor);
        RunUntil(() => ViewOpen("UIWin") || ViewOpen("UILose"), 3000, false);
        LevelEndData pData = AwaitLevelEnd();

        Assert.True(ViewOpen("UILose"));
        Assert.False(ViewOpen("UIWin"));
        Assert.False(pData.result);
    }

    [Fact]
    public void ARingStrikesTheEnemiesInsideItWhenTheTurnEndsAndThenGoes()
    {
        StartLevel();
        NActorHero pKnight = (NActorHero)NGlobal.MPhase.ActiveActor;
        NActor[] pGoblins = NGlobal.MPhase.ActorGroup.DefenceList.Where(pActor => pActor.ActorInfo.ID == Goblin)
            .OrderBy(pActor => pActor.transform.position.x).ToArray();
        NActor pOrc = NGlobal.MPhase.ActorGroup.DefenceList.First(pActor => pActor.ActorInfo.ID == Orc);
        float[] pHPs = { pGoblins[0].HP, pGoblins[1].HP, pOrc.HP };

        // The knight's whirl (ring 72001, radius 2.5) around the left goblin: the orc stands within
        // its reach, the right goblin does not and takes the knight's shot only.
        NFSkillInfo pWhirl = NGlobal.FSkillInfoList[KnightWhirl];
        NGlobal.MAction.OnActions(pWhirl.ID, pGoblins[0].transform.position, pKnight, pWhirl, NSkill.String2NActionInfos(pWhirl.ActionInfo));
        Assert.Single(NGlobal.MPhase.ActorGroup.RingList);
        Assert.Equal(pHPs[0], pGoblins[0].HP);

        Shoot(pKnight, pGoblins[1]);
        RunUntil(() => NGlobal.MPhase.ActiveActor != pKnight, 3000, false);

        Assert.Equal(pHPs[0] - HitDamage(pKnight, pGoblins[0]), pGoblins[0].HP, 2);
        Assert.Equal(pHPs[2] - HitDamage(pKnight, pOrc), pOrc.HP, 2);
        Assert.Equal(pHPs[1] - HitDamage(pKnight, pGoblins[1]), pGoblins[1].HP, 2);
        // It strikes once: the next turn's end takes it off.
        Shoot((NActorHero)NGlobal.MPhase.ActiveActor);
        RunUntil(() => NGlobal.MPhase.ActorGroup.RingList.Count == 0, 3000, false);
    }

    [Fact]
    public void UnderAutoAttackTheStartBannerStillClosesWhenTheEnemysTurnComes()
    {
        StartLevel();
        FreshWorld.Reloaded(NGlobal.MGame.LevelInfoPackage);
        FreshWorld.Click("UIPlayerControl/Auto");
        Assert.True(NGlobal.MGame.AutoAttack);
        Assert.True(FreshWorld.Active("UIStageType/Start"));

        // The enemy's turn shows no banner under auto attack and leaves the start's to close.
        NContainerGame.Instance.ChangeStageState(EStageState.ESS_TurnDefence);
        Assert.False(FreshWorld.Active("UIStageType/Enemy"));
        RunUntil(() => !FreshWorld.Active("UIStageType/Start"), 300, false);
    }

    /// <summary>
    /// A fresh world up to the first turn of the player's hero.
    /// </summary>
    private static void StartLevel()
    {
        s_server = FreshWorld.Start();
        FreshWorld.LoadTables();

        bool bDone = false;
        NGlobal.MBehavior.GameInit();
        NRequest.RequestUserLogin("player", () => bDone = true);
        RunUntil(() => bDone, 3000, true);

        bDone = false;
        NRequest.RequestCardInfoList();
        NGlobal.MNet.SendMessage("PlayerTeam", (int iError, NRpcParams pResults) =>
        {
            NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.Dungeon, PlayerTeamResponse.ParseFrom(pResults[0]));
            bDone = true;
        }, PlayerTeamRequest.CreateBuilder().SetTeamIndex(PlayerTeamIndex.Dungeon).Build());
        RunUntil(() => bDone, 3000, true);

        NGlobal.MGame.SelectLevelID = LevelId;
        PlayerTeamResponse pTeam = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.Dungeon);
        NRequest.LevelStart(pTeam.PlayerCardIds, pTeam.TeamId);
        RunUntil(() => NContainerGame.Instance != null, 3000, true);
        RunUntil(() => NGlobal.BFTurnState.BFTState == EBFTState.EBFTS_Attack, 3000, false);

        Assert.Equal(new[] { 10001, 10002, 10003 }, NGlobal.MBattleField.AttackIDs);
        RunUntil(() => NGlobal.MPhase.ActiveActor.CurState == EActorState.EAS_Idle, 300, false);
    }

    /// <summary>
    /// The player's shot with the active hero at pTarget, or aimed as the battle AI aims: press,
    /// drag, release.
    /// </summary>
    private static void Shoot(NActorHero pHero, NActor pTarget = null)
    {
        Assert.Same(pHero, NGlobal.MPhase.ActiveActor);
        RunUntil(() => pHero.CurState == EActorState.EAS_Idle, 300, false);
        Vector2 vDir = pTarget != null ? (pTarget.FieldPos - pHero.FieldPos).normalized : NGlobal.MAI.DoAI(pHero);
        vDir *= NGlobal.ParameterInfo.ShowArrowStrength;
        Vector2 vCenter = new Vector2(Screen.width / 2f, Screen.height / 2f);
        NContainerGame.Instance.FakeGuestureOnPress(vCenter);
        NContainerGame.Instance.FakeGuestureOnDir(vDir);
        HeadlessPlayer.RunFrame();
        Assert.True(NContainerGame.Instance.FakeGuestureOnRelease());
    }

    /// <summary>
    /// What a hit of buff 70001 takes: skill attack (Param1 + physical attack) squared over itself
    /// plus BuffConst1 times the physical defence, times Param3.
    /// </summary>
    private static float HitDamage(NActor pFrom, NActor pTo)
    {
        NBuffInfo pHit = NGlobal.BuffInfoList[PhysicalHit];
        float fAttack = pHit.Param1 + pFrom.PAttack * NGlobal.ParameterInfo.BuffConst9;
        return fAttack * fAttack / (fAttack + NGlobal.ParameterInfo.BuffConst1 * pTo.PDefence) * pHit.Param3;
    }

    /// <summary>
    /// A hit of buff 70001 from pFrom on pTo, as a skill's buff action lands.
    /// </summary>
    private static void Hit(NActor pTo, NActor pFrom)
    {
        pTo.AddBuff(NGlobal.BuffInfoList[PhysicalHit], pFrom, MonsterHit, pTo.transform.position);
        pTo.DoBuff();
    }

    private static NActor Nearest(NActor pFrom)
    {
        return NGlobal.MPhase.ActorGroup.DefenceList
            .OrderBy(pActor => (pActor.transform.position - pFrom.transform.position).sqrMagnitude).First();
    }

    /// <summary>
    /// The level's end reaches the server and its answer opens the result's analysis.
    /// </summary>
    private static LevelEndData AwaitLevelEnd()
    {
        RunUntil(() => ViewOpen("UIAnylizeData"), 3000, true);
        NUIAnylizeData pView = NContainerGame.Instance.transform.Find("UIAnylizeData").GetComponent<NUIAnylizeData>();
        return (LevelEndData)pView.ValueOfPanelDataObject("LevelEndData");
    }

    private static bool ViewOpen(string sName)
    {
        Transform pView = NContainerGame.Instance.transform.Find(sName);
        return pView != null && pView.gameObject.activeSelf;
    }

    /// <summary>
    /// Runs frames until bDone, at most iFrames; bNetwork gives the server a moment each frame.
    /// </summary>
    private static void RunUntil(Func<bool> bDone, int iFrames, bool bNetwork)
    {
        for (int i = 0; i < iFrames && !bDone(); i++)
        {
            HeadlessPlayer.RunFrame();
            if (bNetwork)
            {
                Thread.Sleep(1);
            }
        }
        Assert.True(bDone(), "still waiting after " + iFrames + " frames");
    }
}
