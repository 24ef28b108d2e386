/*
 * Data package whose RequestData only sends the user rewards list sync request.
 */
using UnityEngine;

public sealed class NDataAwardsPackage : NDataPackage
{
    public NDataAwardsPackage()
    {
		
    }
	protected override void RequestData ()
	{
		NRequest.RequestSyncUserRewardsList ();
	}
}
