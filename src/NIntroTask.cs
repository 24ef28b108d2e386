/// <summary>
/// The task steps (EIntroType.Task): their chain starts only when a task waits for its reward to
/// be taken; its later steps follow on whatever the tasks are then.
/// </summary>
public class NIntroTask : NIntroNormal
{
    public override bool IntroIsShowCondition(int introId)
    {
        return base.IntroIsShowCondition(introId) && (!IsChainStart(introId) || NGlobal.MTask.GetAwardTask().Count > 0);
    }
}
