/// <summary>
/// A hero's guide moments before its shot goes: the attack start, then what the shot will meet
/// first on its path (a weak point, an ally, an enemy), so that the battle's steps waiting for that
/// moment can show. The shot goes once the steps held there are done.
/// </summary>
public class NActorGuide
{
    public void PrepareAttack(InfoDelegate pAttack, bool bCanASkill, NMoveDynamic.CrossPoint[] pCrossPoints)
    {
        NContainerGame pGame = NContainerGame.Instance;
        if (pGame == null)
        {
            pAttack();
            return;
        }
        pGame.UIAttackStart(() => Collide(pGame, pAttack, bCanASkill, pCrossPoints));
    }

    /// <summary>
    /// A shot with the special skill armed shows its own hint while aiming, so it has no collision
    /// moment.
    /// </summary>
    private static void Collide(NContainerGame pGame, InfoDelegate pAttack, bool bCanASkill, NMoveDynamic.CrossPoint[] pCrossPoints)
    {
        NMoveDynamic.CrossPoint pPoint = bCanASkill ? null : FirstCollide(pCrossPoints);
        if (pPoint == null)
        {
            pAttack();
            return;
        }
        NIntroCondition.Instance.CollidePoint = pPoint;
        InfoDelegate pGo = () =>
        {
            NIntroCondition.Instance.CollidePoint = null;
            pAttack();
        };
        if (pPoint.WeakPoint)
        {
            pGame.UIGuideCollideWeakPoint(pGo);
        }
        else if (pPoint.Type == ECrossPointType.ECPT_Same)
        {
            pGame.UIGuideCollideSame(pGo);
        }
        else
        {
            pGame.UIGuideCollideDiff(pGo, (int)pPoint.Type);
        }
    }

    private static NMoveDynamic.CrossPoint FirstCollide(NMoveDynamic.CrossPoint[] pCrossPoints)
    {
        for (int i = 0; i < pCrossPoints.Length; i++)
        {
            ECrossPointType eType = pCrossPoints[i].Type;
            if (eType == ECrossPointType.ECPT_Same || eType == ECrossPointType.ECPT_Diff || eType == ECrossPointType.ECPT_Stiff)
            {
                return pCrossPoints[i];
            }
        }
        return null;
    }
}
