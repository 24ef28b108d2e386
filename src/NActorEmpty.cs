/*
 * A hero with no model, physics, skills, UI or anger. It skips every init step, and Init only
 * stores its info and puts it to sleep. Its turn starts directly with CalculateTurn and is never
 * reset.
 */
using UnityEngine;
using System.Collections.Generic;

public class NActorEmpty : NActorHero 
{
    public override void ResetTurn()
    {
        
    }

    public override void StartTurn()
    {
        CalculateTurn();
    }

    public override void Init(NActorInfo pInfo, NModel pModel)
    {
        // Does not call the base Init, so only the info and the Sleep state are set.
        m_pActorInfo = pInfo;
        SetState(EActorState.EAS_Sleep);
    }

    public override void EnhanceUI(bool bEnhance)
    {
        return;
    }

    public override float AngerValue
    {
        get
        {
            return 0;
        }
    }

    protected override void InitInfo()
    {
        return;
    }

    protected override void InitModel()
    {
        return;
    }

    protected override void InitMoveInfo()
    {
        return;
    }

    protected override void InitSkill(Dictionary<int, int[]> pIDDict = null, List<float> pCDList = null, List<int> pLevelList = null)
    {
        return;
    }

    protected override void InitPhysx()
    {
        return;
    }
}
