/// <summary>
/// The steps that start again (EIntroType.Agian): once the last step of a chain is done, the chain
/// is rewound, so it shows again the next time its conditions hold.
/// </summary>
public class NIntroAgain : NIntro
{
    public override void Complete(int introId)
    {
        base.Complete(introId);
        if (m_introMap[introId].IsEmpty())
        {
            UndoCompleteIntro(introId);
        }
    }
}
