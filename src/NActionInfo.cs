/// <summary>
/// One action of a skill: a bolt, a buff or a ring, with its config row.
/// </summary>
public class NActionInfo
{
    public EActionType Type;
    public NBoltInfo BoltInfo;
    public NBuffInfo BuffInfo;
    public NRingInfo RingInfo;

    /// <summary>Seconds before the action starts.</summary>
    public float DelayTime
    {
        get
        {
            switch (Type)
            {
                case EActionType.EAT_Bolt:
                    return BoltInfo.DelayTime;
                case EActionType.EAT_Ring:
                    return RingInfo.DelayTime;
                case EActionType.EAT_Buff:
                    return BuffInfo.DelayTime;
            }
            return 0f;
        }
    }
}
