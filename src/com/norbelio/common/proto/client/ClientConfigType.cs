namespace com.norbelio.common.proto.client{
	public enum ClientConfigType
	{
		CCT_ShowRefuseVipViewButton,
		REFORM_VIP,
		CLIENT_TYPE_REDPACK,
		ClientConfigType_ShowCharge,
		ECCT_AppleVerifyReceipt,
		// Both pick tip 80524 instead of the VIP level tip 524 when a VIP function is locked.
		ClientConfigType_LockVipFunction = REFORM_VIP
	}
}
